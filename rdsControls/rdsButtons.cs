using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// The New / Edit / Delete / Save / Cancel / Print / Excel bar of the definition screens.
    /// Browsing shows New, Edit, Delete, Print and Excel; New or Edit switch to editing, which
    /// shows Save and Cancel; Save or Cancel switch back. A handler that sets Cancel = true keeps
    /// the bar where it is. Delete asks first unless HideQuestions. A button whose Tag is "InVis"
    /// stays hidden.
    /// </summary>
    public class rdsButtons : UserControl
    {
        public rdsButton btnNew, btnEdit, btnDelete, btnSave, btnCancel, btnPrint, btnExcel;
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        private bool _btnNewVisible = true;
        private bool _editing;
        private readonly System.Collections.Generic.List<Control> hiddenWhileBrowsing = new System.Collections.Generic.List<Control>();

        public event EventHandler btnNew_OnClick, btnEdit_OnClick, btnDelete_OnClick, btnSave_OnClick,
            btnCancel_OnClick, btnPrint_OnClick, btnExcel_OnClick;

        public rdsButtons()
        {
            pnlButtons.Dock = DockStyle.Fill;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.WrapContents = false;
            pnlButtons.Margin = new Padding(0);
            btnNew = NewButton("btnNew", "جدید");
            btnEdit = NewButton("btnEdit", "ویرایش");
            btnDelete = NewButton("btnDelete", "حذف");
            btnSave = NewButton("btnSave", "ذخیره");
            btnCancel = NewButton("btnCancel", "انصراف");
            btnPrint = NewButton("btnPrint", "چاپ");
            btnExcel = NewButton("btnExcel", "اکسل");
            Controls.Add(pnlButtons);
            Size = new System.Drawing.Size(537, 24);
            ShowButtons();
        }

        rdsButton NewButton(string name, string text)
        {
            var btn = new rdsButton { Name = name, Text = text, Width = 70, Height = 22, Margin = new Padding(2, 1, 2, 1) };
            btn.Click += Button_Click;
            pnlButtons.Controls.Add(btn);
            return btn;
        }

        /// <summary>Set by a click handler to refuse the click: the bar then stays as it was.</summary>
        [DefaultValue(false)]
        public bool Cancel { get; set; }

        /// <summary>True while an existing row is being edited (after Edit), false for a new one and while browsing.</summary>
        [DefaultValue(false)]
        public bool IsEditMode { get; set; }

        [DefaultValue(false)]
        public bool HideQuestions { get; set; }

        [DefaultValue(true)]
        public bool btnNewVisible
        {
            get { return _btnNewVisible; }
            set { _btnNewVisible = value; ShowButtons(); }
        }

        public string btnNewText { get { return btnNew.Text; } set { btnNew.Text = value; } }
        public string btnEditText { get { return btnEdit.Text; } set { btnEdit.Text = value; } }
        public string btnDeleteText { get { return btnDelete.Text; } set { btnDelete.Text = value; } }
        public string btnSaveText { get { return btnSave.Text; } set { btnSave.Text = value; } }
        public string btnCancelText { get { return btnCancel.Text; } set { btnCancel.Text = value; } }
        public string btnPrintText { get { return btnPrint.Text; } set { btnPrint.Text = value; } }
        public string btnExcelText { get { return btnExcel.Text; } set { btnExcel.Text = value; } }

        private void Button_Click(object sender, EventArgs e)
        {
            Cancel = false;
            if (sender == btnNew)
            {
                IsEditMode = false;
                btnNew_OnClick?.Invoke(sender, e);
                if (!Cancel) SetEditing(true);
            }
            else if (sender == btnEdit)
            {
                IsEditMode = true;
                btnEdit_OnClick?.Invoke(sender, e);
                if (Cancel) IsEditMode = false;
                else SetEditing(true);
            }
            else if (sender == btnSave)
            {
                btnSave_OnClick?.Invoke(sender, e);
                if (!Cancel) SetEditing(false);
            }
            else if (sender == btnCancel)
            {
                btnCancel_OnClick?.Invoke(sender, e);
                if (!Cancel) SetEditing(false);
            }
            else if (sender == btnDelete)
            {
                if (!HideQuestions && rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
                btnDelete_OnClick?.Invoke(sender, e);
            }
            else if (sender == btnPrint)
                btnPrint_OnClick?.Invoke(sender, e);
            else if (sender == btnExcel)
                btnExcel_OnClick?.Invoke(sender, e);
        }

        void SetEditing(bool editing)
        {
            if (editing && !_editing)
            {
                // A screen may hide a browsing button itself (btnPrint.Visible = false); it stays
                // hidden when the bar comes back from editing.
                hiddenWhileBrowsing.Clear();
                foreach (Control btn in new Control[] { btnNew, btnEdit, btnDelete, btnPrint, btnExcel })
                    if (!btn.Visible) hiddenWhileBrowsing.Add(btn);
            }
            _editing = editing;
            if (!editing) IsEditMode = false;
            ShowButtons();
        }

        void ShowButtons()
        {
            if (btnNew == null) return;
            btnNew.Visible = !_editing && _btnNewVisible && Shown(btnNew);
            btnEdit.Visible = !_editing && Shown(btnEdit);
            btnDelete.Visible = !_editing && Shown(btnDelete);
            btnPrint.Visible = !_editing && Shown(btnPrint);
            btnExcel.Visible = !_editing && Shown(btnExcel);
            btnSave.Visible = _editing && Shown(btnSave);
            btnCancel.Visible = _editing && Shown(btnCancel);
        }

        bool Shown(Control btn)
        {
            return !"InVis".Equals(btn.Tag) && (_editing || !hiddenWhileBrowsing.Contains(btn));
        }
    }
}
