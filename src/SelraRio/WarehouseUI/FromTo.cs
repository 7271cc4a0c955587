/*
 * Maintains warehouse counterparties, either persons or companies. A paged grid lists them, a
 * detail panel shows the focused row, and the shared action buttons, whose events all go to
 * btn_Click, create, edit, delete, export and import them. FillGrid loads one page from
 * FromToManager into grdfromToN. Each focus change refills the detail fields through FillTexts and
 * reloads the record's role links into FromToXRolesList, the list the add and delete role buttons
 * edit in memory and the save step writes back. DefaultMode, NewMode and EditMode switch which
 * panels are enabled and set EditBool, which the save, role and focus code all read. Column layout
 * edited in the draggable grpGridConfig panel is stored in the registry and reapplied by
 * SetGridConfig on load.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Logic.BusinessLogic;
using Model;
using Model.View;
using Reports.Class;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using static SelraRio.BusinessLogic.FromToXRoleManager;
using static SelraRio.BusinessLogic.RoleManager;
using Utility;
using SelraRio.OtherCompaniesAPI;

namespace SelraRio.WarehouseUI
{
   public partial class FromTo : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private FromToManager objFromTo = new FromToManager();
        /// <summary>
        /// Loaded in the Load handler for the current user, product and this form's Name. btn_Click
        /// checks every clicked button's name against it, and the supplementary-info dialog uses
        /// its "btnEdit" entry to decide whether editing is allowed.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True only after EditMode and false after NewMode. DefaultMode leaves it unchanged, so
        /// the save branch can still read it after returning to default mode. It decides the saved
        /// ID, whether the duplicate-code check runs, whether external registration happens and
        /// which FromToID new role links carry.
        /// </summary>
        private bool EditBool;
        private FromToXRoleManager objFromToXRole = new FromToXRoleManager();
        private FromToPropertisManager objFromToPropertis = new FromToPropertisManager();
        /// <summary>
        /// Working copy of the role links for the record shown in the detail panel, bound to
        /// grdFromToXRole. FillFromToXRoleGrid replaces it from the database on each focus change.
        /// The add and delete role buttons change it in memory only, and the save branch writes it
        /// back.
        /// </summary>
        private List<clsFromToXRole> FromToXRolesList = new List<clsFromToXRole>();
        private WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        StateManager objState = new StateManager();
        CountyCityManager objCountyCity = new CountyCityManager();
        CityManager objCity = new CityManager();
        private List<Model.Table.StateCountyCityAndCity.CountyCityRow> lstCountyCities = new List<Model.Table.StateCountyCityAndCity.CountyCityRow>();
        private List<Model.Table.StateCountyCityAndCity.CityRow> lstCities = new List<Model.Table.StateCountyCityAndCity.CityRow>();
        /// <summary>
        /// False while FillGrid swaps the grid's data source. FillTexts checks it, so focus events
        /// raised during rebinding do not copy half-loaded rows into the detail fields.
        /// </summary>
        private bool IsEndGetData;
        /// <summary>
        /// Set while a column's values are copied from the check list into the spin edits and the
        /// grouping check box. The change handlers of those editors return early while it is set,
        /// so loading values does not write them back to the grid.
        /// </summary>
        private bool IschkListGridCol_SelectedIndexChanged;
        /// <summary>
        /// Drag state for grpGridConfig. The flag is set on a left mouse press and cleared on
        /// release, and iClick keeps the press point inside the panel so the panel follows the
        /// cursor without jumping.
        /// </summary>
        private bool clicked;
        private Point iOld;
        private Point iClick;

        public FromTo()
        {
            InitializeComponent();
            // The print action is hidden, and its text cleared, as soon as the designer controls
            // exist.
            btnAction.btnPrint.Visible = false;
            btnAction.btnPrint.Text = "";
        }

        /// <summary>
        /// Order matters here. The combos and mode are set first, then permissions are loaded.
        /// FillGrid must bind and configure the columns, including the added colFromToItem column,
        /// before SetGridConfig looks them up by name. Any exception, including a malformed saved
        /// layout from SetGridConfig, is reported by the catch below.
        /// </summary>
        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            try
            {
                // The hidden label takes the grid group panel's back color from the current skin.
                // When the skin gives no such element, the style is null and the label keeps its
                // designer color.
                var style = General.GetColorOfSkin(DevExpress.Skins.SkinProductId.Grid, "GridGroupPanel");
                if (style != null)
                {
                    lblFake.BackColor = style.BackColor2;
                }
                ToolTip toolTip1 = new ToolTip();
                toolTip1.AutoPopDelay = 5000;
                toolTip1.InitialDelay = 1000;
                toolTip1.ReshowDelay = 500;
                toolTip1.ShowAlways = true;

                toolTip1.SetToolTip(this.btnAddRoleToFromTo, "اضافه نمودن نقش به طرف حساب");
                toolTip1.SetToolTip(this.btnDeleteRoleFromFromTo, "حذف نقش از طرف حساب");

                // The pagination control is told which form owns it and does not show a
                // total-items label. Its page size comes from RowInPage, set in the designer.
                paginationCtrl.ParentFormName = nameof(FromTo);
                paginationCtrl.ShowTotalItemLabel = false;

                // Fills the area list and the company lookup before any row is shown, so FillTexts
                // can select an AreaID or FromToID that is already in the lists.
                objWarehouseInOutClass.FillcmbFromToAreaDEVEXPRESS(cmbArea);
                FillcmbCompany(cmbFromToCompany);

                FromToXRolesList.Clear();
                DefaultMode();
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                // Loads only when the grid is still empty. Mode 'Z' focuses the current row and
                // fills the detail panel and role grid from it.
                if (gridViewFromTo.RowCount == 0)
                {
                    FillGrid('Z');
                }
                SetGridConfig();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Handles every action button and btnGetFromAPI, choosing the branch by the sender's Name.
        /// btnAction.Cancel is reset on entry and set to true on each rejected or failed path. The
        /// wait cursor set here is always restored in the finally block.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                btnAction.Cancel = false;
                var btn = (SimpleButton)sender;
                // Permission is checked by button name, for example "btnSave", before any branch
                // runs. Without it a warning is shown and nothing else happens.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    btnAction.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    // New record: both type radios are unlocked, the fields are cleared and
                    // NewMode proposes the next code.
                    case "btnNew":
                        rdaCompany.Enabled = true;
                        rdaPersonal.Enabled = true;
                        ClearTexts();
                        NewMode();
                        txtCode.Focus();
                        break;
                    case "btnEdit":
                        if (gridViewFromTo.RowCount > 0)
                        {
                            // Editing needs a focused row whose ID is present and not below zero.
                            // Otherwise the action is cancelled without entering edit mode.
                            if (gridViewFromTo.GetFocusedRowCellValue("ID").IsNullOrDBNullOrEmpty() || gridViewFromTo.GetFocusedRowCellValue("ID").ToInt32() <= -1)
                            {
                                btnAction.Cancel = true;
                                break;
                            }

                            // The person/company type is locked while editing, so only new records
                            // can choose it.
                            rdaCompany.Enabled = false;
                            rdaPersonal.Enabled = false;

                            string idBeforeEdit = gridViewFromTo.GetFocusedRowCellValue("ID").ToString();
                            EditMode();
                            // For a person linked to a company, the company lookup becomes
                            // read-only when CheckFromToDoc returns true for the focused ID, and
                            // stays editable otherwise.
                            if (cmbFromToCompany.EditValue.ToInt32() > 0)
                            {
                                if (objFromTo.CheckFromToDoc(gridViewFromTo.GetFocusedRowCellValue("ID").ToString()))
                                {
                                    cmbFromToCompany.ReadOnly = true;
                                }
                                else
                                {
                                    cmbFromToCompany.ReadOnly = false;
                                }
                            }

                        }
                        else
                            btnAction.Cancel = true;
                        break;
                    case "btnSave":
                        {
                            // Save validation: a code is always required, a company needs a name,
                            // and a person needs at least a first or last name. Each failed check
                            // cancels the action and focuses the empty box.
                            if (CHK_IsNullTextBox(txtCode, "کد"))
                            {

                                if (rdaCompany.Checked && !CHK_IsNullTextBox(txtFirstCompanyName, "نام شرکت"))
                                {
                                    btnAction.Cancel = true;
                                    break;
                                }
                                else if (!rdaCompany.Checked &&
                                    txtFirstCompanyName.Text.IsNullOrEmpty() &&
                                    txtLastName.Text.IsNullOrEmpty())
                                {
                                    // This branch runs only when both names are empty, so the
                                    // first check always shows its prompt and returns false, and
                                    // the last-name prompt is not reached.
                                    if (CHK_IsNullTextBox(txtFirstCompanyName, "نام شخص"))
                                        CHK_IsNullTextBox(txtLastName, "نام خانوادگی شخص");
                                    btnAction.Cancel = true;
                                    break;
                                }

                                // "-1" marks a new record, either because no edit is in progress
                                // or because the grid is empty. Otherwise the focused row's ID is
                                // the one updated.
                                var id = gridViewFromTo.RowCount == 0 || EditBool == false ? "-1" : gridViewFromTo.GetFocusedRowCellValue("ID").ToString();
                                // The duplicate check runs for new records, and for edits whose
                                // code differs from the original code stored in txtCode.Tag by
                                // FillTexts. The comparison ignores case, so changing "a10" to
                                // "A10" is not treated as a change.
                                if (!EditBool || txtCode.Text.ToUpper() != txtCode.Tag.ToString().ToUpper())
                                {
                                    // The current page's list is searched first. Only when nothing
                                    // is found there does GetFromToByCode query the database.
                                    var duplicateFromTo = (grdfromToN.DataSource as List<Model.Table.FromTo.FromToRow>)?.FirstOrDefault(p => p.Code == txtCode.Text);
                                    if (duplicateFromTo == null)
                                        duplicateFromTo = objFromTo.GetFromToByCode(txtCode.Text).FirstOrDefault();
                                    if (duplicateFromTo != null)
                                    {
                                        // The duplicate is focused only when it is on the loaded
                                        // page. A record found only through the database gives
                                        // index -1, and focus stays where it is.
                                        int duplicateIndex = (grdfromToN.DataSource as List<Model.Table.FromTo.FromToRow>).IndexOf(duplicateFromTo);
                                        if (duplicateIndex > -1)
                                            gridViewFromTo.FocusedRowHandle = gridViewFromTo.GetRowHandle(duplicateIndex);
                                        rdsMessageBox.Show("کد تکراری است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                                        txtCode.Focus();
                                        btnAction.Cancel = true;
                                        break;
                                    }
                                }

                                // res stays null unless an external registration ran. The save
                                // calls below test res to choose between the typed code and the ID
                                // returned by the external system.
                                int CompanyID = 0;
                                Tuple<string, string> res = null;
                                Dictionary<string, dynamic> newHamkaranReturnFromToID = null;

                                // External registration happens only for new records and only when
                                // API companies are configured.
                                if (EditBool == false && ApiCompanyManager.ListAllApiCompany.Count > 0)
                                {
                                    foreach (var itmApiCompany in ApiCompanyManager.ListAllApiCompany)
                                    {
                                        // For each API company, the first warehouse-group method
                                        // whose UseFor map has key 1 set to true is used.
                                        var ApiCompanyMethod = ApiCompanyManager.ListAllApiCompanyMethod
                                                .FirstOrDefault(f => f.ApiCompanyID == itmApiCompany.CompanyID &&
                                                        f.MethodGroup == Model.Table.ApiCompanyModel.ApiMethodGroup.Warehouse &&
                                                        f.UseFor.ContainsKey(1) && f.UseFor[1]);
                                        // Only the company matching the restful enum value
                                        // registers the party. Any other matching company is
                                        // skipped in this branch.
                                        if (ApiCompanyMethod != null && itmApiCompany.CompanyID == Model.Table.ApiCompanyModel.ApiCompanyEnum.ApiHamkaranRestfull)
                                        {
                                            // The gender argument is parsed from the checked
                                            // radio's Tag ("true" for rdaMen, "false" for
                                            // rdaWoman). The company flag comes from rdaCompany.
                                            Hamkaran objHamkaran = new Hamkaran(itmApiCompany, ApiCompanyMethod);
                                            //عملیات درج اطلاعات در سیستم همکاران
                                            res = objHamkaran.GenerateParty(txtFirstCompanyName.Text, txtLastName.Text,
                                                txtFirstCompanyNameEng.Text, txtLastNameEng.Text,
                                                bool.Parse(rdaMen.Checked ? rdaMen.Tag.ToString() : rdaWoman.Tag.ToString()), rdaCompany.Checked,
                                                txtEconomicCode.Text, txtNationalID.Text);

                                            // A bare "[]" response means no party was returned,
                                            // and the thrown exception stops the save before
                                            // anything is stored locally.
                                            if (res.Item1 == "[]")
                                                throw new Exception("خطا در درج اطلاعات در سیستم همکاران");

                                            // The response is a one-element JSON array, so its
                                            // outer brackets are removed before it is parsed as a
                                            // single object: "[{\"ID\":7,...}]" becomes
                                            // "{\"ID\":7,...}".
                                            newHamkaranReturnFromToID = CommonManager.ToDictionaryFromJson<string, dynamic>(res.Item1.Replace("[{", "{").Replace("}]", "}"));
                                            // Any non-empty ValidationErrors array aborts the
                                            // save, and its text becomes the exception message.
                                            if (newHamkaranReturnFromToID["ValidationErrors"].ToString() != "[]")
                                                throw new Exception(newHamkaranReturnFromToID["ValidationErrors"].ToString());

                                            // The second call uses the detail code with the Title
                                            // and numeric ID returned by the first call. When
                                            // Item2 is "1", the message in Item1 is shown but the
                                            // save still goes ahead.
                                            res = objHamkaran.GeneratePartyDl(txtDetailCode.Text, newHamkaranReturnFromToID["Title"],
                                                    int.Parse(newHamkaranReturnFromToID["ID"].ToString()), rdaCompany.Checked);
                                            if (res.Item2 == "1")
                                                rdsMessageBox.Show(res.Item1);
                                        }
                                    }
                                }
                                // The ID returned by SaveFromTo is used below as the FromToID for
                                // the role links. An empty or non-positive area is sent as the
                                // literal "null". A new record is always active, and an edit keeps
                                // the focused row's Active value. A company gets a null last name
                                // and no parent company. A person's parent company is sent only
                                // when a positive ID is selected.
                                if (id == "-1")
                                {
                                    CompanyID = objFromTo.SaveFromTo(id, (res == null ? txtCode.Text : newHamkaranReturnFromToID["ID"].ToString()), txtFirstCompanyName.Text, (rdaCompany.Checked ? null : txtLastName.Text),
                                        txtFirstCompanyNameEng.Text, txtLastNameEng.Text, (cmbArea.EditValue.IsNullOrDBNullOrEmpty() || cmbArea.EditValue.ToInt32() < 1 ? "null" : cmbArea.EditValue.ToString()), General.ProductID.ToString(), "", "", "", "",
                                        (EditBool == false || gridViewFromTo.GetFocusedRowCellValue("Active").ToBoolean()), "", txtDetailCode.Text,
                                        bool.Parse(rdaMen.Checked ? rdaMen.Tag.ToString() : rdaWoman.Tag.ToString()), rdaCompany.Checked,
                                        txtEconomicCode.Text, txtPosition.Text, txtNationalID.Text, txtRegistrationNumber.Text,
                                        (rdaCompany.Checked || cmbFromToCompany.EditValue.IsNullOrDBNullOrEmpty() ||
                                         cmbFromToCompany.EditValue.ToInt32() < 1 ? null : cmbFromToCompany.EditValue.ToString()), "", txtComment.Text.Trim());
                                }
                                else
                                {
                                    // Update path, with the same argument rules as the insert
                                    // above, but id carries the focused row's ID.
                                    CompanyID = objFromTo.SaveFromTo(id,
                                        res == null ? txtCode.Text : newHamkaranReturnFromToID["ID"].ToString(), txtFirstCompanyName.Text, (rdaCompany.Checked ? null : txtLastName.Text),
                                        txtFirstCompanyNameEng.Text, txtLastNameEng.Text, (cmbArea.EditValue.IsNullOrDBNullOrEmpty() || cmbArea.EditValue.ToInt32() < 1 ? "null" : cmbArea.EditValue.ToString()), General.ProductID.ToString(), "", "", "", "",
                                        (EditBool == false || gridViewFromTo.GetFocusedRowCellValue("Active").ToBoolean()), "", txtDetailCode.Text,
                                        bool.Parse(rdaMen.Checked ? rdaMen.Tag.ToString() : rdaWoman.Tag.ToString()), rdaCompany.Checked,
                                        txtEconomicCode.Text, txtPosition.Text, txtNationalID.Text, txtRegistrationNumber.Text,
                                        (rdaCompany.Checked || cmbFromToCompany.EditValue.IsNullOrDBNullOrEmpty()
                                         || cmbFromToCompany.EditValue.ToInt32() < 1 ? null : cmbFromToCompany.EditValue.ToString()), "", txtComment.Text.Trim());
                                }

                                // Role links are replaced rather than merged. All existing links
                                // for the record are deleted and the in-memory list is
                                // bulk-inserted inside one transaction.
                                if (FromToXRolesList.Any())
                                {
                                    TransactionManager.BeginTransaction();
                                    try
                                    {
                                        // Deleting first makes the later insert the complete set,
                                        // so a role removed in the grid disappears from the
                                        // database.
                                        objFromToXRole.DeleteFromToXRoleByFromToID(CompanyID);
                                        List<clsFromToXRoleDbModel> lstFromToXRoleDbModel = new List<clsFromToXRoleDbModel>();
                                        foreach (clsFromToXRole itmFromToXRole in FromToXRolesList)
                                        {
                                            clsFromToXRoleDbModel objFromToXRoleDbModel = new clsFromToXRoleDbModel();
                                            objFromToXRoleDbModel = new clsFromToXRoleDbModel
                                            {
                                                RoleID = itmFromToXRole.RoleID,
                                                FromToID = CompanyID
                                            };
                                            lstFromToXRoleDbModel.Add(objFromToXRoleDbModel);
                                        }
                                        objFromToXRole.BulkInsertFromToXRole(lstFromToXRoleDbModel);
                                        TransactionManager.EndTransaction();
                                    }
                                    catch
                                    {
                                        // A failure while writing roles rolls back only this
                                        // transaction. The record saved above stays, and the save
                                        // continues without reporting the error.
                                        TransactionManager.RollBackTransaction();
                                    }
                                }
                                else if (EditBool)
                                    objFromToXRole.DeleteFromToXRoleByFromToID(CompanyID);
                                // After an edit that removes every role, the else branch above
                                // clears the stored links. The role grid is then reloaded from the
                                // database for the saved ID.
                                FillFromToXRoleGrid(CompanyID);
                                // A newly saved company is added to the lookup, so persons can be
                                // linked to it at once.
                                if (rdaCompany.Checked)
                                {
                                    FillcmbCompany(cmbFromToCompany);
                                }
                                // DefaultMode runs before the grid reload but does not touch
                                // EditBool, so the branch below still knows whether this was an
                                // edit.
                                DefaultMode();
                                // 'E' keeps the previous focus position. 'N' is given -1 as the
                                // new ID, which matches no row, so focus moves to the last row of
                                // the page.
                                if (EditBool)
                                    FillGrid('E', -1, objFromTo.GetStringFilterFromTo(txtfilter.Text));
                                else
                                    FillGrid('N', -1, objFromTo.GetStringFilterFromTo(txtfilter.Text));
                            }
                            else
                                btnAction.Cancel = true;
                        }
                        break;
                    // Delete removes the focused record inside a transaction. No confirmation is
                    // asked for in this handler.
                    case "btnDelete":
                        if (gridViewFromTo.RowCount > 0)
                        {
                            var id = gridViewFromTo.GetFocusedRowCellValue("ID").ToInt32();
                            // On failure the transaction is rolled back and a new exception with
                            // the same message is thrown, which the outer catch reports after
                            // cancelling the action.
                            TransactionManager.BeginTransaction();
                            try
                            {
                                objFromTo.DeleteFromTo(id.ToString());
                                TransactionManager.EndTransaction();
                            }
                            catch (Exception ex)
                            {
                                TransactionManager.RollBackTransaction();
                                throw new Exception(ex.Message);
                            }
                            // Mode 'D' moves focus one row up from the deleted row's position, or
                            // refreshes the first row when it was at the top.
                            FillGrid('D');
                        }
                        break;
                    // Cancel discards unsaved edits. The grid is reloaded with the current search
                    // text, and focusing a row refills the fields from stored data.
                    case "btnCancel":
                        DefaultMode();
                        if (!txtfilter.Text.IsNullOrEmpty())
                        {
                            var strFilter = objFromTo.GetStringFilterFromTo(txtfilter.Text);
                            FillGrid('Z', -1, strFilter);
                        }
                        else
                            FillGrid('Z');
                        break;
                    // Exports the rows the view holds: only the loaded page, after its current
                    // filter.
                    case "btnExcel":
                        {
                            var save = new SaveFileDialog();
                            save.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                            save.RestoreDirectory = true;
                            // FilterIndex is 1-based and follows the order of the Filter string: 1
                            // writes .xlsx, 2 writes .xls.
                            if (save.ShowDialog() == DialogResult.OK && save.FileName != "")
                                switch (save.FilterIndex)
                                {
                                    case 1:
                                        gridViewFromTo.ExportToXlsx(save.FileName);
                                        break;
                                    case 2:
                                        gridViewFromTo.ExportToXls(save.FileName);
                                        break;
                                }
                        }
                        break;
                    // Imports counterparties from every configured API company that has a
                    // warehouse method, then reloads the grid once at the end.
                    case "btnGetFromAPI":
                        if (ApiCompanyManager.ListAllApiCompany.Count > 0)
                        {
                            foreach (var itmApiCompany in ApiCompanyManager.ListAllApiCompany)
                            {
                                // Unlike the save branch, this lookup needs only key 1 in UseFor,
                                // not its value being true.
                                var ApiCompanyMethod = ApiCompanyManager.ListAllApiCompanyMethod
                                        .FirstOrDefault(f => f.ApiCompanyID == itmApiCompany.CompanyID &&
                                                f.MethodGroup == Model.Table.ApiCompanyModel.ApiMethodGroup.Warehouse &&
                                                f.UseFor.ContainsKey(1));
                                if (ApiCompanyMethod != null)
                                {
                                    // Each company enum value maps to its own client class. Enum
                                    // values without a branch are skipped.
                                    if (itmApiCompany.CompanyID == Model.Table.ApiCompanyModel.ApiCompanyEnum.ApiTadbir)
                                    {
                                        Tadbir objTadbir = new Tadbir(itmApiCompany, ApiCompanyMethod);
                                        objTadbir.GetAllCustomerInfo();
                                    }
                                    else if (itmApiCompany.CompanyID == Model.Table.ApiCompanyModel.ApiCompanyEnum.ApiNornevel)
                                    {
                                        Nornevel objNornevel = new Nornevel(itmApiCompany, ApiCompanyMethod);
                                        objNornevel.GetAllCustomerInfo();
                                    }
                                    else if (itmApiCompany.CompanyID == Model.Table.ApiCompanyModel.ApiCompanyEnum.ApiHesabfa)
                                    {
                                        Hesabfa objHesabfa = new Hesabfa(itmApiCompany, ApiCompanyMethod);
                                        // This client takes a row count, read from the default
                                        // value of the method's optional "Take" parameter.
                                        objHesabfa.GetAllCustomerInfo(ApiCompanyMethod.OptionalParameter["Take"].DefaultValue.ToInt32());
                                    }
                                    else if (itmApiCompany.CompanyID == Model.Table.ApiCompanyModel.ApiCompanyEnum.ApiSevenPro)
                                    {
                                        SevenPro objSevenPro = new SevenPro(itmApiCompany, ApiCompanyMethod);
                                        objSevenPro.GetProviders();
                                    }
                                    else if (itmApiCompany.CompanyID == Model.Table.ApiCompanyModel.ApiCompanyEnum.ApiNornevelRD)
                                    {
                                        NornevelRD objNornevelRD = new NornevelRD(itmApiCompany, ApiCompanyMethod);
                                        objNornevelRD.GetAllCustomerInfo();
                                    }
                                }
                            }
                            FillGrid('Z');
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // When the message matches one of two fixed texts, one of them the duplicate-code
                // warning, the form returns to default mode. Every other error only cancels the
                // action and leaves the editor open. Either way the error is then reported.
                if (ex.Message == "نام و نام خانوادگی طرف حساب تکراری می باشد" || ex.Message == "کد تکراری است")
                {
                    DefaultMode();
                }
                else
                    btnAction.Cancel = true;
                HandleException.GetError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens an empty record. The grid is locked, the detail, role and extra-detail panels are
        /// unlocked, and a fresh role list is bound.
        /// </summary>
        private void NewMode()
        {
            try
            {
                tabPane1.SelectedPage = tabNavigationPage1;
                grpDetail.Enabled = true;
                grdfromToN.Enabled = false;
                EditBool = false;
                cmbArea.EditValue = null;
                // The proposed code is the largest stored ID plus one, not the largest code.
                // Single-digit results get a leading zero: max ID 4 gives "05", max ID 41 gives
                // "42".
                var newCode = (Convert.ToInt64(objFromTo.GetMAxFromToID()) + 1).ToString();
                txtCode.Text = (newCode.Length == 1 ? "0" : "") + newCode;
                btnAddRoleToFromTo.Enabled = true;
                btnDeleteRoleFromFromTo.Enabled = true;
                grdFromToXRole.Enabled = true;
                // A new list instance is bound, so roles chosen for this record start empty and
                // are kept apart from the list the grid showed before.
                FromToXRolesList = new List<clsFromToXRole>();
                grdFromToXRole.DataSource = FromToXRolesList;
                grbFromToXRole.Enabled = true;
                cmbFromToCompany.ReadOnly = false;
                grpCompleteDetail.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Browsing mode: the grid is usable and every detail panel is read-only. EditBool is left
        /// unchanged, which the save branch depends on.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                tabPane1.SelectedPage = tabNavigationPage1;
                grdfromToN.Enabled = true;
                grpDetail.Enabled = false;
                grpCompleteDetail.Enabled = false;
                // Cleared in place, so the list bound to the role grid is emptied rather than
                // replaced.
                FromToXRolesList.Clear();
                btnAddRoleToFromTo.Enabled = true;
                btnDeleteRoleFromFromTo.Enabled = true;
                grdFromToXRole.Enabled = true;
                grbFromToXRole.Enabled = false;
                cmbFromToCompany.ReadOnly = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Unlocks the panels for the focused record. Fields are not reloaded here, because
        /// FillTexts has already filled them when the row got focus.
        /// </summary>
        private void EditMode()
        {
            try
            {
                grdfromToN.Enabled = false;
                grpDetail.Enabled = true;
                grpCompleteDetail.Enabled = true;
                EditBool = true;
                grbFromToXRole.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Loads one page and then restores focus by Mode. 'E' restores the previous handle, 'N'
        /// looks for newFromToID, 'D' moves one row up, and 'Z' refreshes whatever row is focused.
        /// Errors are rethrown to the caller.
        /// </summary>
        private void FillGrid(char Mode, int newFromToID = -1, string Filter = "", uint PageNo = 1, bool WithTotalRow = true)
        {
            try
            {
                // Held false until the new data source is bound, so focus events fired by the
                // rebinding do not fill the detail panel.
                IsEndGetData = false;
                int RowHandle = gridViewFromTo.FocusedRowHandle;
                // Returns a tuple of the page's DataTable and the total page count. The page size
                // is the pagination control's RowInPage.
                var dt = objFromTo.GetAllFromTo(Filter, (int)PageNo, WithTotalRow, paginationCtrl.RowInPage);
                paginationCtrl.TotalPage = dt.Item2;
                // A null table together with zero pages clears the grid. Any other result is
                // converted to a list of FromToRow.
                if (dt.Item1 == null && dt.Item2 == 0)
                    grdfromToN.DataSource = null;
                else
                    grdfromToN.DataSource = objFromTo.FillFromToList(dt.Item1);
                // Only past this point does FillTexts accept focus changes again, so the explicit
                // handler calls below fill the fields.
                IsEndGetData = true;
                // The focused handle is restored only when it lies inside 1..RowCount-1. For 0 or
                // a handle beyond the new row count, the focus handler is called directly for the
                // focused row instead.
                if (Mode == 'E')
                    if (RowHandle <= 0 || RowHandle >= gridViewFromTo.RowCount)
                        gridViewFromTo_FocusedRowChanged(gridViewFromTo, new FocusedRowChangedEventArgs(0, 0));
                    else
                        gridViewFromTo.FocusedRowHandle = RowHandle;
                else if (Mode == 'N')
                {
                    // Searches the loaded page for the new ID. When the ID is not there, focus
                    // goes to the last row.
                    int Index = -1;
                    var NewFromTo = (grdfromToN.DataSource as List<Model.Table.FromTo.FromToRow>)?.FirstOrDefault(f => f.ID == newFromToID);
                    if (NewFromTo != null)
                        Index = (grdfromToN.DataSource as List<Model.Table.FromTo.FromToRow>).IndexOf(NewFromTo);

                    gridViewFromTo.FocusedRowHandle = Index == -1 ? gridViewFromTo.RowCount - 1 : gridViewFromTo.GetRowHandle(Index);
                }
                else if (Mode == 'D')
                    if (RowHandle <= 0)
                        gridViewFromTo_FocusedRowChanged(gridViewFromTo, new FocusedRowChangedEventArgs(0, 0));
                    else
                        gridViewFromTo.FocusedRowHandle = RowHandle - 1;
                else if (Mode == 'Z')
                    gridViewFromTo_FocusedRowChanged(gridViewFromTo, new FocusedRowChangedEventArgs(0, 0));

                // Columns are looked up by field name, so each listed field must exist on
                // FromToRow. A missing one makes the indexer return null, and the property access
                // throws.
                gridViewFromTo.Columns["ID"].Visible = false;
                gridViewFromTo.Columns["FirstCompanyName"].Visible = false;
                gridViewFromTo.Columns["LastName"].Visible = false;
                gridViewFromTo.Columns["FirstCompanyNameEng"].Visible = false;
                gridViewFromTo.Columns["LastNameEng"].Visible = false;
                gridViewFromTo.Columns["NameEng"].Visible = false;
                gridViewFromTo.Columns["Gender"].Visible = false;
                gridViewFromTo.Columns["NationalID"].Visible = false;
                gridViewFromTo.Columns["RegistrationNumber"].Visible = false;
                gridViewFromTo.Columns["IsCompany"].Visible = false;
                gridViewFromTo.Columns["Code"].Caption = "كد";
                gridViewFromTo.Columns["Name"].Caption = "شخص / شرکت";
                gridViewFromTo.Columns["RolesName"].Caption = "نقش ها";
                gridViewFromTo.Columns["AreaName"].Caption = "ناحیه";
                gridViewFromTo.Columns["State"].Caption = "استان";
                gridViewFromTo.Columns["City"].Caption = "شهر";
                gridViewFromTo.Columns["Address"].Caption = "آدرس";
                gridViewFromTo.Columns["Email"].Caption = "ایمیل";
                gridViewFromTo.Columns["PhoneNumber"].Caption = "تلفن";
                gridViewFromTo.Columns["Mobile"].Caption = "موبایل";
                gridViewFromTo.Columns["Active"].Caption = "فعال";
                gridViewFromTo.Columns["CompanyOrPerson"].Caption = "نوع";
                gridViewFromTo.Columns["DetailCode"].Caption = "کد تفصیلی";
                gridViewFromTo.Columns["EconomicCode"].Caption = "کد اقتصادی";
                gridViewFromTo.Columns["AreaNameEng"].Visible = false;
                gridViewFromTo.Columns["AreaCode"].Visible = false;
                gridViewFromTo.Columns["IDName"].Visible = false;
                gridViewFromTo.Columns["FromToID"].Visible = false;
                // The combined name-and-company column takes the Name column's position, and Name
                // itself is hidden.
                gridViewFromTo.Columns["FromToNameAndCompany"].Caption = "شرکت - طرف حساب";
                gridViewFromTo.Columns["FromToNameAndCompany"].VisibleIndex = gridViewFromTo.Columns["Name"].VisibleIndex;
                gridViewFromTo.Columns["Name"].Visible = false;
                gridViewFromTo.Columns["FromToNameAndCompany"].Visible = true;
                gridViewFromTo.Columns["AreaID"].Visible = false;
                gridViewFromTo.Columns["CityID"].Visible = gridViewFromTo.Columns["CityEng"].Visible = false;
                gridViewFromTo.Columns["StateID"].Visible = gridViewFromTo.Columns["StateEng"].Visible = false;
                gridViewFromTo.Columns["PostalCode"].Caption = "کد پستی";
                gridViewFromTo.Columns["CompanyName"].Caption = "شرکت";
                gridViewFromTo.Columns["Position"].Caption = "سمت";
                gridViewFromTo.Columns["Comment"].Caption = "توضیحات";
                gridViewFromTo.Columns["CountyCityID"].Visible = false;

                // The supplementary-info column is unbound and is added only once. Later reloads
                // find it by Name and only reposition it.
                if (!gridViewFromTo.Columns.Any(x => x.Name == "colFromToItem"))
                {
                    GridColumn col = new GridColumn();
                    col.Name = "colFromToItem";
                    col.Caption = "اطلاعات تکمیلی";
                    col.Visible = true;
                    DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoFromToItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                    repoFromToItem.NullText = "عملیات";
                    repoFromToItem.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    // One dropdown item per property, ordered by ID, with the value ID and image
                    // index ID-1. ID 1 shows image 0 ("home_16x16") and ID 4 shows image 3
                    // ("mobilephone_16x16") from imageCollection1.
                    foreach (var itmFromToProperties in objFromToPropertis.GetFromToPropertisList().ToList().OrderBy(x => x.ID))
                    {
                        repoFromToItem.Items.Add(itmFromToProperties.Name, itmFromToProperties.ID, itmFromToProperties.ID - 1);
                    }
                    repoFromToItem.AppearanceDropDown.Options.UseTextOptions = true;
                    repoFromToItem.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
                    repoFromToItem.SmallImages = imageCollection1;
                    col.ColumnEdit = repoFromToItem;
                    gridViewFromTo.Columns.Add(col);
                    // The item picker never stores a value. Its handler opens a dialog and cancels
                    // the change.
                    repoFromToItem.EditValueChanging += repoFromToItem_EditValueChanging;
                }

                // Active is placed second to last and the action column last. With 40 columns,
                // these are visible indexes 38 and 39.
                gridViewFromTo.Columns["Active"].VisibleIndex = gridViewFromTo.Columns.Count - 2;
                gridViewFromTo.Columns.FirstOrDefault(x => x.Name == "colFromToItem").VisibleIndex = gridViewFromTo.Columns.Count - 1;

                gridViewFromTo.BestFitColumns();
                // The loop runs only while Code is still editable, so in practice once per form.
                // All columns become read-only except colActive, which stays editable at a fixed
                // width of 35, and colFromToItem.
                if (gridViewFromTo.Columns["Code"].ReadOnly == false)
                {
                    foreach (GridColumn column in gridViewFromTo.Columns)
                    {
                        if (column.Name != "colActive")
                            column.OptionsColumn.ReadOnly = true;
                        else
                        {
                            column.Width = 35;
                            column.OptionsColumn.FixedWidth = true;
                        }
                        if (column.Name == "colFromToItem")
                            column.OptionsColumn.ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown so each caller's own catch reports the error.
                throw ex;
            }
        }
        /// <summary>
        /// Empties the detail fields and the two lookups. The registration number and the radio
        /// buttons keep their current values.
        /// </summary>
        private void ClearTexts()
        {
            try
            {
                txtFirstCompanyName.Text = "";
                txtFirstCompanyNameEng.Text = "";
                cmbArea.EditValue = null;
                txtCode.Text = "";
                txtLastName.Text = "";
                txtLastNameEng.Text = "";
                txtEconomicCode.Text = "";
                txtPosition.Text = "";
                txtDetailCode.Text = "";
                cmbFromToCompany.EditValue = null;
                txtComment.Text = "";
                txtNationalID.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Copies the focused grid row into the detail panel and writes the position counter into
        /// the group caption.
        /// </summary>
        private void FillTexts()
        {
            try
            {
                // Runs only when exactly one row is selected and FillGrid has finished binding.
                // Otherwise the fields are cleared.
                if (gridViewFromTo.SelectedRowsCount == 1 && IsEndGetData)
                {
                    // ShowCompany or ShowPersonal is called before the radios are set, so the
                    // right fields are visible even when the radio state does not change and
                    // raises no event.
                    if (gridViewFromTo.GetFocusedRowCellValue("IsCompany").ToBoolean())
                    {
                        ShowCompany();
                        rdaCompany.Checked = true;
                        rdaPersonal.Checked = false;
                        txtRegistrationNumber.Text = gridViewFromTo.GetFocusedRowCellValue("RegistrationNumber").ToString();
                    }
                    else
                    {
                        ShowPersonal();
                        rdaCompany.Checked = false;
                        rdaPersonal.Checked = true;
                        txtLastName.Text = gridViewFromTo.GetFocusedRowCellValue("LastName").IsNullOrEmpty() ? "" : gridViewFromTo.GetFocusedRowCellValue("LastName").ToString();
                        txtLastName.Tag = txtLastName.Text;
                        txtLastNameEng.Text = gridViewFromTo.GetFocusedRowCellValue("LastNameEng").IsNullOrEmpty() ? "" : gridViewFromTo.GetFocusedRowCellValue("LastNameEng").ToString();
                        if (gridViewFromTo.GetFocusedRowCellValue("Gender").ToBoolean())
                        {
                            rdaMen.Checked = true;
                            rdaWoman.Checked = false;
                        }
                        else
                        {
                            rdaMen.Checked = false;
                            rdaWoman.Checked = true;
                        }
                        txtPosition.Text = gridViewFromTo.GetFocusedRowCellValue("Position").IsNullOrEmpty() ? "" : gridViewFromTo.GetFocusedRowCellValue("Position").ToString();
                        cmbFromToCompany.EditValue = gridViewFromTo.GetFocusedRowCellValue("FromToID").ToIntNull();
                    }
                    // The Tags keep the loaded code and name. The save branch compares txtCode.Tag
                    // with the edited text to decide whether the duplicate check is needed.
                    txtCode.Text = gridViewFromTo.GetFocusedRowCellValue("Code").ToString();
                    txtCode.Tag = gridViewFromTo.GetFocusedRowCellValue("Code").ToString();
                    txtFirstCompanyName.Text = gridViewFromTo.GetFocusedRowCellValue("FirstCompanyName").ToString();
                    txtFirstCompanyName.Tag = gridViewFromTo.GetFocusedRowCellValue("FirstCompanyName").ToString();
                    txtFirstCompanyNameEng.Text = gridViewFromTo.GetFocusedRowCellValue("FirstCompanyNameEng").ToString();
                    cmbArea.EditValue = gridViewFromTo.GetFocusedRowCellValue("AreaID").ToIntNull();
                    txtEconomicCode.Text = gridViewFromTo.GetFocusedRowCellValue("EconomicCode").ToString();
                    txtNationalID.Text = gridViewFromTo.GetFocusedRowCellValue("NationalID").ToString();
                    txtDetailCode.Text = gridViewFromTo.GetFocusedRowCellValue("DetailCode").ToString();
                    txtComment.Text = gridViewFromTo.GetFocusedRowCellValue("Comment").ToString();


                    // The counter is 1-based: focused handle 0 in a 25-row page shows "1/25".
                    grpDetail.Text = "طرف حساب انبار       " + (gridViewFromTo.FocusedRowHandle + 1) + "/" + gridViewFromTo.RowCount;
                }
                else
                {
                    // With no usable focus, the caption shows "1/n" when rows exist and "0/0" when
                    // the grid is empty.
                    ClearTexts();
                    grpDetail.Text = "طرف حساب انبار       " + (gridViewFromTo.RowCount > 0 ? "1/" : "0/") + gridViewFromTo.RowCount;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Every keystroke turns the text into a filter with GetStringFilterFromTo and reloads the
        /// first page with focus on the current row.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var strFilter = objFromTo.GetStringFilterFromTo(txtfilter.Text);
                FillGrid('Z', -1, strFilter);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Adds roles chosen in the modal RoleList dialog to the in-memory list. Nothing is stored
        /// until the record is saved.
        /// </summary>
        private void btnAddRoleToFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                RoleList frm = new RoleList();
                frm.ShowDialog();
                // Nothing happens when the dialog returns no selected roles.
                if (frm.SelectedRoles.Any())
                {
                    // New records use FromToID 0, and edits use the focused ID. The code and title
                    // always come from the focused grid row, even while a new record is being
                    // entered.
                    int FromToID = EditBool ? gridViewFromTo.GetFocusedRowCellValue("ID").ToInt32() : 0;
                    string FromToCode = gridViewFromTo.GetFocusedRowCellValue("Code").ToString();
                    string FromToTitle = gridViewFromTo.GetFocusedRowCellValue("Name").ToString();
                    foreach (var item in frm.SelectedRoles)
                    {
                        // A role is skipped when the list already has it for the same FromToID, so
                        // picking a role twice adds it once.
                        if (!FromToXRolesList.Where(x => x.RoleID == item.ID && x.FromToID == FromToID).Any())
                        {
                            FromToXRolesList.Add(new clsFromToXRole()
                            {
                                ID = 0,
                                RoleID = item.ID,
                                RoleCode = item.Code,
                                RoleTitle = item.Name,
                                FromToID = FromToID,
                                FromToCode = FromToCode,
                                FromToTitle = FromToTitle
                            });
                        }
                    }
                    // -9009 tells FillFromToXRoleGrid to show the in-memory list without reloading
                    // it from the database.
                    FillFromToXRoleGrid(-9009);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Removes the focused role link from the in-memory list only. The database changes when
        /// the record is saved.
        /// </summary>
        private void btnDeleteRoleFromFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                int FromToID = 0;
                if (EditBool)
                {
                    FromToID = gridViewFromTo.GetFocusedRowCellValue("ID").ToInt32();
                }
                int ID = grdViewFromToXRole.GetFocusedRowCellValue("ID").ToInt32();
                int RoleID = grdViewFromToXRole.GetFocusedRowCellValue("RoleID").ToInt32();
                var SelFromToXRole = new clsFromToXRole();
                // Matches on link ID, role ID and FromToID. Newly added links have ID 0, and
                // FromToID is 0 unless editing, the same rule used when they were added.
                SelFromToXRole = FromToXRolesList.FirstOrDefault(x => x.ID == ID && x.RoleID == RoleID &&
                                    x.FromToID == FromToID);
                // When no entry matches, FirstOrDefault gives null, Remove returns false and the
                // list stays as it is.
                FromToXRolesList.Remove(SelFromToXRole);
                FillFromToXRoleGrid(-9009);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Binds the role grid. Any fromToID other than the -9009 sentinel reloads FromToXRolesList
        /// from the database and drops unsaved role edits.
        /// </summary>
        private void FillFromToXRoleGrid(int fromToID)
        {
            try
            {
                // The empty list is bound first, so assigning FromToXRolesList afterwards always
                // changes the data source, even when it is the same instance as before.
                grdFromToXRole.DataSource = new List<clsFromToXRole>();
                if (fromToID != -9009)
                {
                    FromToXRolesList = objFromToXRole.GetListFromToXRoleByFromToID(fromToID);
                }
                grdFromToXRole.DataSource = FromToXRolesList;
                grdViewFromToXRole.Columns["ID"].Visible = false;
                grdViewFromToXRole.Columns["RoleID"].Visible = false;
                grdViewFromToXRole.Columns["FromToID"].Visible = false;
                grdViewFromToXRole.Columns["FromToID"].Visible = false;
                grdViewFromToXRole.Columns["FromToCode"].Visible = false;
                grdViewFromToXRole.Columns["FromToTitle"].Visible = false;
                grdViewFromToXRole.Columns["RoleCode"].Caption = "کد نقش";
                grdViewFromToXRole.Columns["RoleTitle"].Caption = "نام نقش";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در دریافت لیست نقش ها");
            }
        }
        /// <summary>
        /// Returns true when the box has text. When it is empty, it shows the given field name with
        /// a fixed suffix as a warning, focuses the box and returns false.
        /// </summary>
        private bool CHK_IsNullTextBox(System.Windows.Forms.rdsTextBox TB, string Name)
        {
            if (TB.Text.IsNullOrEmpty())
            {
                rdsMessageBox.Show(Name + " را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                TB.Focus();
                return false;
            }
            return true;
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Acts only on the radio that became checked. Unchecking the other radio also raises
        /// CheckedChanged and must not change the layout.
        /// </summary>
        private void rdaCompany_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdaCompany.Checked)
                {
                    ShowCompany();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Same rule as for the company radio: only the newly checked radio switches the layout.
        /// </summary>
        private void rdaPersonal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdaPersonal.Checked)
                {
                    ShowPersonal();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Person layout: last names, gender, position and parent-company fields are shown, and the
        /// registration number is hidden.
        /// </summary>
        private void ShowPersonal()
        {
            lblFirstCompanyName.Text = "نام :";
            lblFirstCompanyNameEng.Text = "نام انگلیسی :";
            txtLastName.Visible = true;
            lblLastName.Visible = true;
            txtLastNameEng.Visible = true;
            lblLastNameEng.Visible = true;
            pnlGender.Visible = true;
            lblCompany.Visible = true;
            cmbFromToCompany.Visible = true;
            lblNationalID.Text = "کد ملی :";
            // A person's national ID is limited to 10 characters. The company layout allows 64.
            txtNationalID.Properties.MaxLength = 10;
            lblPosition.Visible = true;
            txtPosition.Visible = true;
            lblRegistrationNumber.Visible = false;
            txtRegistrationNumber.Visible = false;
            lblGender.Visible = true;

            // The national ID moves to the registration-number column on the position row, a slot
            // that is empty in this layout.
            lblNationalID.Location = new Point() { X = this.lblRegistrationNumber.Location.X, Y = this.lblPosition.Location.Y };
            txtNationalID.Location = new Point() { X = this.txtRegistrationNumber.Location.X, Y = this.txtPosition.Location.Y };
        }
        /// <summary>
        /// Company layout: the person-only fields are hidden and the registration number is shown.
        /// </summary>
        private void ShowCompany()
        {
            lblFirstCompanyName.Text = "نام شرکت :";
            lblFirstCompanyNameEng.Text = "نام شرکت انگلیسی :";
            txtLastName.Visible = false;
            lblLastName.Visible = false;
            lblLastNameEng.Visible = false;
            txtLastNameEng.Visible = false;
            pnlGender.Visible = false;
            lblCompany.Visible = false;
            cmbFromToCompany.Visible = false;
            lblNationalID.Text = "شناسه ملی :";
            txtNationalID.Properties.MaxLength = 64;
            lblPosition.Visible = false;
            txtPosition.Visible = false;
            lblRegistrationNumber.Visible = true;
            txtRegistrationNumber.Visible = true;
            lblGender.Visible = false;
            // The national ID takes the place of the hidden parent-company lookup.
            lblNationalID.Location = new Point() { X = this.lblCompany.Location.X, Y = this.lblCompany.Location.Y };
            txtNationalID.Location = new Point() { X = this.cmbFromToCompany.Location.X, Y = this.cmbFromToCompany.Location.Y };

            // The registration number goes 24 pixels below the national ID, whatever position it
            // had before.
            lblRegistrationNumber.Location = new Point() { X = this.lblNationalID.Location.X, Y = this.lblNationalID.Location.Y + 24 };
            txtRegistrationNumber.Location = new Point() { X = this.txtNationalID.Location.X, Y = this.txtNationalID.Location.Y + 24 };
        }
        /// <summary>
        /// Binds a company lookup to the stored companies sorted by name, with the numeric ID as
        /// value and the name as text. The Code field feeds the popup's Code column.
        /// </summary>
        public void FillcmbCompany(GridLookUpEdit cmb)
        {
            try
            {
                var dt = objFromTo.GetCompanyFromTo();
                cmb.Properties.DisplayMember = "Company";
                cmb.Properties.ValueMember = "ID";
                // The data source is replaced only when rows exist. With no companies, the
                // previous list stays bound.
                if (dt.Rows.Count > 0)
                    cmb.Properties.DataSource = dt.Select("", "FirstCompanyName ASC").Select(S => new
                    {
                        ID = S["ID"].ToInt32(),
                        Company = S["FirstCompanyName"].ToString(),
                        Code = S["Code"].ToString()
                    }).ToList();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// On every focus change, the detail fields are refilled and then the role links of the
        /// newly focused record are loaded.
        /// </summary>
        private void gridViewFromTo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                FillTexts();

                // The role list is reloaded from the database, so unsaved role edits are lost when
                // focus moves.
                var formToID = gridViewFromTo.GetFocusedRowCellValue("ID").ToInt32();
                FillFromToXRoleGrid(formToID);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// When filtering moves focus to a row whose code differs from the one shown, the detail
        /// panel is refreshed.
        /// </summary>
        private void gridViewFromTo_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // With no focused row, the null-conditional gives null, which never equals the
                // text, so the panel is refreshed and cleared.
                if (gridViewFromTo.GetFocusedRowCellValue("Code")?.ToString() != txtCode.Text)
                {
                    gridViewFromTo_FocusedRowChanged(gridViewFromTo, new FocusedRowChangedEventArgs(0, 0));
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Only Active is editable among the bound columns. A change is sent to the database
        /// straight away through the record ID.
        /// </summary>
        private void gridViewFromTo_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                var selectedRow = (Model.Table.FromTo.FromToRow)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetFocusedRow();
                // Only the ID is passed to ChangeActiveFromToByID, not the new cell value.
                if (e.Column.FieldName == "Active" && !selectedRow.IsNullOrDBNull())
                {
                    objFromTo.ChangeActiveFromToByID(gridViewFromTo.GetFocusedRowCellValue("ID").ToString());
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void gridViewFromTo_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
        }
        private void FromTo_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the requested page with the current search text. Mode 'Z' refreshes the detail
        /// panel from the focused row.
        /// </summary>
        private void paginationCtrl_PageNoChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid(Mode: 'Z', newFromToID: -1, objFromTo.GetStringFilterFromTo(txtfilter.Text), WithTotalRow: true, PageNo: paginationCtrl.CurrentPageNo);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Prepares and shows the layout panel. The width range is 1 to 300, the position range is
        /// 0 up to the number of listed columns, and the list shows the columns with a caption.
        /// </summary>
        private void btnGridConfig_Click(object sender, EventArgs e)
        {
            try
            {
                spinEditColW.Properties.MinValue = 1;
                spinEditColW.Properties.MaxValue = 300;
                spinEditColVisIndex.Properties.MinValue = 0;
                // The columns themselves are bound, so the list's check marks follow each column's
                // Visible property.
                chkListGridCol.DataSource = gridViewFromTo.Columns.Where(w => !w.Caption.IsNullOrEmpty()).ToArray();
                chkListGridCol.DisplayMember = "Caption";
                chkListGridCol.ValueMember = "Name";
                chkListGridCol.CheckMember = "Visible";
                // The position limit is set after binding, because ItemCount is known only then.
                spinEditColVisIndex.Properties.MaxValue = chkListGridCol.ItemCount;
                grpGridConfig.Visible = true;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Applies a check change directly to the grid column's visibility.
        /// </summary>
        private void chkListGridCol_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            try
            {
                GridColumn selItem = ((GridColumn[])chkListGridCol.DataSource)[e.Index];
                // The change is refused when it would uncheck the last checked column, so at least
                // one column stays visible. It is also refused for a column whose Tag is
                // "ReadOnly".
                if ((chkListGridCol.CheckedItemsCount <= 1 && e.NewValue != CheckState.Checked) ||
                    (!gridViewFromTo.Columns[selItem.FieldName].Tag.IsNullOrEmpty() && gridViewFromTo.Columns[selItem.FieldName].Tag.ToString() == "ReadOnly"))
                    e.Cancel = true;
                else gridViewFromTo.Columns[selItem.FieldName].Visible = e.NewValue == CheckState.Checked;

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در تنظیمات جدول ", "");
            }
        }

        /// <summary>
        /// Loads the selected column's position, width and default-grouping state into the editors.
        /// </summary>
        private void chkListGridCol_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((chkListGridCol.SelectedItem).IsNull())
                    return;
                // Set around the updates so the editors' change handlers ignore these programmatic
                // values.
                IschkListGridCol_SelectedIndexChanged = true;
                GridColumn selItem = (GridColumn)chkListGridCol.SelectedItem;
                spinEditColVisIndex.Value = selItem.VisibleIndex;
                spinEditColW.Value = selItem.Width;
                // The grouping box is checked only when its Tag holds the selected column's Name.
                chkDefColGroupingGrid.Checked = (chkDefColGroupingGrid.Tag.IsNull() == false && chkDefColGroupingGrid.Tag.ToString() == selItem.Name);
                IschkListGridCol_SelectedIndexChanged = false;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در تنظیمات جدول ", "");
            }
        }

        /// <summary>
        /// Shared by both spin edits. The sender's Name decides whether the new value becomes the
        /// column's width or its visible index.
        /// </summary>
        private void spinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // Skips values pushed in by chkListGridCol_SelectedIndexChanged.
                if (IschkListGridCol_SelectedIndexChanged)
                    return;
                GridColumn selItem = (GridColumn)chkListGridCol.SelectedItem;
                if (selItem.IsNull())
                    return;
                if (selItem.Name == "Store")
                    selItem.Name = "StoreID";
                // Uses e.NewValue because the editor's own value has not changed yet during
                // EditValueChanging.
                if (((Control)sender).Name == "spinEditColW")
                    gridViewFromTo.Columns[selItem.FieldName].Width = e.NewValue.ToInt32();
                else if (((Control)sender).Name == "spinEditColVisIndex" && selItem.Name != "TrackingNo")
                    gridViewFromTo.Columns[selItem.FieldName].VisibleIndex = e.NewValue.ToInt32();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در تنظیمات جدول ", "");
            }
        }

        /// <summary>
        /// Marks or unmarks the selected column as the grid's default grouping column.
        /// </summary>
        private void chkDefColGroupingGrid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (IschkListGridCol_SelectedIndexChanged)
                    return;
                GridColumn selItem = (GridColumn)chkListGridCol.SelectedItem;
                if (selItem.IsNull())
                    return;
                // Checking stores the column's Name in the Tag and groups by that column at level
                // 0.
                if (chkDefColGroupingGrid.Checked)
                {
                    chkDefColGroupingGrid.Tag = selItem.Name;
                    // The column is found by removing "col" from its Name, so "colCity" groups the
                    // "City" field.
                    gridViewFromTo.Columns[selItem.Name.Replace("col", "")].GroupIndex = 0;
                }
                else if (chkDefColGroupingGrid.Tag.IsNull() == false && chkDefColGroupingGrid.Tag.ToString() == selItem.Name)
                {
                    // Unchecking ungroups only when the selected column is the one recorded in the
                    // Tag, then clears the Tag.
                    chkDefColGroupingGrid.Tag = "";
                    gridViewFromTo.Columns[selItem.Name.Replace("col", "")].GroupIndex = -1;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در تنظیمات جدول ", "");
            }
        }

        /// <summary>
        /// Stores the layout of every listed column in the registry and closes the panel.
        /// </summary>
        private void btnSaveGridConfig_Click(object sender, EventArgs e)
        {
            try
            {
                var strRes = "";
                foreach (GridColumn itm in (GridColumn[])chkListGridCol.DataSource)
                {
                    bool isDefColGroping = (chkDefColGroupingGrid.Tag.IsNull() == false && chkDefColGroupingGrid.Tag.ToString() == itm.Name);
                    // Each column adds "Name,Visible,Width,VisibleIndex,IsDefaultGroup|". A
                    // grouped column is saved with index -1, for example
                    // "colCity,True,120,-1,True|".
                    strRes += string.Format("{0},{1},{2},{3},{4}|", itm.Name, itm.Visible, itm.Width, isDefColGroping ? -1 : itm.VisibleIndex, isDefColGroping);
                }
                // The row-search switch is stored as the text "True" or "False" under its own
                // value name.
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_FromTo_GridConfig_ForRowSearch", tglRowSearch.IsOn ? true.ToString() : false.ToString(), true);
                // Substring removes the trailing "|" left by the last column.
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_FromTo_GridConfig", strRes.Substring(0, strRes.Length - 1), true);
                grpGridConfig.Visible = false;

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n خطا در ذخیره تنظیمات جدول ", "");
            }
        }

        /// <summary>
        /// Mirrors the switch state onto the grid's auto-filter row.
        /// </summary>
        private void tglRowSearch_Toggled(object sender, EventArgs e)
        {
            if (tglRowSearch.IsOn)
                gridViewFromTo.OptionsView.ShowAutoFilterRow = true;
            else
                gridViewFromTo.OptionsView.ShowAutoFilterRow = false;
        }

        /// <summary>
        /// Applies the stored layout to the grid. It must run after FillGrid has created and named
        /// the columns.
        /// </summary>
        private void SetGridConfig()
        {
            if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_FromTo_GridConfig")))
            {
                var strCfg = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_FromTo_GridConfig");
                // Entries are separated by "|". Empty entries are dropped, so a trailing separator
                // is harmless.
                var arrLines = strCfg.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var itmLine in arrLines)
                {
                    var itmCol = itmLine.Split(new char[] { ',' });
                    // Each entry needs exactly five fields. Any other count throws, and the
                    // caller's catch reports it.
                    if (itmCol.Length != 5)
                        throw new Exception("تنظیمات جدول نامعتبر\n مجدد تنظیم شود");
                    // Only columns that exist and have a caption are changed. Entries for unknown
                    // names are ignored.
                    if (gridViewFromTo.Columns.Select(s => s.Name).Contains(itmCol[0]) &&
                        (!gridViewFromTo.Columns.ColumnByName(itmCol[0])?.Caption.IsNullOrEmpty() ?? false))
                    {
                        gridViewFromTo.Columns.ColumnByName(itmCol[0]).Visible = itmCol[1].ToBoolean();
                        gridViewFromTo.Columns.ColumnByName(itmCol[0]).Width = itmCol[2].ToInt32();
                        gridViewFromTo.Columns.ColumnByName(itmCol[0]).VisibleIndex = itmCol[3].ToInt32();
                        // The flagged column is grouped at level 0 and recorded in the checkbox's
                        // Tag, so the layout panel shows it as the default grouping.
                        if (itmCol[4].ToBoolean())
                        {
                            gridViewFromTo.Columns.ColumnByName(itmCol[0]).GroupIndex = 0;
                            chkDefColGroupingGrid.Tag = itmCol[0];
                        }
                    }
                }
            }
            // With no stored value, the switch and the auto-filter row keep their designer
            // defaults.
            if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_FromTo_GridConfig_ForRowSearch")))
            {
                var strTglRowSearch = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_FromTo_GridConfig_ForRowSearch");
                if (strTglRowSearch.ToBoolean())
                {
                    tglRowSearch.IsOn = true;
                    gridViewFromTo.OptionsView.ShowAutoFilterRow = true;
                }
                else
                {
                    tglRowSearch.IsOn = false;
                    gridViewFromTo.OptionsView.ShowAutoFilterRow = false;
                }
            }
        }

        /// <summary>
        /// Closes the panel without saving. Changes already applied to the grid stay for this
        /// session but are not written to the registry.
        /// </summary>
        private void btnHideGridConfig_Click(object sender, EventArgs e)
        {
            grpGridConfig.Visible = false;
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A left press starts a drag and records where inside the panel it happened.
        /// </summary>
        private void grpGridConfig_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point point = ConvertFromChildToForm(e.X, e.Y, grpGridConfig);
                iOld.X = point.X;
                iOld.Y = point.Y;
                iClick.X = e.X;
                iClick.Y = e.Y;
                clicked = true;
            }
        }
        /// <summary>
        /// e is relative to the panel, so adding Left and Top gives the pointer in form
        /// coordinates. Subtracting the press point keeps the grabbed spot under the cursor:
        /// pressing at X 10 on a panel at Left 200 and moving to e.X 30 gives p.X 230 and a new
        /// Left of 220.
        /// </summary>
        private void grpGridConfig_MouseMove(object sender, MouseEventArgs e)
        {
            if (clicked)
            {
                Point p = new Point();
                p.X = e.X + grpGridConfig.Left;
                p.Y = e.Y + grpGridConfig.Top;

                grpGridConfig.Left = p.X - iClick.X;
                grpGridConfig.Top = p.Y - iClick.Y;
            }
        }
        /// <summary>
        /// Adds the control's Left and Top. That converts to its parent's coordinates, which for
        /// grpGridConfig is the form.
        /// </summary>
        private System.Drawing.Point ConvertFromChildToForm(int x, int y, Control control)
        {
            return new Point(x + control.Left, y + control.Top);
        }

        /// <summary>
        /// Releasing any button ends the drag.
        /// </summary>
        private void grpGridConfig_MouseUp(object sender, MouseEventArgs e)
        {
            clicked = false;
        }
        /// <summary>
        /// Picking an item in the supplementary-info column opens the matching definition dialog
        /// for the focused record. The picker's own value is always discarded.
        /// </summary>
        private void repoFromToItem_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                var fromToID = gridViewFromTo.GetFocusedRowCellValue("ID").ToInt32();
                // Runs only for a positive item value and a saved record with a positive ID.
                if (e.NewValue.ToInt32() > 0 && fromToID > 0)
                {
                    var lst = objFromToPropertis.GetFromToPropertisList().ToList();
                    var DefinitionTitle = "تعریف اطلاعات تکمیلی (" + lst.FirstOrDefault(x => x.ID == e.NewValue.ToInt32()).Name + ") برای : " + gridViewFromTo.GetFocusedRowCellValue("FromToNameAndCompany").ToString();
                    FromToItemDefinition frmFromToItemDefinition;
                    // Item IDs 1 to 4 map to address, postal code, URL and mobile number. The
                    // dialog gets edit rights only when the user may use btnEdit.
                    switch (e.NewValue.ToInt32())
                    {
                        case 1:
                            frmFromToItemDefinition = new FromToItemDefinition(SharedLibrary.Enum.FromToPropType.Address, fromToID, General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"), DefinitionTitle);
                            break;
                        case 2:
                            frmFromToItemDefinition = new FromToItemDefinition(SharedLibrary.Enum.FromToPropType.PostalCode, fromToID, General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"), DefinitionTitle);
                            break;
                        case 3:
                            frmFromToItemDefinition = new FromToItemDefinition(SharedLibrary.Enum.FromToPropType.URL, fromToID, General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"), DefinitionTitle);
                            break;
                        case 4:
                            frmFromToItemDefinition = new FromToItemDefinition(SharedLibrary.Enum.FromToPropType.MobileNumber, fromToID, General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"), DefinitionTitle);
                            break;
                        default:
                            // Any other ID throws, and the catch below reports the error.
                            throw new ArgumentOutOfRangeException(nameof(e));
                    }

                    // Modal, so the refresh below runs only after the dialog has closed.
                    frmFromToItemDefinition.ShowDialog();

                    //اعمال/اصلاح تغییرات روی فرم
                    var obj = gridViewFromTo.GetRow(gridViewFromTo.FocusedRowHandle);
                    // The record is re-read alone (page 1, one row, filtered by its ID), and its
                    // contact and location fields are copied onto the bound row object. This
                    // updates the row without reloading the whole page.
                    if (obj != null)
                    {
                        Model.Table.FromTo.FromToRow fromToRow = null;
                        DataTable dtFromTo = objFromTo.GetAllFromTo($" AND FromTo.ID={fromToID}", 1, false, 1).Item1;
                        if (dtFromTo != null)
                        {
                            fromToRow = objFromTo.FillFromToList(dtFromTo).FirstOrDefault();
                        }

                        // When the record cannot be read back, the row keeps its old values.
                        if (fromToRow != null)
                        {
                            (obj as Model.Table.FromTo.FromToRow).Address = fromToRow.Address;
                            (obj as Model.Table.FromTo.FromToRow).PostalCode = fromToRow.PostalCode;
                            (obj as Model.Table.FromTo.FromToRow).StateID = fromToRow.StateID;
                            (obj as Model.Table.FromTo.FromToRow).State = fromToRow.State;
                            (obj as Model.Table.FromTo.FromToRow).StateEng = fromToRow.StateEng;
                            (obj as Model.Table.FromTo.FromToRow).CityID = fromToRow.CityID;
                            (obj as Model.Table.FromTo.FromToRow).City = fromToRow.City;
                            (obj as Model.Table.FromTo.FromToRow).CityEng = fromToRow.CityEng;
                            (obj as Model.Table.FromTo.FromToRow).CountyCityID = fromToRow.CountyCityID;
                            (obj as Model.Table.FromTo.FromToRow).Email = fromToRow.Email;
                            (obj as Model.Table.FromTo.FromToRow).PhoneNumber = fromToRow.PhoneNumber;
                            (obj as Model.Table.FromTo.FromToRow).Mobile = fromToRow.Mobile;
                            // Tells the view that the focused row's data has changed.
                            gridViewFromTo.UpdateCurrentRow();
                        }
                    }
                }
                // The change is always cancelled, so the cell goes back to its null text and the
                // same item can be picked again.
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
