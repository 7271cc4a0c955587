/*
 * Lets the user pick several companies and several counterparties, and turns those choices into a
 * SQL condition on PrefixWhereClause.FromToID. The grid check boxes are bound to each row's
 * IsSelected. The selection handlers scan the bound lists, build an int[] edit value and
 * comma-joined display text, and apply them through SetNewEditValueFromTo or
 * SetNewEditValueCompanyFromTo. The EditValueChanging handlers let only those two methods through.
 * A new company value refills the counterparty list for StoreIDs and the chosen companies, and
 * FromToWhereClause rebuilds the condition from the current state on every read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelraRio;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using SelraRio.BusinessLogic;
using Model.Table.FromTo;
using SharedLibrary;

namespace Reports.Class
{
    public partial class FromToControl : UserControl
    {
        #region Properties
        /// <summary>
        /// Table alias or name placed before ".FromToID" in every condition GetWhereClause builds.
        /// FromToControl_Load throws if it is still null or empty once the control loads.
        /// </summary>
        public string PrefixWhereClause { get; set; }
        /// <summary>
        /// Computed on each read, so it always reflects the current check box and lookup
        /// selections.
        /// </summary>
        public string FromToWhereClause
        {
            get{
                return GetWhereClause();
            }
        }

        private string _StoreIDs;
        public string StoreIDs
        {
            get { return _StoreIDs; }
            // A null value is stored but triggers no reload. Any other value clears the company
            // selection, which also refills through cmbFromToCompany_EditValueChanged. It then
            // clears the counterparty filter and loads the counterparties for the new stores.
            set { 
                _StoreIDs = value;
                if (!this.DesignMode && _StoreIDs != null)
                {
                    SetNewEditValueCompanyFromTo(null);
                    cmbFromTo.Properties.View.ActiveFilterString = string.Empty;
                    FillcmbFromTo();
                }
            }
        }
        
        
        private int _LabelX;
        public int LabelX
        {
            get { return _LabelX; }
            // Each assignment adds the value to the labels' current X rather than setting an
            // absolute position, so assigning 10 twice moves both labels 20 pixels.
            set { 
                _LabelX = value;
                lblFromTo.Location = new Point(lblFromTo.Location.X + _LabelX, lblFromTo.Location.Y);
                lblFromToCompany.Location = new Point(lblFromToCompany.Location.X + _LabelX, lblFromToCompany.Location.Y);
            }
        }

        #endregion
        #region Member Variable
        private WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        #endregion

        #region Member Variable
        /// <summary>
        /// Set to true only inside SetNewEditValueFromTo while it assigns cmbFromTo.EditValue.
        /// While it is false, cmbFromTo_EditValueChanging cancels every change.
        /// </summary>
        private bool EditValueOfcmbFromTo_IsNew = false;
        /// <summary>
        /// Company-side counterpart of the flag above, set by SetNewEditValueCompanyFromTo and
        /// checked by cmbFromToCompany_EditValueChanging.
        /// </summary>
        private bool EditValueOfcmbComapnyFromTo_IsNew = false;
        /// <summary>
        /// Comma-joined names of the selected counterparties. cmbFromTo_CustomDisplayText shows it
        /// in place of the editor's own text.
        /// </summary>
        private string DisplayMemberOfcmbFromTo = "";
        private string DisplayMemberOfcmbCompanyFromTo = "";
        #endregion

        #region ctor

        public FromToControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Event

        private void FromToControl_Load(object sender, EventArgs e)
        {
            // Loading is skipped in the designer. Both lists are filled before the
            // PrefixWhereClause check, so a missing prefix still stops the load with an exception
            // after the data is loaded.
            if (!this.DesignMode)
            {
                FillcmbFromTo();
                FillcmbCompany();
                if (SharedLibrary.Extension.IsNullOrEmpty(PrefixWhereClause))
                {
                    global::rdsMessageBox.Show("Developer! fill PrefixWhereClause property");
                    throw new Exception("by by!");
                }
            }
        }
        private void cmbFromToCompany_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When companies are chosen, EditValue holds the int[] built by
                // ViewCompany_SelectionChanged, and the counterparty list is narrowed to those
                // companies within StoreIDs. Otherwise the full list for StoreIDs is loaded.
                if (!cmbFromToCompany.EditValue.IsNullOrDBNullOrEmpty())
                {
                    objWarehouseInOutClass.FillcmbFromToByStoreIDAndCompanyIDs(cmbFromTo, StoreIDs, (int[])cmbFromToCompany.EditValue);
                }
                else
                {
                    FillcmbFromTo();
                }
            }
            catch (Exception ex)
            {
                global::rdsMessageBox.Show(ex.Message);
            }
        }
        private void chkAllFromToInCompany_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box disables the counterparty lookup, so GetWhereClause takes its first
            // branch and filters on the whole company list instead of single counterparties.
            if (chkAllFromToInCompany.Checked)
            {
                cmbFromTo.EditValue = null;
                cmbFromTo.Enabled = false;
            }
            else
                cmbFromTo.Enabled = true;
        }

        private void FillcmbFromTo()
        {
            try
            {
                // Clears any leftover grid filter so the reloaded rows are not hidden. A null
                // company array asks for every counterparty of StoreIDs.
                cmbFromTo.Properties.View.ActiveFilterString = string.Empty;
                objWarehouseInOutClass.FillcmbFromToByStoreIDAndCompanyIDs(cmbFromTo, StoreIDs, null);
            }
            catch (Exception ex)
            {
                global::rdsMessageBox.Show(ex.Message);
            }
        }
        public void FillcmbCompany()
        {
            try
            {
                var objWarehouseInOutManager = new FromToManager();

                cmbFromToCompany.Properties.DisplayMember = "FirstCompanyName";
                cmbFromToCompany.Properties.ValueMember = "ID";
                // DataTable.Select with an empty filter keeps all rows sorted by FirstCompanyName.
                // Each row becomes a FromToRowForReport with IsSelected false, because the grid's
                // check boxes read and write that field. A null or DBNull RolesName becomes "".
                cmbFromToCompany.Properties.DataSource = objWarehouseInOutManager.GetCompanyFromTo().Select("", "FirstCompanyName ASC").Select(S => new FromToRowForReport()
                {
                    ID = S["ID"].ToInt32(),
                    FirstCompanyName = S["FirstCompanyName"].ToString(),
                    Code = S["Code"].ToString(),
                    IsSelected = false,
                    RolesName = S["RolesName"].IsNullOrDBNullOrEmpty() ? "" : S["RolesName"].ToString(),
                }).ToList();

                cmbFromToCompany.Properties.PopulateViewColumns();

            }
            catch (Exception exx)
            {
                HandleException.GetError(exx);
            }
        }

        private string GetWhereClause()
        {
            try
            {
                string retVal = "";


                // Builds at most one " AND (...)" fragment and returns "" when nothing applies.
                // With the box checked but no company chosen, the result is also "".
                if (chkAllFromToInCompany.Checked)
                {
                    if (!cmbFromToCompany.EditValue.IsNullOrDBNullOrEmpty())
                    {
                        // Example with prefix "T", companies 5 and 7 selected, and a counterparty
                        // list of IDs 11 and 12: the result is " AND (T.FromToID  in( 11,12,5,7
                        // ))". The counterparty list here is the one narrowed to the chosen
                        // companies.
                        if (((List<FromToRowForReport>)cmbFromTo.Properties.DataSource).Count > 0)
                        {

                            retVal += " AND (" + PrefixWhereClause + ".FromToID  in( " + string.Join(",", ((List<FromToRowForReport>)cmbFromTo.Properties.DataSource).Select(x => x.ID)) + "," + string.Join(",", ((List<FromToRowForReport>)cmbFromToCompany.Properties.DataSource).Where(x => x.IsSelected).Select(x => x.ID)) + " ))";
                        }
                        else
                            retVal += " AND (" + PrefixWhereClause + ".FromToID " + GetCleanIDFromEditVal(cmbFromToCompany.EditValue) + ")";
                    }
                }
                else if (cmbFromTo.EditValue.IsNullOrDBNullOrEmpty() && !cmbFromToCompany.EditValue.IsNullOrDBNullOrEmpty())
                {
                    // Companies only. For company 5 alone this gives " AND (T.FromToID  =5  )",
                    // and for 5 and 7 it gives an IN list.
                    retVal += " AND (" + PrefixWhereClause + ".FromToID " + GetCleanIDFromEditVal(cmbFromToCompany.EditValue) + " )";
                }
                else if (!cmbFromTo.EditValue.IsNullOrDBNullOrEmpty() && cmbFromToCompany.EditValue.IsNullOrDBNullOrEmpty())
                {
                    retVal += " AND (" + PrefixWhereClause + ".FromToID " + GetCleanIDFromEditVal(cmbFromTo.EditValue) + " )";
                }
                else if (!cmbFromTo.EditValue.IsNullOrDBNullOrEmpty() && !cmbFromToCompany.EditValue.IsNullOrDBNullOrEmpty())
                {
                    // When both are chosen, either match passes: company IDs OR counterparty IDs.
                    retVal += " AND (" + PrefixWhereClause + ".FromToID " + GetCleanIDFromEditVal(cmbFromToCompany.EditValue) + "  OR  " + PrefixWhereClause + ".FromToID " + GetCleanIDFromEditVal(cmbFromTo.EditValue) + " )";
                }

                return retVal;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Turns an edit value into the right-hand side of a comparison. Null gives "=-3000", an
        /// int[] with two or more items gives " IN(5,7) ", one item gives " =5 ", and a boxed int
        /// gives " =5 ". An empty array and any other type throw.
        /// </summary>
        private string GetCleanIDFromEditVal(object ids)
        {
            if (ids == null)
            {
                return "=-3000";
            }

            switch (ids)
            {
                case Array idArray:
                    if (idArray.Length > 1)
                    {
                        return " IN(" + string.Join(",", ids as int[]) + ") ";
                    }
                    else if (idArray.Length == 1)
                    {
                        return string.Format(" ={0} ", (ids as int[])[0]);
                    }

                    break;

                case int r:
                    return string.Format(" ={0} ", ids);
                default:
                    throw new Exception("نوع داده تعریف نشده است");

            }
            throw new Exception("نوع داده تعریف نشده است");
        }

        private void cmbFromToCompany_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Only the button captioned "Del" clears; the glyph button does nothing here.
                if (e.Button.Caption == "Del")
                {
                    // Clearing a chosen company first clears the counterparty side: the grid
                    // selection, every row's IsSelected and the edit value. This keeps a
                    // counterparty pick from a narrowed list out of the next condition.
                    if (!cmbFromToCompany.EditValue.IsNullOrEmpty())
                    {
                        cmbFromTo.EditValue = null;
                        viewFromTo.ClearSelection();
                        ((List<FromToRowForReport>)cmbFromTo.Properties.DataSource).ForEach(x => x.IsSelected = false);
                        SetNewEditValueFromTo(null);
                        
                        
                    }
                    // This plain assignment is cancelled by cmbFromToCompany_EditValueChanging
                    // because the flag is false. The SetNewEditValueCompanyFromTo(null) call below
                    // is what actually clears the value, and it then fires EditValueChanged, which
                    // reloads the full counterparty list.
                    cmbFromToCompany.EditValue = null;
                    viewCompanyFromTo.ClearSelection();
                    ((List<FromToRowForReport>)cmbFromToCompany.Properties.DataSource).ForEach(x => x.IsSelected = false);
                    SetNewEditValueCompanyFromTo(null);

                    
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message, ex.InnerException);
            }

        }

        private void cmbFromTo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Caption == "Del")
                {
                    cmbFromTo.EditValue = null;
                    viewFromTo.ClearSelection();
                    ((List<FromToRowForReport>)cmbFromTo.Properties.DataSource).ForEach(x => x.IsSelected = false);
                    SetNewEditValueFromTo(null);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }


        }



        private void ViewFromTo_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                EditValueOfcmbFromTo_IsNew = false;
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;





                string xxx = "";
                DisplayMemberOfcmbFromTo = "";

                // Reads the checked rows from the bound list. For example, rows 3 "A" and 8 "B"
                // give the edit value int[] {3, 8} and the display text "A,B". With no checked
                // row, the value becomes null.
                foreach (FromToRowForReport item in ((List<FromToRowForReport>)cmbFromTo.Properties.DataSource).Where(x => x.IsSelected))
                {
                    if (!item.IsNullOrEmpty())
                    {
                        xxx += item.ID.ToString() + ",";
                        DisplayMemberOfcmbFromTo += item.Name + ",";
                    }
                }

                xxx = xxx.TrimEnd(',');
                DisplayMemberOfcmbFromTo = DisplayMemberOfcmbFromTo.TrimEnd(',');
                if (xxx != "")
                {
                    SetNewEditValueFromTo(xxx.Split(',').Select(s => s.ToInt32()).ToArray());
                }
                else
                {
                    SetNewEditValueFromTo(null);
                }

            }
            catch (Exception ex)
            {
                
                EditValueOfcmbFromTo_IsNew = false;
                DisplayMemberOfcmbFromTo = "";
                
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

        }

        private void SetNewEditValueFromTo(object editValue)
        {
            try
            {
                // A null value also blanks the display text, so the placeholder appears. The flag
                // is raised only around the assignment so the changing handler lets this one
                // change through. The catch still lowers it, so later edits stay blocked after a
                // failure.
                if (editValue == null)
                {
                    DisplayMemberOfcmbFromTo = "";
                }
                EditValueOfcmbFromTo_IsNew = true;
                cmbFromTo.EditValue = editValue;

                EditValueOfcmbFromTo_IsNew = false;


            }
            catch
            {
                EditValueOfcmbFromTo_IsNew = false;
            }

        }



        private void ViewCompany_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                EditValueOfcmbComapnyFromTo_IsNew = false;
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                string xxx = "";
                DisplayMemberOfcmbCompanyFromTo = "";

                // Same scan as ViewFromTo_SelectionChanged, but it shows FirstCompanyName. Because
                // applying the value fires cmbFromToCompany_EditValueChanged, each change of the
                // checked companies reloads the counterparty list.
                foreach (FromToRowForReport item in ((List<FromToRowForReport>)cmbFromToCompany.Properties.DataSource).Where(x => x.IsSelected))
                {
                    if (!item.IsNullOrEmpty())
                    {
                        xxx += item.ID.ToString() + ",";
                        DisplayMemberOfcmbCompanyFromTo += item.FirstCompanyName.ToString() + ",";
                    }
                }

                xxx = xxx.TrimEnd(',');
                DisplayMemberOfcmbCompanyFromTo = DisplayMemberOfcmbCompanyFromTo.TrimEnd(',');
                if (xxx != "")
                {
                    SetNewEditValueCompanyFromTo(xxx.Split(',').Select(s => s.ToInt32()).ToArray());
                }
                else
                {
                    SetNewEditValueCompanyFromTo(null);
                }

            }
            catch (Exception ex)
            {
                EditValueOfcmbComapnyFromTo_IsNew = false;
                DisplayMemberOfcmbCompanyFromTo = "";
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);


            }
        }

        private void SetNewEditValueCompanyFromTo(object editValue)
        {
            try
            {
                if (editValue == null)
                {
                    DisplayMemberOfcmbCompanyFromTo = "";
                }
                // Setting the company value also runs cmbFromToCompany_EditValueChanged, so the
                // counterparty list is refilled before this method returns.
                EditValueOfcmbComapnyFromTo_IsNew = true;
                cmbFromToCompany.EditValue = editValue;

                EditValueOfcmbComapnyFromTo_IsNew = false;


            }
            catch
            {
                EditValueOfcmbComapnyFromTo_IsNew = false;
            }

        }

        private void cmbFromToCompany_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            try
            {
                // The editor's own text would not describe an int[] value, so the stored joined
                // names are shown instead, or a placeholder when none are selected.
                e.DisplayText = DisplayMemberOfcmbCompanyFromTo == "" ? "[مقداری انتخاب نشده است]" : DisplayMemberOfcmbCompanyFromTo;
            }
            catch (Exception ex)
            {

                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

        }

        private void cmbFromTo_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            try
            {
                e.DisplayText = DisplayMemberOfcmbFromTo == "" ? "[مقداری انتخاب نشده است]" : DisplayMemberOfcmbFromTo;
            }
            catch (Exception ex)
            {

                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void cmbFromTo_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancels any change the user makes directly in the editor. Only values applied
            // through SetNewEditValueFromTo take effect.
            if (!EditValueOfcmbFromTo_IsNew)
            {
                e.Cancel = true;
            }

        }

        private void cmbFromToCompany_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!EditValueOfcmbComapnyFromTo_IsNew)
            {
                e.Cancel = true;
            }


        }

        #endregion
    }
}
