/*
 * A modal dialog that lists stop reasons by Name and keeps each reason's ID as the value. OK,
 * Enter or a double-click stores the selected ID in Reason and closes with DialogResult.OK. With
 * nothing selected the dialog stays open. Reason keeps its default of 0 when the dialog is
 * cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>
    /// Asks why a device or operator stopped; Reason is the ID of the chosen reason, 0 when none.
    /// </summary>
    public class SelectReasonStopping : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListBox lstReasons = new ListBox { Dock = DockStyle.Fill };

        public SelectReasonStopping(List<SharedLibrary.POD.Types.ViewModel> reasons)
        {
            var btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            btnOk.Click += btnOk_Click;
            // A double-click uses the OK handler, which sets DialogResult to OK and so closes the
            // form just as the button does.
            lstReasons.DoubleClick += btnOk_Click;
            lstReasons.DisplayMember = "Name";
            lstReasons.ValueMember = "ID";
            lstReasons.DataSource = reasons;
            Controls.Add(lstReasons);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            // Enter triggers OK and Escape triggers cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "علت توقف";
            Name = "SelectReasonStopping";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 300);
        }

        public int Reason { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lstReasons.SelectedValue == null)
            {
                // Setting None overrides the button's own OK result, so the form stays open until
                // a reason is selected.
                DialogResult = DialogResult.None;
                return;
            }
            // The unboxing cast assumes each reason's ID is an int.
            Reason = (int)lstReasons.SelectedValue;
            DialogResult = DialogResult.OK;
        }
    }
}
