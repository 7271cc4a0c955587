/*
 * Lists FromTo rows in a paged grid, filtered by search text and by role, and lets the user add,
 * edit, delete or export rows through btnAction, or, in selectable mode, pick one row by
 * double-click. Load fills the area combo, the button permissions, the role IDs for a document
 * type and the role lookup, then loads page 1. Every reload goes through FillGrid, which reads and
 * writes txtPagingCurrentPage and lblPagingTotalPage; writes to the page box fire its events,
 * which can call FillGrid again. RolesName and RolesIDs are shared by Load, the role lookup and
 * FillGrid, and EditBool tells the save branch whether it is inserting or updating.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using SelraRio.BusinessLogic;
using Model.Table.FromTo;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class FromToFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only in the constructor; when true, a double-click on a row ends the dialog with a
        /// selection.
        /// </summary>
        private bool SelectableMode = false;
        /// <summary>
        /// Filled by a double-click in selectable mode; stays null if no row was selected.
        /// </summary>
        public FromToRow SelectedItem;
        /// <summary>
        /// Role links of _DocTypeID; filled in Load only when _DocTypeID is positive.
        /// </summary>
        private List<DocTypeXRoleManager.clsDocTypeXRole> _clsDocTypeXRoles = new List<DocTypeXRoleManager.clsDocTypeXRole>();
        FromToManager objFromTo = new FromToManager();
        DocTypeXRoleManager objDocTypeXRole = new DocTypeXRoleManager();
        WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        public bool FromInvoice
        {
            get;
            set;
        }
        /// <summary>
        /// Zero means no document type; a positive value makes Load take the role IDs from this
        /// type and hide the role lookup.
        /// </summary>
        private int _DocTypeID = 0;
        /// <summary>
        /// Overwritten with General.GetGridRowInPage at the start of each FillGrid call, so 10 only
        /// matters before the first load; it is the divisor for the page count.
        /// </summary>
        int RowInPage = 10;
        /// <summary>
        /// Loaded in Load; btn_Click checks each clicked button's name against this list before
        /// acting.
        /// </summary>
        List<Model.View.ButtonPermission> lstButtonPermission;
        /// <summary>
        /// InitializeComponent must run before btnAction and Expander1 are touched, because it
        /// creates them. The document type, store and fixed role are only stored here and used
        /// later by Load and FillGrid.
        /// </summary>
        public FromToFilter(bool _SelectableMode, int pDocTypeID = 0, int storeID = 0, FixRole _fixRoleType = 0)
        {
            SelectableMode = _SelectableMode;
            InitializeComponent();
            btnAction.btnPrint.Visible = false;
            btnAction.btnPrint.Text = "";
            Expander1.Button.Tag = "InVis";
            _DocTypeID = pDocTypeID;
            this.StoreID = storeID;
            this.FixRoleType = _fixRoleType;
        }
        /// <summary>
        /// True after EditMode and false after NewMode; on save it chooses between the focused
        /// row's ID and "-1", and whether the duplicate checks can be skipped.
        /// </summary>
        bool EditBool = false;
        /// <summary>
        /// Set on double-click in selectable mode even when no row is selected, so it can be true
        /// while SelectedItem is null.
        /// </summary>
        internal bool IsSelectedItem = false;
        /// <summary>
        /// A nonzero value sends FillGrid to the role-based paged query and hides the role lookup
        /// panel.
        /// </summary>
        private SharedLibrary.Enum.FixRole FixRoleType;
        private int StoreID = 0;

        /// <summary>
        /// The area combo is filled and the permissions are loaded before the first grid load, so
        /// the detail panel and the buttons work from the start.
        /// </summary>
        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            try
            {
                objWarehouseInOutClass.FillcmbFromToArea(cmbArea);
                if (SelectableMode == true)
                    Expander1.Collapse = false;
                DefaultMode();
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);

                if (_DocTypeID > 0)
                {
                    // The role IDs are joined with commas, so roles 3 and 7 give "3,7"; with no
                    // links RolesIDs stays null. RolesName stays null here, and FillGrid passes
                    // both values on.
                    _clsDocTypeXRoles = objDocTypeXRole.FillDocTypeXRoleList(objDocTypeXRole.GetDocTypeXRoleByDocTypeID(_DocTypeID));
                    if (_clsDocTypeXRoles.Any())
                        RolesIDs = string.Join(",", _clsDocTypeXRoles.Select(s => string.Format("{0}", s.RoleID)));
                }

                // The lookup is shown only when neither a document type nor a fixed role was
                // given; FillGrid reads this visibility to decide whether to take the role from
                // the lookup.
                pnlFilterRolesName.Visible = (_DocTypeID > 0 || FixRoleType != 0) ? false : true;

                this.cmbFilterRolesName.Properties.ValueMember = "ID";
                this.cmbFilterRolesName.Properties.DisplayMember = "Name";
                // Each row becomes a CommonStringRow with string ID and Name, so EditValue is
                // later the ID as a string and can be used directly as RolesIDs.
                this.cmbFilterRolesName.Properties.DataSource = objFromTo.GetFromToColRolesName().Rows.Cast<DataRow>().Select(S => new Model.Table.CommonStringRow { Name = S["Name"].ToString(), ID = S["ID"].ToString() }).ToList();
                // The columns are created from the data source here, so Columns["ID"] and
                // Columns["Name"] exist only after this call.
                this.cmbFilterRolesName.Properties.PopulateColumns();
                this.cmbFilterRolesName.Properties.Columns["ID"].Visible = false;
                this.cmbFilterRolesName.Properties.Columns["Name"].Caption = "نقش ها";

                FillGrid("Asce", "Code", objFromTo.GetStringFilterFromTo(txtFilter.Text), 1);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel is cleared first and set to true on a refused permission or any
                // exception, so each click reports its own outcome to btnAction.
                btnAction.Cancel = false;
                // The cast assumes the sender is a SimpleButton whose Name matches one of the case
                // labels; unmatched names fall through the switch and do nothing.
                SimpleButton btn = (SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    btnAction.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        // NewMode writes the next code into txtCode, so it runs after ClearTexts,
                        // which would otherwise blank that code.
                        NewMode();
                        txtCode.Focus();
                        break;
                    case "btnEdit":
                        EditMode();
                        break;
                    case "btnSave":
                        string ID;
                        // "-1" is used when the grid is empty and again below whenever the form is
                        // not in edit mode, so "-1" always means insert.
                        if (grdViewFromTo.RowCount == 0)
                            ID = "-1";
                        else
                            ID = grdViewFromTo.GetFocusedRowCellValue("ID").ToString();

                        if (!EditBool)
                            ID = "-1";

                        // All rows of the product are fetched with ID, Code and Name only, so the
                        // duplicate checks run locally on this list.
                        var lstFromto = objFromTo.GetFromTo(General.ProductID, new string[] { "ID", "Code", "Name" }, "", null);

                        // A new row is always checked; an edited row is checked only if its code
                        // differs, ignoring case, from the Tag set by FillTexts. Example: editing
                        // "a1" to "A1" skips the check, but the list match itself is
                        // case-sensitive.
                        if (!EditBool || txtCode.Text.ToUpper() != txtCode.Tag.ToString().ToUpper())
                        {
                            if (lstFromto.Where(p => p.Code == txtCode.Text).Any())
                                throw new Exception("کد تکراری است");
                        }

                        // Spaces are removed from both sides before comparing, so "Ali Co" clashes
                        // with "AliCo". Either throw reaches the catch, which sets Cancel, and
                        // nothing is saved.
                        if (!EditBool || txtName.Text.ToUpper() != txtName.Tag.ToString().ToUpper())
                        {
                            if (lstFromto.Where(z => z.Name.Replace(" ", "") == txtName.Text.Replace(" ", "")).Any())
                                throw new Exception("نام طرف حساب تکراری می باشد");
                        }

                        // With no area selected the string "null" is passed in place of an ID; the
                        // postal code is trimmed, while the other fields go as typed.
                        objFromTo.SaveFromTo(ID, txtCode.Text, txtName.Text, null, txtNameEng.Text, null, cmbArea.SelectedIndex == -1 ? "null" : cmbArea.SelectedValue.ToString(), General.ProductID.ToString(), txtAddress.Text, txtEmail.Text, txtPhone.Text, txtMobile.Text, chkActive.Checked, "null", txtDetailCode.Text, false, false, null, null, null, null, null, txtPostalCode.Text.Trim(), "");
                        // The grid is refreshed through the filter handler, which keeps the
                        // current filter text and page number.
                        txtFilter_TextChanged(txtFilter, e);
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // The focused row's ID is read without checking RowCount; on an empty grid
                        // the exception goes to the catch.
                        objFromTo.DeleteFromTo(grdViewFromTo.GetFocusedRowCellValue("ID").ToString());
                        txtFilter_TextChanged(txtFilter, e);
                        break;
                    case "btnCancel":
                        DefaultMode();
                        txtFilter_TextChanged(txtFilter, e);
                        break;
                    case "btnExcel":
                        // FilterIndex is 1-based in the order of the filter string, so 1 is .xlsx
                        // and 2 is .xls. The grid holds only the current page, so only those rows
                        // are exported.
                        SaveFileDialog fsave = new SaveFileDialog();
                        fsave.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        fsave.RestoreDirectory = true;
                        if (fsave.ShowDialog() == DialogResult.OK)
                        {
                            if (fsave.FileName != "")
                            {
                                switch (fsave.FilterIndex)
                                {
                                    case 1:
                                        grdViewFromTo.ExportToXlsx(fsave.FileName);
                                        break;
                                    case 2:
                                        grdViewFromTo.ExportToXls(fsave.FileName);
                                        break;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                btnAction.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            try
            {
                // The grid is disabled so the focused row cannot change, since that would refill
                // the detail fields through FillTexts.
                grpDetail.Enabled = true;
                grdFromTo.Enabled = false;
                EditBool = false;
                cmbArea.SelectedIndex = -1;
                // The next code is the largest ID plus one, zero-padded to two digits only when it
                // has one digit: 8 gives "09", 41 gives "42" and 120 gives "121".
                var st = (Convert.ToInt32(objFromTo.GetMAxFromToID()) + 1).ToString();
                txtCode.Text = (st.Length == 1 ? "0" : "") + st;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void DefaultMode()
        {
            try
            {
                // Back to browsing: the grid is usable again and the detail fields become
                // read-only.
                grdFromTo.Enabled = true;
                grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void EditMode()
        {
            try
            {
                // The detail fields keep the values FillTexts loaded from the focused row, and
                // those become the values to update.
                grdFromTo.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// A PageNo of 0 is sent to the queries as 1; the sort is applied after paging, so it
        /// orders only the rows of the requested page.
        /// </summary>
        private void FillGrid(string sortDirection = "Asce", string sortColumn = "Code", string Filter = "", int PageNo = 1)
        {
            try
            {
                // The page size follows the grid's current height, so a resized grid changes the
                // page count on the next load.
                RowInPage = General.GetGridRowInPage(grdViewFromTo);
                List<FromToRow> lstResult = new List<FromToRow>();

                if (this.FixRoleType != 0)
                {
                    (DataTable dataTable2, int count2) = objFromTo.GetFromToAllColumnByRoleIDWithPaging((int)FixRoleType, Filter, PageNo == 0 ? 1 : PageNo, true, RowInPage);
                    // Ceiling division: 25 rows at 10 per page give 3 pages, 20 give 2 and 0 give
                    // 0.
                    int totalPage2 = count2 % RowInPage == 0 ? count2 / RowInPage : (count2 / RowInPage) + 1;
                    lblPagingTotalPage.Text = totalPage2.ToString();
                    // If the page box is past the new total, for example after a narrower filter,
                    // it is set to "1"; that edit fires the page box events, which reload page 1.
                    if (lblPagingTotalPage.Text.ToInt32() < txtPagingCurrentPage.Text.ToInt32() && totalPage2 != 0)
                    {
                        txtPagingCurrentPage.Text = "1";
                        return;
                    }
                    else if (dataTable2 == null && totalPage2 == 0)
                    {
                        // With no data the page box shows "0" and the grid is unbound.
                        lstResult = null;
                        txtPagingCurrentPage.Text = "0";

                        //..خالی کردن گرید
                        grdFromTo.DataSource = null;
                        return;
                    }
                    else
                        lstResult = objFromTo.FillAnyFromToListAllColumn(dataTable2);
                }
                else
                {
                    // The role is read from the lookup only when RolesName is empty and the lookup
                    // is visible; once set, it is reused by every later page or filter load until
                    // the lookup value changes.
                    if (RolesName.IsNullOrEmpty() && pnlFilterRolesName.Visible)
                        if (this.cmbFilterRolesName.Properties.GetDisplayText(this.cmbFilterRolesName.EditValue) == "[فیلتر نقش ها]")
                        {
                            RolesName = string.Empty;
                        }
                        else
                        {
                            // The name becomes an N'...' literal with each single quote doubled,
                            // so O'Neil becomes N'O''Neil'; the lookup's ID string becomes
                            // RolesIDs.
                            RolesName = "N'" + this.cmbFilterRolesName.Properties.GetDisplayText(this.cmbFilterRolesName.EditValue).Replace("'", "''") + "'";
                            RolesIDs = this.cmbFilterRolesName.EditValue.ToString();
                        }
                    (DataTable dataTable1, int count1) = objFromTo.GetFromToWithPaging(General.ProductID.ToString(), StoreID.ToString(), "", Filter, RolesIDs, RolesName, PageNo == 0 ? 1 : PageNo, RowInPage, true);
                    int totalPage1 = count1 % RowInPage == 0 ? count1 / RowInPage : (count1 / RowInPage) + 1;
                    // True when the page count changed while the requested page was the old last
                    // page. Example: old total 5, PageNo 5, new total 4, so the view moves to page
                    // 4. PageNo is compared with the label before the label is updated.
                    bool pagingchanged = lblPagingTotalPage.Text != totalPage1.ToString() && PageNo.ToString() == lblPagingTotalPage.Text ? true : false;
                    lblPagingTotalPage.Text = totalPage1.ToString();
                    var CurrentPage = pagingchanged ? totalPage1 : txtPagingCurrentPage.Text.ToInt32();

                    // As in the fixed role branch, a page past the total resets the box to "1",
                    // and the events reload.
                    if (lblPagingTotalPage.Text.ToInt32() < CurrentPage && totalPage1 != 0)
                    {
                        txtPagingCurrentPage.Text = "1";
                        return;
                    }
                    // EditValueChanging is detached and ISPageChanged held false while the text is
                    // written, so EditValueChanged does not reload. The recursive call then loads
                    // the new last page once.
                    if (pagingchanged && txtPagingCurrentPage.Text != CurrentPage.ToString())
                    {
                        ISPageChanged = false;
                        txtPagingCurrentPage.EditValueChanging -= new ChangingEventHandler(this.txtPagingCurrentPage_EditValueChanging);
                        txtPagingCurrentPage.Text = CurrentPage.ToString();
                        ISPageChanged = true;
                        txtPagingCurrentPage.EditValueChanging += new ChangingEventHandler(this.txtPagingCurrentPage_EditValueChanging);
                        FillGrid(sortDirection, sortColumn, Filter, CurrentPage);
                        return;
                    }

                    if (dataTable1 == null && totalPage1 == 0)
                    {
                        lstResult = null;
                        txtPagingCurrentPage.Text = "0";

                        //..خالی کردن گرید
                        grdFromTo.DataSource = null;
                        return;
                    }
                    lstResult = objFromTo.FillFromToList(dataTable1).ToList();
                }
                // The rows are sorted by Code ascending before binding; sortDirection and
                // sortColumn are passed through unchanged.
                grdFromTo.DataSource = lstResult.AdvancedOrderBy(sortDirection, sortColumn).ToList();

                // Only these fields stay visible; every other column, including Name, is hidden.
                // Indexing a column name the row type lacks throws out of FillGrid.
                string[] lst = new string[] { "Code", "RolesName", "AreaName", "City", "Address", "PhoneNumber", "Mobile", "DetailCode", "FromToNameAndCompany" };
                foreach (GridColumn col in grdViewFromTo.Columns)
                {
                    col.Visible = lst.Contains(col.FieldName);
                }
                grdViewFromTo.Columns["Code"].Caption = "كد";
                grdViewFromTo.Columns["FromToNameAndCompany"].Caption = "شرکت- طرف حساب";
                // Runs after the visibility loop, so Code already has its final VisibleIndex and
                // the company column is placed right after it.
                grdViewFromTo.Columns["FromToNameAndCompany"].VisibleIndex = grdViewFromTo.Columns["Code"].VisibleIndex + 1;
                grdViewFromTo.Columns["Name"].Caption = "نام شخص / شرکت";
                grdViewFromTo.Columns["Name"].Visible = false;
                grdViewFromTo.Columns["RolesName"].Caption = "نقش ها";
                grdViewFromTo.Columns["AreaName"].Caption = "ناحیه";
                grdViewFromTo.Columns["City"].Caption = "شهر";
                grdViewFromTo.Columns["Address"].Caption = "آدرس";
                grdViewFromTo.Columns["PhoneNumber"].Caption = "تلفن";
                grdViewFromTo.Columns["Mobile"].Caption = "موبایل";
                grdViewFromTo.Columns["DetailCode"].Caption = "کد تفصیلی";
                grdViewFromTo.Columns["FromToNameAndCompany"].Caption = "شرکت- طرف حساب";
                grdViewFromTo.BestFitColumns();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ClearTexts()
        {
            try
            {
                txtName.Text = "";
                txtNameEng.Text = "";
                cmbArea.SelectedIndex = -1;
                txtCode.Text = "";
                txtAddress.Text = "";
                txtMobile.Text = "";
                txtPhone.Text = "";
                txtEmail.Text = "";
                chkActive.Checked = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillTexts()
        {
            try
            {
                // The Tags keep the original code and name for the save branch's change test.
                // ToString on a null cell throws into the catch, while DetailCode and PostalCode
                // use Convert.ToString, so null gives "".
                if (grdViewFromTo.SelectedRowsCount > 0)
                {
                    txtCode.Text = grdViewFromTo.GetFocusedRowCellValue("Code").ToString();
                    txtCode.Tag = grdViewFromTo.GetFocusedRowCellValue("Code").ToString();
                    txtName.Text = grdViewFromTo.GetFocusedRowCellValue("Name").ToString();
                    txtName.Tag = grdViewFromTo.GetFocusedRowCellValue("Name").ToString();
                    txtNameEng.Text = grdViewFromTo.GetFocusedRowCellValue("NameEng").ToString();
                    // AreaID is converted to Int16 before it is assigned as the combo's
                    // SelectedValue.
                    cmbArea.SelectedValue = Convert.ToInt16(grdViewFromTo.GetFocusedRowCellValue("AreaID"));
                    txtAddress.Text = grdViewFromTo.GetFocusedRowCellValue("Address").ToString();
                    txtEmail.Text = grdViewFromTo.GetFocusedRowCellValue("Email").ToString();
                    txtMobile.Text = grdViewFromTo.GetFocusedRowCellValue("Mobile").ToString();
                    txtPhone.Text = grdViewFromTo.GetFocusedRowCellValue("PhoneNumber").ToString();
                    txtDetailCode.Text = Convert.ToString(grdViewFromTo.GetFocusedRowCellValue("DetailCode"));
                    txtPostalCode.Text = Convert.ToString(grdViewFromTo.GetFocusedRowCellValue("PostalCode"));
                    // A null Active cell is shown as checked; otherwise the value is converted to
                    // bool.
                    chkActive.Checked = grdViewFromTo.GetFocusedRowCellValue("Active") == null || Convert.ToBoolean(grdViewFromTo.GetFocusedRowCellValue("Active"));
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Keeps the current page; FillGrid resets the box to 1 when that page is past the new
        /// total.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string Filter = objFromTo.GetStringFilterFromTo(txtFilter.Text);
                FillGrid("Asce", "Code", Filter, txtPagingCurrentPage.Text.ToInt32());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Clearing both fields makes FillGrid read the role from the lookup again. The filter is
        /// passed as "" and the page as 1, so the search text is not applied on this load.
        /// </summary>
        private void cmbFilterRolesName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.RolesName = null;
                this.RolesIDs = null;
                FillGrid("Asce", "Code", "", 1);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void grdViewFromTo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-click returns an entry only when the form was opened in selectable mode;
                // the dialog ends without being disposed, so the caller can still read SelectedItem
                // and IsSelectedItem.
                if (!SelectableMode)
                    return;
                if (grdViewFromTo.SelectedRowsCount > 0)
                {
                    // The cast assumes the ID cell holds a boxed int; any other type throws into
                    // the catch.
                    SelectedItem = objFromTo.GetFromToByID((int)grdViewFromTo.GetFocusedRowCellValue("ID"));
                }
                IsSelectedItem = true;
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdViewFromTo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Each change of the focused row copies its values into the detail fields.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnMovePages_Click(object sender, EventArgs e)
        {
            try
            {
                // Next and Previous compute from the box text; each write passes
                // EditValueChanging, which rejects pages below 1 or above the total, so Previous
                // on page 1 asks for 0 and is refused.
                switch ((sender as rdsButton).Name)
                {
                    case "btnMoveNextPage":
                        txtPagingCurrentPage.Text = (txtPagingCurrentPage.Text.ToInt32() + 1).ToString();
                        break;
                    case "btnMovePreviousPage":
                        txtPagingCurrentPage.Text = (txtPagingCurrentPage.Text.ToInt32() - 1).ToString();
                        break;
                    case "btnMoveFirstPage":
                        txtPagingCurrentPage.Text = "1";
                        break;
                    case "btnMoveLastPage":
                        // Last page takes the total from the label; when that total is 0, the
                        // write is refused.
                        txtPagingCurrentPage.Text = lblPagingTotalPage.Text;
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void txtPagingCurrentPage_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // A refused edit also clears ISPageChanged, so EditValueChanged does not reload
                // for it.
                if (e.NewValue.ToInt32() <= 0)
                {
                    ISPageChanged = false;
                    e.Cancel = true;
                }
                else if (lblPagingTotalPage.Text.ToInt32() < e.NewValue.ToInt32())
                {
                    ISPageChanged = false;
                    e.Cancel = true;
                }
                else
                    ISPageChanged = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Written by EditValueChanging and read by EditValueChanged; FillGrid clears it around its
        /// own write of the page box.
        /// </summary>
        bool ISPageChanged = false;

        private void txtPagingCurrentPage_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (ISPageChanged)
                {
                    // The wait cursor is always restored in the finally block, even if FillGrid
                    // throws.
                    System.Windows.Forms.Cursor.Current = AdvancedCursors.WaitCursor01;
                    int PageNo = txtPagingCurrentPage.Text.ToInt32();
                    FillGrid("Asce", "Code", objFromTo.GetStringFilterFromTo(txtFilter.Text), PageNo);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// RolesName holds a quoted N'...' literal and RolesIDs a comma list or a single lookup ID;
        /// both go to GetFromToWithPaging, and both are nulled when the role lookup changes.
        /// </summary>
        private string RolesName, RolesIDs;
    }
}
