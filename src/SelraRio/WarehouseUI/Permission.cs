/*
 * A form for entering and editing one warehouse permission document, whose kind (import, export,
 * produce, transfer or exit) is fixed by the PermissionFormType given to the constructor. The
 * constructor adjusts captions and buttons per kind, and clears the per-line property ID when the
 * product settings do not enable it for that kind. Load sets up the form, fills the document-type
 * combo and reads any saved grid column layout into lstGridOptionCol, which later line queries
 * use. Finding a permission goes from the browser dialog into LoadDataToForm, which fills the
 * header, sets PermissionID and calls ShowDocInformations to copy the queried lines into grid
 * rows. Add and Delete then edit grid lines, using PermissionID, EditBool and DraftedPermission to
 * decide what is allowed.
 */
using DevExpress.XtraBars.Ribbon;
using SelraRio.BusinessLogic;
using Janus.Windows.GridEX;
using Model.Table;
using Model.Table.ApiCompanyModel;
using Model.View;
using SharedLibrary;
using SharedLibrary.BOM;
using SharedLibrary.Enum;
using SharedLibrary.GridOption;
using SharedLibrary.Permission.DocTypeXPermission;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility;
using Utility.Classes;
using CustomControls;

namespace SelraRio.WarehouseUI
{
    public partial class Permission : RibbonForm
    {
        /// <summary>
        /// Set by LoadDataToForm to the loaded permission's ID, or to -1 when nothing was found;
        /// the serial checks in btnDelete_Click query by this value.
        /// </summary>
        private int PermissionID { get; set; }
        private int ChildPermissionID { get; set; }
        /// <summary>
        /// Only a default; the constructor always overwrites it with the kind passed in.
        /// </summary>
        private SharedLibrary.Enum.PermissionFormType PermissionType { get; set; } = PermissionFormType.Export;
        /// <summary>
        /// When null, ShowDocInformations skips the TypesID column when copying line data.
        /// </summary>
        private int? PropIDForPermissionLine { get; set; }
        private PermissionManager objPermission;
        private FromToManager objFromTo = new FromToManager();
        private GoodManager objGood = new GoodManager(General.ProductID);

