/*
 * Lets the user pick one or more goods from a searchable, grouped lookup grid and shows the chosen
 * good's code in a text box. On load the lookup is filled with one row per good ID. Checking rows
 * in the popup grid builds an int array that becomes the editor value through SetNewEditValue,
 * which raises a flag so that EditValueChanging lets the change through; every other change is
 * cancelled. The same pass rebuilds the shared display string that CustomDisplayText shows. The
 * resulting EditValueChanged fills the code box and, when enabled, a name box on the parent.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Model;
using Model.View;
using SharedLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Reports.Class
{
    public partial class AllGoodCodeControl : UserControl
    {
        /// <summary>
        /// Joins the selected IDs with commas, so {3, 7} gives "3,7"; gives "" when nothing is
        /// selected. The cast works because SetNewEditValue passes only null or an int array.
        /// </summary>
        public string GoodCodeID
        {
            get
            {
                if (cmbGoodCodeName.EditValue.IsNullOrDBNullOrEmpty() == false)
                {
                    return string.Join(",", (int[])cmbGoodCodeName.EditValue);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Gives a name only when exactly one ID is selected, found by key in the data source; null
        /// if no row matches, and "" for none or several.
        /// </summary>
        public string GoodCodeName
        {
            get
            {
                if (cmbGoodCodeName.EditValue.IsNullOrDBNullOrEmpty() == false && ((int[])cmbGoodCodeName.EditValue).Length == 1)
                {
                    return ((AllVisibleGoodCodeView)cmbGoodCodeName.Properties.GetRowByKeyValue(((int[])cmbGoodCodeName.EditValue)[0]))?.GoodCodeName;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Reads and writes the text box directly; setting it leaves the lookup selection
        /// unchanged.
        /// </summary>
        public string GoodCode
        {
            get
            {
                return txtGoodCode.Text;
            }
            set
            {
                txtGoodCode.Text = value;
            }
        }
        private int _LabelX;

        SelraRio.BusinessLogic.StuffManager objStuff = new SelraRio.BusinessLogic.StuffManager();
        /// <summary>
        /// Supplies the goods list that FillComboGoodCodeName loads into the lookup.
        /// </summary>
        SelraRio.BusinessLogic.GoodCodeManager objGoodCode = new SelraRio.BusinessLogic.GoodCodeManager();

        #region Public Methods



        /// <summary>
        /// When true, Set_txtGoodCodeName copies the selected name into the parent's
        /// txtGoodCodeName control.
        /// </summary>
        public bool IsFillControlGoodCodeName { get; set; }
        /// <summary>
        /// Copied to the popup grid only in the Load handler, so it must be set before the control
        /// loads.
        /// </summary>
        public bool ActiveMultiSelect { get; set; } = true;
        /// <summary>
        /// Each set adds the value to the labels' current X, so offsets add up: setting 10 twice
        /// moves the labels 20 pixels from their designer spots.
        /// </summary>
        public int LabelX
        {
            get { return _LabelX; }
            set
            {
                _LabelX = value;
                lblGoodCode.Location = new Point(lblGoodCode.Location.X + _LabelX, lblGoodCode.Location.Y);
                lblGoodCodeName.Location = new Point(lblGoodCodeName.Location.X + _LabelX, lblGoodCodeName.Location.Y);

            }
        }
        #endregion


        #region DATA
        /// <summary>
        /// Comma-joined names of at most the first 20 selected rows; "" makes CustomDisplayText
        /// show the placeholder.
        /// </summary>
        string DisplayMemberOfcmbGoodCodeName = "";
        #endregion

        #region Events
        public AllGoodCodeControl()
        {
            InitializeComponent();
        }

        private void AllGoodCodeControl_Load(object sender, EventArgs e)
        {
            // Skipped at design time so the designer does not load goods data.
            if (this.DesignMode == false)
            {
                FillComboGoodCodeName();
                searchLookUpEdit1View.OptionsSelection.MultiSelect = ActiveMultiSelect;
            }
        }


        private void FillComboGoodCodeName()
        {
            try
            {
                DisplayMemberOfcmbGoodCodeName = "";
                var list= objGoodCode.GetListAllVisibleGoodCode();
                // Keeps the first row for each GoodCodeID, so every key value maps to one row for
                // GetRowByKeyValue; two rows with ID 5 become one.
                cmbGoodCodeName.Properties.DataSource = list.GroupBy(g => g.GoodCodeID).Select(s => s.First()).ToList();
                cmbGoodCodeName.Properties.ValueMember = "GoodCodeID";
                cmbGoodCodeName.Properties.DisplayMember = "GoodCodeName";
                cmbGoodCodeName.Properties.PopulateViewColumns();
                // Hides every column except name and code, then groups by Category and then
                // GroupName; ExpandGroupLevel(0) opens only the top level. The lookups by name
                // assume the Category and GroupName columns exist.
                if (cmbGoodCodeName.Properties.View.Columns.Count > 2)
                {
                    foreach (GridColumn col in cmbGoodCodeName.Properties.View.Columns)
                    {
                        if (col.FieldName != "GoodCodeName" && col.FieldName != "GoodCode")
                        {
                            col.Visible = false;
                        }
                    }
                    cmbGoodCodeName.Properties.View.Columns["GoodCodeName"].Caption = "نام کالا";
                    cmbGoodCodeName.Properties.View.Columns["GoodCode"].Caption = "کد کالا";
                    cmbGoodCodeName.Properties.View.Columns["Category"].Caption = "گروه";
                    cmbGoodCodeName.Properties.View.Columns["GroupName"].Caption = "دسته بندی کالا";
                    cmbGoodCodeName.Properties.View.Columns["Category"].Group();
                    cmbGoodCodeName.Properties.View.Columns["GroupName"].Group();
                    cmbGoodCodeName.Properties.View.ExpandGroupLevel(0);
                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }



        #region GoodCodeName
        /// <summary>
        /// Runs after SetNewEditValue assigns a value. With exactly one ID the code box gets that
        /// row's code; with none or several it is cleared.
        /// </summary>
        private void cmbGoodCodeName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbGoodCodeName.EditValue.IsNullOrDBNullOrEmpty() == false && ((int[])cmbGoodCodeName.EditValue).Length == 1)
                {
                    txtGoodCode.Text = ((AllVisibleGoodCodeView)cmbGoodCodeName.Properties.GetRowByKeyValue(((int[])cmbGoodCodeName.EditValue)[0]))?.GoodCode;
                    Set_txtGoodCodeName();
                }
                else
                {
                    txtGoodCode.Text = "";
                    Set_txtGoodCodeName();
                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void Set_txtGoodCodeName()
        {
            if (IsFillControlGoodCodeName)
            {
                var _Controls = this.Parent?.Controls;
                if (_Controls != null)
                {
                    // Searches only the parent's direct children; the first match gets
                    // GoodCodeName, which is "" unless exactly one good is selected.
                    var cntr = _Controls.Find("txtGoodCodeName", false);
                    if (cntr.Length > 0)
                    {
                        cntr[0].Text = GoodCodeName;
                    }
                }
            }
        }

        private void cmbGoodCodeName_BeforePopup(object sender, EventArgs e)
        {
            // Turns off column filtering each time before the popup opens, after
            // PopulateViewColumns has created the columns.
            foreach (GridColumn item in searchLookUpEdit1View.Columns)
            {
                item.OptionsFilter.AllowFilter = false;
            }
        }
        /// <summary>
        /// True only while SetNewEditValue assigns the value; EditValueChanging cancels any change
        /// made while it is false.
        /// </summary>
        bool EditValueOfcmbGoodCodeName_IsNew = false;
        private void cmbGoodCodeName_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Glyph button is the clear button set up in the designer. It empties the value
            // and unchecks all grid rows.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                SetNewEditValue(null);
                cmbGoodCodeName.Properties.PopupView.ClearSelection();
            }
        }

        private void cmbGoodCodeName_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {
                // The editor's own text is replaced, so the shown names always come from the last
                // selection pass.
                e.DisplayText = DisplayMemberOfcmbGoodCodeName == "" ? "[مقداری انتخاب نشده است]" : DisplayMemberOfcmbGoodCodeName;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        private void searchLookUpEdit1View_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                EditValueOfcmbGoodCodeName_IsNew = false;
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                var editValue = "";
                DisplayMemberOfcmbGoodCodeName = "";
                // Row handles that do not give a goods row fail the type test and are skipped.
                var rows = view.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    if (view.GetRow(rows[i]) is AllVisibleGoodCodeView row2)
                    {
                        editValue += row2.GoodCodeID.ToString() + ",";
                        // i counts selected rows, so names stop after the first 20 rows; with 22
                        // rows the text shows 20 names followed by ",...".
                        if (i < 20)
                        {
                            DisplayMemberOfcmbGoodCodeName += row2.GoodCodeName + ",";
                        }
                    }
                }
                editValue = editValue.TrimEnd(',');
                DisplayMemberOfcmbGoodCodeName = DisplayMemberOfcmbGoodCodeName.TrimEnd(',') + (rows.Length > 20 ? ",..." : "");
                if (editValue != "")
                {
                    // The comma string is split back into ints, so "3,7" becomes {3, 7}; an empty
                    // selection sets null.
                    SetNewEditValue(editValue.Split(',').Select(s => s.ToInt32()).ToArray());
                }
                else
                {
                    SetNewEditValue(null);
                }

            }
            catch (Exception ex)
            {
                // Reset so a failed pass does not leave the flag up or a stale name list on show.
                EditValueOfcmbGoodCodeName_IsNew = false;
                DisplayMemberOfcmbGoodCodeName = "";
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// A null value also clears the display names. The flag is raised only around the
        /// assignment and is lowered again in the catch, so later direct edits stay blocked.
        /// </summary>
        private void SetNewEditValue(object editValue)
        {
            try
            {
                if (editValue == null)
                {
                    DisplayMemberOfcmbGoodCodeName = "";
                }
                EditValueOfcmbGoodCodeName_IsNew = true;
                cmbGoodCodeName.EditValue = editValue;
                EditValueOfcmbGoodCodeName_IsNew = false;
            }
            catch (Exception)
            {
                EditValueOfcmbGoodCodeName_IsNew = false;
            }
        }

        private void cmbGoodCodeName_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (EditValueOfcmbGoodCodeName_IsNew == false)
            {
                // Cancels every change that did not come through SetNewEditValue, such as a value
                // the editor commits from its own popup.
                e.Cancel = true;
            }
        }
        #endregion
        #endregion
    }


}