        private UsersManager objUser = new UsersManager();
        private GoodCodeManager objGoodCode = new GoodCodeManager();
        private SharedLibrary.Product.ViewModel dtProduct = new SharedLibrary.Product.ViewModel();
        Reports.Class.PrintReportPermission PrintRepPermission = new Reports.Class.PrintReportPermission();
        GridOptionManager objGridOptionManager = new GridOptionManager();
        SuppliesManager objSuppliesSys = new SuppliesManager();
        BillOfMaterialsManager objBom = new BillOfMaterialsManager();
        WarehouseInOutClass ObjWareHouseInOut = new WarehouseInOutClass();
        DocTypeXPermissionManager ObjDocTypeXPermission = new DocTypeXPermissionManager();
        public Dictionary<string, string> Parameters;
        /// <summary>
        /// -1 means no store is chosen; btnFindRequest_Click turns a DestinationStoreID of -1 into
        /// null for the browser.
        /// </summary>
        private int StoreID = -1, DestinationStoreID = -1;
        private string StoreCode = "-1", DestinationStoreCode = "-1";
        /// <summary>
        /// ActivePeriodIDThisStore is passed to the permission browser and to the line queries in
        /// ShowDocInformations.
        /// </summary>
        private int ValidPeriodIDThisStore = -1, ActivePeriodIDThisStore = -1;
        (
            (
                bool IsCheckGoodCode,
                string StoreName,
                bool CheckQC
            ) storeModel,
            (
                bool IsCheckGoodCode,
                string StoreName,
                bool CheckQC
            ) destinationStoreModel
        ) SelectedStore = (
                        (
                     false,
                     "",
                     false
                        ),
                        (
                         false,
                     "",
                     false
                        )
                    );
        /// <summary>
        /// When EditBool is true, adding lines needs an admin user and a permission that is not
        /// drafted, and deleting the last saved line offers to delete the whole permission.
        /// </summary>
        bool EditBool, selectedStore, InsertWithDiffrenceColumn;
        List<ButtonPermission> lstButtonPermission;
        List<GridOptionModel> lstGridOptionCol = new List<GridOptionModel>();
        /// <summary>
        /// Passed to ReadXML as the fixed columns when the saved grid layout is read.
        /// </summary>
        string[] fixcol = new string[] { "Count", "TypesID", "NotAllowedLoading" };
        bool OnlyEditComment;
        string fileName = "";
        /// <summary>
        /// Copied from the loaded permission; chkDrafted shows the inverse of this flag.
        /// </summary>
        bool DraftedPermission;
        GoodsBrowser frmGoodsBrowser;
        /// <summary>
        /// Fixes the form kind and creates the PermissionManager for it, then sets per-kind
        /// captions and button visibility.
        /// </summary>
        public Permission(SharedLibrary.Enum.PermissionFormType _FormType)
        {
            InitializeComponent();
            lblTotalOfPermissionLine.BackColor = lblTotalOfPermissionLineTitle.BackColor = grdPermission.BackgroundColor;
            objPermission = new PermissionManager(_FormType);
            PermissionType = _FormType;
            // The kind's name makes the layout file name, for example "PermissionExport" for the
            // Export kind; Load checks for this file in the settings directory.
            fileName = "Permission" + PermissionType.ToString();
            dtProduct = ProductManager.Product;
            PropIDForPermissionLine = dtProduct.PropIDForPermissionLine;
            var ActivePropIDForPermissionLine = dtProduct.ActivePropIDForPermissionLine;
            switch (PermissionType)
            {
                case SharedLibrary.Enum.PermissionFormType.Import:
                    tlsAllLineNotAllowedLoading.Text = "تخلیه نگردد";
                    // Each kind reads its own slot of ActivePropIDForPermissionLine: Import uses
                    // index 1, Produce index 2, and Export, exit and transfer use index 0. When
                    // the slot is false the per-line property is turned off for this form.
                    if ((PropIDForPermissionLine != null) && (!ActivePropIDForPermissionLine[1].ToBoolean()))
                        PropIDForPermissionLine = null;
                    btnAddSerialToPermission.Visible = false;
                    btnAddSerialToPermission.Tag = "InVis";
                    break;

                case SharedLibrary.Enum.PermissionFormType.PermissionEntryFPermissionExit:
                    tlsAllLineNotAllowedLoading.Text = "عدم بارگیری";
                    if ((PropIDForPermissionLine != null) && (!ActivePropIDForPermissionLine[0].ToBoolean()))
                        PropIDForPermissionLine = null;

                    btnAddSerialToPermission.Visible = false;
                    btnAddSerialToPermission.Tag = "InVis";
                    break;

                case SharedLibrary.Enum.PermissionFormType.Produce:
                    tlsAllLineNotAllowedLoading.Text = "تولید نگردد";
                    if ((PropIDForPermissionLine != null) && (!ActivePropIDForPermissionLine[2].ToBoolean()))
                        PropIDForPermissionLine = null;
                    btnAddSerialToPermission.Visible = false;
                    btnAddSerialToPermission.Tag = "InVis";
                    break;

                case SharedLibrary.Enum.PermissionFormType.Export:
                    tlsAllLineNotAllowedLoading.Text = "عدم بارگیری";
                    if ((PropIDForPermissionLine != null) && (!ActivePropIDForPermissionLine[0].ToBoolean()))
                        PropIDForPermissionLine = null;
                    break;

                case SharedLibrary.Enum.PermissionFormType.TransferInCommand:
                    tlsAllLineNotAllowedLoading.Text = "عدم بارگیری";
                    btnAddSerialToPermission.Visible = false;
                    btnAddSerialToPermission.Tag = "InVis";
                    btnDeleteSerialDGV.Visible = btnDeleteAllSerialPermission.Visible = false;
                    btnDeleteSerialDGV.Tag = btnDeleteAllSerialPermission.Tag = "Invis";
                    // Transfer permissions also hide the serial delete buttons and the add and
                    // delete line tools, so lines cannot be added or removed from the grid
                    // toolbar.
                    tlsAdd.Visible = tlsDel.Visible = false;
                    if ((PropIDForPermissionLine != null) && (!ActivePropIDForPermissionLine[0].ToBoolean()))
                        PropIDForPermissionLine = null;
                    break;
            }
            // The print button is hidden for every kind.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Tag = "InVis";
        }
        #region Load
        /// <summary>
        /// Puts the form into its default mode before anything else, then fills the combos and
        /// buttons, loads the user's button permissions and applies any saved grid layout.
        /// </summary>
        private void RequestAndPermissions_Load(object sender, EventArgs e)
        {
            try
            {
                DefaultMode();
                SetCmbDocType();
                // The sync button shows only when the product flag is set and true; a null flag
                // hides it.
                btnSyncData.Visible = !dtProduct.ShowBtnSyncInPermission.IsNull() && dtProduct.ShowBtnSyncInPermission.ToBoolean();
                // The comparison with true turns a null API method list into false, so the button
                // shows only when some Stock-group method has key 5 in UseFor.
                btnSyncDataFromAPI.Visible = ApiCompanyManager.ListAllApiCompanyMethod?.Any(f => f.MethodGroup == ApiMethodGroup.Stock && f.UseFor.ContainsKey(5)) == true;
                DateTimeSelectorRequest.Text = DateTime.Now.ToPersianDate();
                // The line action toolbar is enabled only when both the Edit and New buttons are
                // disabled.
                tlsAction.Enabled = !btnActions.btnEdit.Enabled && !btnActions.btnNew.Enabled;

                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                if (PermissionType == PermissionFormType.Produce)
                {
                    label2.Visible = false;
                    txtYear.Visible = false;
                    lblDocInfo.Visible = false;
                }
                FillPopupMenu4btnPrint();

                // With no saved layout file, lstGridOptionCol stays an empty list and the grid
                // keeps its default row height.
                if (File.Exists(objGridOptionManager.SettingDirectory + "\\" + fileName))
                {
                    var grdOption = objGridOptionManager.ReadXML(fileName, fixcol);
                    lstGridOptionCol = grdOption.Items;
                    grdPermission.RowTemplate.Height = grdOption.DGV_RowHeight;
                }
                grdPermission.TopLeftHeaderCell.Value = "ردیف";
                grdPermission.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #region SetCmbDocType
        /// <summary>
        /// Import and Export fill the document-type combo, differing only in the last argument (1
        /// for Import, -1 for Export). Every other kind hides the combo and its label.
        /// </summary>
        void SetCmbDocType()
        {
            try
            {
                if (PermissionType == PermissionFormType.Import || PermissionType == PermissionFormType.Export)
                {
                    if (PermissionType == PermissionFormType.Import)
                        ObjWareHouseInOut.FillcmbDocType(cmbDocType, 1, false, false, 1);
                    else if (PermissionType == PermissionFormType.Export)
                        ObjWareHouseInOut.FillcmbDocType(cmbDocType, 1, false, false, -1);
                }
                else
                {
                    lblDocType.Visible = false;
                    cmbDocType.Visible = false;
                    // The comment label takes the hidden label's position, and the comment box
                    // keeps its X but moves to the same Y, so no gap is left.
                    int x1 = lblDocType.Location.X;
                    int y1 = lblDocType.Location.Y;
                    lblComment.Location = new System.Drawing.Point(x1, y1);
                    txtComment.Location = new System.Drawing.Point(txtComment.Location.X, y1);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion SetCmbDocType
        #endregion
        public int UserID
        {
            get { return General.CurrentUserID; }
        }

        #region Add
        /// <summary>
        /// Adds a new grid line. In edit mode only an admin working on a permission that is not
        /// drafted may add; an admin on a drafted permission is still blocked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (EditBool)
                {
                    if (!(General.CurrentUserIsAdmin && !DraftedPermission))
                    {
                        rdsMessageBox.Show(@"به دلیل وجود سریال امکان ویرایش وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // After the new record is made, the Count cell of the current row is selected so
                // entry can start there.
                MakeNewRecord(true);
                if (grdPermission.CurrentRow != null)
                {
                    grdPermission.CurrentRow.Cells["Count"].Selected = true;
                }
                // For new Produce permissions with either auto-request flag set, the RevisionID
                // column is shown; ShowDocInformations hides it again for loaded permissions.
                if (!EditBool)
                {
                    if (dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission || dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission)
                    {
                        if (PermissionType == PermissionFormType.Produce)
                            grdPermission.Columns["RevisionID"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removes the current grid line, first checking serial rules when the permission has any
        /// serials at all.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPermission.CurrentRow == null)
                {
                    return;
                }
                // With no serials in the whole permission these checks are skipped, so any user
                // can delete.
                if (objPermission.GetCountOfAllSerialsInPermissionByPermissionID(PermissionID.ToString()).ToInt32() > 0)
                {
                    // One slot per reason. Slots left null join as empty strings, so the message
                    // lists only the reasons that apply.
                    var errorText = new string[3];
                    if (!General.CurrentUserIsAdmin)
                        errorText[0] = @"کاربر با دسترسی مدیر مجوز حذف دارد";
                    if (DraftedPermission)
                        errorText[1] = @"مجوز بسته شده است و نمی توان سطرهای آن را حذف کرد";
                    if (objPermission.GetCountOfSerialsInPermissionLineByPermissionLineID(grdPermission.CurrentRow.Cells["PermissionLineID"].Value?.ToString()) > 0)
                        errorText[2] = @"به دلیل وجود سریال امکان حذف وجود ندارد";

                    // Any reason blocks the delete. For example, an admin on an open permission
                    // deleting a line with no serials leaves all three slots null and goes on.
                    if (errorText.Any(c => c?.Length > 0))
                    {
                        rdsMessageBox.Show(string.Join("\n", errorText), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                int RowIndex = grdPermission.CurrentCell.RowIndex;
                // A row with no PermissionLineID was never saved, so it is only removed from the
                // grid. Saved rows are deleted through the manager first, then removed.
                if (grdPermission.CurrentRow.Cells["PermissionLineID"].Value == null)
                {
                    grdPermission.Rows.RemoveAt(RowIndex);
                }
                else
                {
                    if (EditBool)
                    {
                        // In edit mode, deleting the only row offers to delete the whole
                        // permission. The method returns whether or not the user agrees, so that
                        // row is never deleted on its own.
                        if (grdPermission.RowCount == 1)
                        {
                            if (rdsMessageBox.Show(@"با حذف این ردیف مجوز نیز حذف میگردد آیا ادامه میدهید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                DeleteAction();
                                SendKeys.Send("{ESC}");
                            }
                            return;
                        }
                    }
                    string PermissionLineID = grdPermission.CurrentRow.Cells["PermissionLineID"].Value.ToString();
                    objPermission.DeletePermissionLineByID(PermissionLineID);
                    grdPermission.Rows.RemoveAt(RowIndex);
                }
                // After any removal the total is recomputed and the row header values are cleared.
                SetTotalOfPermissionLine();
                for (int i = 0; i < grdPermission.Rows.Count; i++)
                {
                    grdPermission.Rows[i].HeaderCell.Value = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion

        #region btnFindRequest Click
        /// <summary>
        /// Opens the browser modally near this form, filtered by the active period, the destination
        /// store (or null) and the form kind. It then loads whatever the browser left in
        /// GridPermissionInfo; a null result makes LoadDataToForm reset PermissionID to -1.
        /// </summary>
        private void btnFindRequest_Click(object sender, EventArgs e)
        {
            try
            {
                PermissionBrowser PermissionsBrowser = new PermissionBrowser(ActivePeriodIDThisStore, DestinationStoreID == -1 ? (int?)null : DestinationStoreID, "PermissionBrowser" + Name, false, PermissionType);
                PermissionsBrowser.Top = Top + 100;
                PermissionsBrowser.Left = Left + 50;
                PermissionsBrowser.ShowDialog();
                // The wait cursor set here is restored in the finally block, even when loading
                // fails.
                Cursor.Current = AdvancedCursors.WaitCursor01;
                LoadDataToForm(PermissionsBrowser.GridPermissionInfo, false);
                PermissionsBrowser.Dispose();
                PermissionsBrowser = null;
                return;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the form from one permission's header and then its lines. When
        /// userEnterPermissionNo is true and nothing is found, it throws so the caller can report
        /// the typed number.
        /// </summary>
        private void LoadDataToForm(GridPermission gridPermissionInfo, bool userEnterPermissionNo)
        {
            string PermissionNoForError = "";
            // The typed number is captured before DefaultMode runs, so the not-found message can
            // still quote it.
            if (userEnterPermissionNo)
                PermissionNoForError = txtPermissionNo.Text;
            DefaultMode();
            // The null-conditional check sends a null gridPermissionInfo to the not-found branch,
            // as well as an ID of zero or less.
            if (gridPermissionInfo?.PermissionID > 0)
            {
                DateTimeSelectorRequest.Text = gridPermissionInfo.PermissionDate.ToString();
                txtPermissionNo.Tag = txtPermissionNo.Text = gridPermissionInfo.PermissionNo;
                txtComment.Text = gridPermissionInfo.Comment;
                DraftedPermission = gridPermissionInfo.DraftedPermission;
                chkDrafted.IsOn = !gridPermissionInfo.DraftedPermission;
                // When FromToID is -10, the target is shown by filling and selecting the store
                // combo. Otherwise, when no destination store is set, the target name is shown and
                // its ID kept in the text box Tag; if a destination store is set, only the combo
                // selection changes.
                if (gridPermissionInfo.FromToID == -10)
                {
                    new WarehouseInOutClass().FillcmbStore(cmbStoreTo, false);
                    cmbStoreTo.Visible = true;
                    cmbStoreTo.Enabled = true;
                    cmbStoreTo.SelectedValue = gridPermissionInfo.StoreDestinationID;
                }
                else if (DestinationStoreID == -1)
                {
                    cmbStoreTo.Visible = false;
                    cmbStoreTo.Enabled = true;
                    txtFromToName.Text = gridPermissionInfo.FromToName;
                    txtFromToName.Tag = gridPermissionInfo.FromToID;
                }
                else
                {
                    cmbStoreTo.SelectedValue = DestinationStoreID;
                }
                // PermissionID must be set before ShowDocInformations, the serial count and the
                // total, since these work on the loaded permission.
                PermissionID = gridPermissionInfo.PermissionID;
                ShowDocInformations(PermissionID, gridPermissionInfo.IsCheckPermissionsBySecondUnit);
                pnlActionDGVserials.Enabled = pnlDeleteAllSerialPermission.Enabled = true;
                lblAllCount.Text = "(" + objPermission.GetCountOfAllSerialsInPermissionByPermissionID(PermissionID.ToString()) + ")";
                SetTotalOfPermissionLine();
                // The document type is restored only where the combo is visible (Import and
                // Export). The first linked document type is used, and having none clears the
                // combo.
                if (cmbDocType.Visible)
                {
                    SharedLibrary.Permission.DocTypeXPermission.ViewModel docTypeXPermission = ObjDocTypeXPermission.GetDocTypeXPermissionByPermissionID(PermissionID).FirstOrDefault();
                    if (docTypeXPermission != null)
                        cmbDocType.EditValue = docTypeXPermission.DocTypeID;
                    else
                        cmbDocType.EditValue = null;
                }
            }
            else
            {
                pnlActionDGVserials.Enabled = pnlDeleteAllSerialPermission.Enabled = false;
                PermissionID = -1;
                if (userEnterPermissionNo)
                {
                    txtPermissionNo.Focus();
                    txtPermissionNo.SelectAll();
                    // Thrown after focus moves to the number box, so the user can retype once the
                    // caller shows the error.
                    throw new Exception(@"شماره مجوز وارد شده (" + PermissionNoForError + ") یافت نشد");
                }
            }
        }
        #region ShowDocInformations
        /// <summary>
        /// Picks the line query for the form kind: export, exit and transfer share one query,
        /// Import uses the receipt query and Produce a simpler one without the period. Each result
        /// row then becomes a new grid row, filled column by column by name.
        /// </summary>
        public void ShowDocInformations(int PermissionID, bool isCheckPermissionsBySecondUnit)
        {
            try
            {
                DataTable PermissionInfo = new DataTable();
                chkIsCheckPermissionsBySecondUnit.Checked = isCheckPermissionsBySecondUnit;
                switch (PermissionType)
                {
                    case PermissionFormType.Export:
                    case PermissionFormType.PermissionEntryFPermissionExit:
                    case PermissionFormType.TransferInCommand:
                        PermissionInfo = objPermission.MakeGoodInfoSQLQueryByPermissionID(lstGridOptionCol, PermissionID, PermissionType.ToInt32(), ActivePeriodIDThisStore);
                        break;
                    case PermissionFormType.Import:
                        PermissionInfo = objPermission.MakeGoodInfoSQLQueryByPermissionLineIDFReceipt(lstGridOptionCol, PermissionID, ActivePeriodIDThisStore);
                        break;
                    case PermissionFormType.Produce:
                        PermissionInfo = objPermission.MakeSimpleGoodInfoSQLQueryByPermissionIDFProduce(lstGridOptionCol, PermissionID);
                        break;
                }
                // i counts result rows, and the values of result row i are written into grid row
                // i.
                int i = 0;
                foreach (DataRow row in PermissionInfo.Rows)
                {
                    CreateNewRow(true);
                    foreach (DataGridViewColumn col in grdPermission.Columns)
                    {
                        // TypesID is skipped when the per-line property is off, and RevisionID and
                        // HaveBom are always skipped, because they are not taken from the query. A
                        // grid column missing from the result throws, and the catch below handles
                        // it.
                        if ((PropIDForPermissionLine == null && col.Name == "TypesID") || col.Name == "RevisionID" || col.Name == "HaveBom")
                            continue;
                        switch (col.Name)
                        {
                            case "TypesID":
                                // TypesID keeps a nullable int; every other column is copied as a
                                // string.
                                grdPermission.Rows[i].Cells[col.Name].Value = row[col.Name].ToIntNull();
                                break;

                            default:
                                grdPermission.Rows[i].Cells[col.Name].Value = row[col.Name].ToString();
                                break;
                        }
                    }
                    grdPermission.Columns["Count"].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGreen;
                    i++;
                }
                // Loaded Produce permissions hide the RevisionID column that btnAdd_Click shows
                // for new ones.
                if (dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission || dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission)
                {
                    if (PermissionType == PermissionFormType.Produce)
                        grdPermission.Columns["RevisionID"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion ShowDocInformation

        /// <summary>
        /// Fills one existing grid row from a name-to-value map, and any column not in the map
        /// becomes null. For Produce, the ID column also binds the row's revision combo to that
        /// good code's revisions.
        /// </summary>
        private void ShowDocInformations(Dictionary<string, string> Parameters, int RowIndex, List<BOMRevisionModel> lstGoodCodeRevision)
        {
            try
            {
                foreach (DataGridViewColumn col in grdPermission.Columns)
                {
                    if (col.Name != "RevisionID" && col.Name != "HaveBom")
                        grdPermission.Rows[RowIndex].Cells[col.Name].Value = Parameters.Any(p => p.Key == col.Name) ? Parameters[col.Name] : null;
                    if (PermissionType == PermissionFormType.Produce && col.Name == "ID")
                    {
                        // The revisions are filtered by the row's good code ID and sorted by
                        // RevisionID. A missing "ID" key throws and is handled by the catch.
                        var lstRevisionIDs = lstGoodCodeRevision?.Where(x => x.GoodCodeID == Parameters["ID"].ToInt32()).OrderBy(o => o.RevisionID).ToList();
                        ((DataGridViewComboBoxCell)grdPermission.Rows[RowIndex].Cells["RevisionID"]).DataSource = lstRevisionIDs;
                        if (lstRevisionIDs?.Count > 0)
                        {
                            // The default revision is selected, or null when none is marked
                            // default. For example, revisions 3 (default) and 1 give the list [1,
                            // 3], select 3 and set HaveBom to true.
                            grdPermission.Rows[RowIndex].Cells["RevisionID"].Value = lstRevisionIDs.FirstOrDefault(x => x.IsDefault)?.RevisionID;
                            grdPermission.Rows[RowIndex].Cells["HaveBom"].Value = true;
                        }
                        else
                        {
                            // With no revisions, or no revision list at all, the row shows no
                            // revision and HaveBom is false.
                            grdPermission.Rows[RowIndex].Cells["RevisionID"].Value = null;
                            grdPermission.Rows[RowIndex].Cells["HaveBom"].Value = false;
                        }
                    }
                }
                grdPermission.Columns["Count"].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGreen;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion
    }
}
