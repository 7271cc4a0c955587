/*
 * Gathers serial records by barcode into a grid and merges the gathered child serials into one new
 * parent serial, or reopens an existing merge to dissolve it or split one child back out. Load
 * must run first: it reads the merge properties and builds strSQL, the base query each barcode
 * lookup extends, and with no merge properties it clears _CanShow so Shown closes the form.
 * Scanned serials pass through CheckGood, AddToList and FillGrdByGoodID, which keep lstPropXValue
 * and grdSerial in step. The merge, delete and divide handlers pass that list to GoodManager and
 * then reload the grid in edit mode. Printer, label, language, auto-print and auto-document
 * settings persist in the registry.
 */
using SelraRio.BusinessLogic;
using SelraRio.GeneralClass;
using SelraRio.Properties;
using SelraRio.WarehouseUI;
using Model.Table.WarehouseInOut;
using Model.View;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Prop;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class MergeGood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled in Load only after the merge-property check passes; every permission test in the
        /// button handlers reads this list.
        /// </summary>
        private List<Model.View.ButtonPermission> lstButtonPermission;
        private readonly GoodManager objGood = new GoodManager();
        private readonly GoodCodeManager objGoodCode = new GoodCodeManager();
        private readonly WarehouseInOutManager objWarehouse = new WarehouseInOutManager();
        private readonly WarehouseInOutClass objWarehouseClass = new WarehouseInOutClass();
        private readonly GoodPropertyManager objProp = new GoodPropertyManager();
        private readonly TypesLabelManager objTypesLabel = new TypesLabelManager();
        private readonly SubSerialManager objSubSerialManager = new SubSerialManager();
        /// <summary>
        /// The IDs of the last auto receipt and auto issue documents; -1 means none. btnMerge_Click
        /// reloads them from the registry before each merge, receives the new values as out
        /// arguments and writes them back.
        /// </summary>
        private int AutoRecDocWearHouseInOutID = -1;
        private int AutoHavDocWearHouseInOutID = -1;
        /// <summary>
        /// Parsed auto-document settings. They stay null until SetAutoDocConfig finds a valid
        /// registry string, and a null value blocks merging while the matching auto-document
        /// feature is active for the product.
        /// </summary>
        private AutoDocConfigRow AutoRecDocConfigs, AutoHavDocConfigs;
        /// <summary>
        /// One entry per pair of serial and merge property, so a serial with three merge properties
        /// adds three entries. For that reason serial counts elsewhere use GroupBy on GoodID.
        /// IsChild false marks the existing merged parent loaded in edit mode.
        /// </summary>
        private List<PropXValue_Merge> lstPropXValue = new List<PropXValue_Merge>();
        /// <summary>
        /// strSQL is the base select built in Load, which CheckGood and FillGrdByGoodID extend with
        /// a WHERE clause. sqlCommandShowGrid holds the last edit-mode grid query.
        /// </summary>
        private string sqlCommandShowGrid, strSQL;
        /// <summary>
        /// IsDeleteMode makes Enter in the barcode box delete the matching grid row instead of
        /// adding it. _CanShow is read by MergeGood_Shown.
        /// </summary>
        private bool _CanShow, IsDeleteMode, _IsEditMode;
        /// <summary>
        /// Cleared when the constructor gets a fixed barcode. Only then does AddToList enforce
        /// MaxMergeVal, EditPacking skip SelectionMode 1 properties and NewSerial get set after a
        /// merge.
        /// </summary>
        private bool IsNormalDialog = true; // not FixBarcode
        private rdsTextBox.Languages LabelLanguage
        {
            get; set;
        }
        /// <summary>
        /// Built lazily by the first CheckSameGoodOrNot call that finds a child already listed,
        /// then reused for the rest of the form's life.
        /// </summary>
        private List<GoodPropertyModel> lstPropForCheckSame;
        private SharedLibrary.Product.ViewModel drProduct { get; set; }
        /// <summary>
        /// PropsForMergeSerial lists the properties whose values are carried per serial into the
        /// merge. Its row 0 is the primary property used for the Eng_sum checks, the MaxMergeVal
        /// cap and the grid query. dtPropsForEditSerialAfterMerge lists the properties offered in
        /// EditPacking after a merge.
        /// </summary>
        private DataTable PropsForMergeSerial, dtPropsForEditSerialAfterMerge;
        private DataTable dtProductLabel { get; set; }
        /// <summary>
        /// The setter disables Edit and the add/delete toggle while edit mode is on. If delete mode
        /// was on when edit mode starts, it calls btnAdd_Del_Click once to switch delete mode off,
        /// so the next barcode loads a parent instead of deleting a row.
        /// </summary>
        private bool IsEditMode
        {
            get
            {
                return _IsEditMode;
            }
            set
            {
                _IsEditMode = value;
                btnEdit.Enabled = btnAdd_Del.Enabled = !_IsEditMode;
                if (IsDeleteMode && _IsEditMode)
                    btnAdd_Del_Click(btnAdd_Del, new EventArgs());
            }
        }
        /// <summary>
        /// Upper bound on the summed primary-property values of the children. AddToList checks it
        /// only in fixed-barcode mode, so the default of 0 does not block normal dialogs.
        /// </summary>
        private decimal MaxMergeVal;
        /// <summary>
        /// PermissionLineTypesID is passed on to EditPacking. AutoDocPermissionStoreID, when given,
        /// must equal the store of the auto receipt settings, or SetAutoDocConfig discards them.
        /// </summary>
        private int? PermissionLineTypesID, AutoDocPermissionStoreID;
        /// <summary>
        /// Set after a merge only in fixed-barcode mode, holding the serial text and new good ID.
        /// It is reset to ("", -1) when the merged parent is deleted.
        /// </summary>
        public (string SerialBarcode, int GoodID) NewSerial { get; private set; }
        public MergeGood(string _FixBarcode = "", decimal _MaxMergeVal = 0, int? _PermissionLineTypesID = null, int? _AutoDocPermissionStoreID = null)
        {
            InitializeComponent();
            MaxMergeVal = _MaxMergeVal;
            PermissionLineTypesID = _PermissionLineTypesID;
            AutoDocPermissionStoreID = _AutoDocPermissionStoreID;
            // A fixed barcode switches the form to a single-purpose merge. Load later simulates
            // Enter so the barcode is added at once, and Edit and Cancel are hidden because that
            // barcode must stay in the list.
            if (!_FixBarcode.IsNullOrEmpty())
            {
                IsNormalDialog = false;
                txtBarcode.Text = _FixBarcode;
                btnEdit.Visible = btnCancel.Visible = false;
            }
            // If the product has neither auto receipt nor auto issue after merge enabled, the
            // settings button is hidden and tagged "InVis" like the form's other hidden buttons.
            drProduct = ProductManager.Product;
            if (!drProduct.ExtraConfigsForDividedSerials.IsActiveAutoRecAfterMerge && !drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge)
            {
                btnAutoDocConfig.Visible = false;
                btnAutoDocConfig.Tag = "InVis";
            }
        }

        private void MergeGood_Load(object sender, EventArgs e)
        {
            try
            {
                #region Load Controls
                // Both property tables are read for the current product before anything else,
                // because the rest of Load and every later handler depends on them.
                PropsForMergeSerial = objProp.GetPropsForMergeSerial(General.ProductID);
                dtPropsForEditSerialAfterMerge = objProp.GetPropsForEditSerialAfterMerge(General.ProductID);

                // With no merge properties the form cannot work. Load cannot close the form
                // itself, so it clears _CanShow and MergeGood_Shown closes it.
                if (PropsForMergeSerial.Rows.Count == 0)
                {
                    rdsMessageBox.Show("تنظیمات مربوط به این فرم انجام نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    _CanShow = false;
                    return;
                }

                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                _CanShow = true;
                ProductLabelManager objLabel = new ProductLabelManager();
                // The good-info query is built around the primary merge property, using its
                // English name and selection mode.
                strSQL = objGood.MakeGoodInfoSQLQuery_Bilingual((PropsForMergeSerial.Rows[0]["NameEng"].ToString(), PropsForMergeSerial.Rows[0]["SelectionMode"].ToInt32()), false, false);
                FillCmbUnit();

                // Label sources must load before Fillcmblabels, which shows or hides the label
                // combo depending on whether this table is empty.
                dtProductLabel = objLabel.FindLabelPathByProductID(General.ProductID.ToString()); Fillcmblabels();
                foreach (var item in PrinterSettings.InstalledPrinters)
                    cmbPrinter.Items.Add(item);

                // Each saved index is restored only if it is below the item count, else -1. For
                // example, a saved printer index of 5 with three installed printers gives -1.
                // Setting SelectedIndex fires cmb_SelectedIndexChanged, which rewrites the same
                // registry value and, for the language combo, sets LabelLanguage. With no saved
                // language, LabelLanguage keeps its default.
                cmbPrinter.SelectedIndex = -1; int temp = -1;
                if (Int32.TryParse(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Merge_Recent_Language"), out temp))
                    cmbLabelLanguage.SelectedIndex = cmbLabelLanguage.Items.Count > temp ? temp : -1;

                if (Int32.TryParse(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Merge_Recent_Printer"), out temp))
                    cmbPrinter.SelectedIndex = cmbPrinter.Items.Count > temp ? temp : -1;

                if (Int32.TryParse(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Merge_Recent_Label"), out temp))
                    cmbLabels.SelectedIndex = cmbLabels.Items.Count > temp ? temp : -1;

                // The flag is read twice: first to test that it is present, then to convert it, so
                // a missing value leaves the checkbox unchanged.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoPrintSerial").IsNullOrEmpty())
                    chkAutoPrint.Checked = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoPrintSerial").ToBoolean();

                // Settings must load before any merge, since btnMerge_Click refuses to run when an
                // active auto document has no settings.
                SetAutoDocConfig();

                // A fixed barcode is processed as if the user had pressed Enter, which adds it as
                // the first child.
                if (!IsNormalDialog)
                    txtBarcode_KeyDown(txtBarcode, new KeyEventArgs(Keys.Return));
                #endregion
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Acts only on Enter with non-blank text. In delete mode it selects the grid row whose
        /// barcode matches and runs the delete handler; otherwise it adds the serial. Errors,
        /// including those rethrown by AddSerialToGrid, are shown through HandleException.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return && !txtBarcode.Text.Trim().IsNullOrEmpty())
                {
                    if (IsDeleteMode)
                    {
                        // Matches on the hidden Eng_Barcode column. The grid keeps hidden columns'
                        // values, so lookups still work after FillGrdByGoodID hides them.
                        var row = grdSerial.Rows.Cast<DataGridViewRow>().FirstOrDefault(f => f.Cells["Eng_Barcode"].Value.ToString() == txtBarcode.Text.Trim());
                        if (row != null)
                        {
                            General.SetGridSelectedIndex(grdSerial, row.Index);
                            btnDelete_Click(sender, e);
                        }
                        else
                            throw new Exception("بارکد در لیست یافت نشد");
                    }
                    else
                    {
                        AddSerialToGrid(txtBarcode.Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// CheckGood runs first and throws on an unknown or duplicate barcode. The
        /// merge-eligibility row then decides whether the serial may be used. The finally block
        /// clears IsEditMode, so edit mode lasts for exactly one barcode. On failure the barcode
        /// box is refocused and selected, and the exception is rethrown to the caller's handler.
        /// </summary>
        private void AddSerialToGrid(string _barcode)
        {
            try
            {
                var drGood = CheckGood(_barcode);
                var dr = objGood.CanDividedOrMergeThisBarcode(_barcode);
                if (dr.Rows.Count == 0)
                    throw new Exception("سریال وجود ندارد");
                // TransNo above 0 with IsExist at 0 or below is refused outright. TransNo of 0
                // with IsExist at 0 or below is allowed only with the btnCanMergeNotRec
                // permission. Any IsExist above 0 passes both tests.
                if (dr.Rows[0]["TransNo"].ToInt32() > 0 && dr.Rows[0]["IsExist"].ToInt32() <= 0)
                    throw new Exception(" به دلیل حواله انبار\n امکان ادغام سریال وجود ندارد");
                if (dr.Rows[0]["TransNo"].ToInt32() == 0 && dr.Rows[0]["IsExist"].ToInt32() <= 0 && !General.Instance.GetButtonPermission(lstButtonPermission, "btnCanMergeNotRec"))
                    throw new Exception(" رسید نشده است\n امکان ادغام سریال وجود ندارد");
                // Edit mode loads an existing merge. The barcode must be a parent whose Eng_sum of
                // the primary property parses to exactly 0; an empty or non-zero value is refused.
                // The grid and list are cleared, the parent is added with isChild false, and
                // FillGrdByGoodID(null) loads its children.
                if (IsEditMode)
                {
                    grdSerial.Rows.Clear(); lstPropXValue.Clear();
                    if (!drGood["Eng_sum" + PropsForMergeSerial.Rows[0]["NameEng"].ToString()].IsNullOrDBNullOrEmpty() &&
                        decimal.TryParse(drGood["Eng_sum" + PropsForMergeSerial.Rows[0]["NameEng"].ToString()].ToString(), out decimal sum) && sum == 0)
                    {
                        if (AddToList(drGood, false)) FillGrdByGoodID(null);
                    }
                    else
                        throw new Exception("بارکد وارد شده ادغام شده نمی باشد");
                }
                else
                {
                    // Normal scanning appends one child. FillGrdByGoodID is skipped when AddToList
                    // returns false after a No answer or the cap check.
                    if (AddToList(drGood, true)) FillGrdByGoodID(drGood);
                }
            }
            catch (Exception ex)
            {
                txtBarcode.Focus();
                txtBarcode.SelectAll();
                throw ex;
            }
            finally
            {
                IsEditMode = false;
            }
        }
        /// <summary>
        /// Returns false when the user declines a warning or the cap is reached, and throws on a
        /// hard rule. The consistency checks and warnings run only outside edit mode. The logData
        /// tuple defaults to "no log"; a warning the user accepts sets it, and each entry added
        /// below carries it.
        /// </summary>
        private bool AddToList(DataRow row, bool isChild)
        {
            (bool IsChangeLogData, DocState DocState, string Description) logData = (false, DocState.Insert, "");
            if (!IsEditMode)
            {
                // A parent and its own child cannot be merged together. This is refused when a
                // listed serial is the new row's merge reference, or when a listed row references
                // the new row. For example, with serial 7 listed, a new serial whose reference is
                // 7 is refused.
                if (lstPropXValue.Any(a => a.GoodID == row["Eng_GoodIDReferMerge"].ToIntNull() || a.drGood["Eng_GoodIDReferMerge"].ToIntNull() == row["ID"].ToInt32()))
                    throw new Exception("نمی توان سریال ادغام شده را با مرجع خود ادغام کرد");
                // CheckSameGoodOrNot returns true on a mismatch, so any differing compared
                // property against the first child aborts the add.
                if (isChild && CheckSameGoodOrNot(row))
                    throw new Exception("سریال وارد شده با سریال های قبلی همخوانی ندارد");
                // A positive Eng_sum marks a serial that is the reference of divided serials. The
                // user may continue, and the use is logged with the serial number.
                if (isChild && !row["Eng_sum" + PropsForMergeSerial.Rows[0]["NameEng"].ToString()].IsNullOrDBNullOrEmpty() &&
                    decimal.TryParse(row["Eng_sum" + PropsForMergeSerial.Rows[0]["NameEng"].ToString()].ToString(), out decimal sum) && sum > 0)
                {
                    if (rdsMessageBox.Show("سریال وارد شده مرجع چند سریال در فرآیند تفکیک می باشد\nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No) return false;
                    logData = (true, DocState.Insert, $"ParentDivided({row["Eng_Serial"]})UseInMerge!");
                }
                // A serial that already has a merge reference outside the current list is being
                // moved to a new reference. After confirmation, the old reference ID is logged. If
                // both warnings apply, this log text replaces the previous one.
                if (isChild && !row["Eng_GoodIDReferMerge"].IsNullOrDBNullOrEmpty() && !lstPropXValue.Any(a => a.GoodID == row["Eng_GoodIDReferMerge"].ToInt32()))
                {
                    if (rdsMessageBox.Show("سریال وارد شده قبلا تفکیک/ادغام شده است\nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No) return false;
                    logData = (true, DocState.Insert, $"{row["Eng_Serial"]}ChangeRefer(Old:{row["Eng_GoodIDReferMerge"]})");
                }
            }
            // The total checked is that of the children already listed, before the new serial is
            // added. For example, with a cap of 10 and a child of 4, the total is 4 < 10, so the
            // next serial is accepted; once the total reaches 10, any further serial is refused.
            if (!IsNormalDialog)
            {
                decimal value = lstPropXValue.Where(w => w.IsChild && w.propID == PropsForMergeSerial.Rows[0]["ID"].ToInt32()).Sum(s => s.Value);
                if (value >= MaxMergeVal)
                {
                    rdsMessageBox.Show("مجموع سریال های وارد شده به بیشترین حد ممکن رسیده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            // One entry is added per merge property that exists as an Eng_ column in the row. A
            // value that does not parse as decimal is stored as 0.
            foreach (DataRow dr in PropsForMergeSerial.Rows)
            {
                if (row.Table.Columns.Contains("Eng_" + dr["NameEng"].ToString()))
                {
                    int? TypesParentID = null;
                    // For selection modes 1 and 2 with a parent property, typesParentID takes the
                    // value of the parent property's column in this row.
                    if (dr["SelectionMode"].ToInt32() == 1 || dr["SelectionMode"].ToInt32() == 2)
                        TypesParentID = !dr["ParentID"].IsNullOrDBNull() ? row["Eng_" + objWarehouse.GetParentColNameInGood(dr["ID"].ToInt32())].ToInt32() : new int?();

                    // An empty value only triggers a message. The entry is still added, with Value
                    // 0.
                    if (row["Eng_" + dr["NameEng"].ToString()].ToString().IsNullOrEmpty())
                        rdsMessageBox.Show(" فیلد نام انگلیسی را برای مقادیر ویژگی \"" + dr["Name"].ToString() + "\" وارد کنید. ", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    
                    lstPropXValue.Add(new PropXValue_Merge()
                    {
                        GoodID = row["ID"].ToInt32(),
                        drGood = row.Clone(),
                        IsChild = isChild,
                        propID = dr["ID"].ToInt32(),
                        propSelectionMode = dr["SelectionMode"].ToInt32(),
                        propName = dr["NameEng"].ToString(),
                        typesParentID = TypesParentID,
                        Value = decimal.TryParse(row["Eng_" + dr["NameEng"].ToString()].ToString(), out decimal tempValue) ? tempValue : 0,                        
                        LogData = logData
                    });
                }
            }
            // A true result tells the caller to add the row to the grid.
            return true;
        }
        /// <summary>
        /// Looks up the serial by barcode, doubling single quotes in the literal. It throws if
        /// there is no row. Otherwise it shows the serial's unit in the disabled unit combo (-1
        /// when null) and, outside edit mode, refuses a serial already in the list. Only the first
        /// result row is used.
        /// </summary>
        private DataRow CheckGood(string Barcode)
        {
            DataRow rowGood = null;
            DataTable dt = TransactionManager.ExecuteQuery(strSQL + " WHERE  Barcode='" + Barcode.Replace("'", "''") + "'", true);
            if (dt.Rows.Count == 0)
            {
                throw new Exception("سریال وجود ندارد");
            }
            else
            {
                rowGood = dt.Rows[0];
                cmbUnit.SelectedValue = rowGood["Eng_GoodCodeUnitID"].IsNullOrDBNull() ? -1 : rowGood["Eng_GoodCodeUnitID"].ToInt32();
                if (!IsEditMode && lstPropXValue.Any(a => a.GoodID == rowGood["ID"].ToInt32())) throw new Exception("سریال تکراری می باشد");
            }
            return rowGood;
        }
        /// <summary>
        /// Returns true when the new serial differs from the first listed child, and false when no
        /// child is listed, so the first serial is never refused here. Values are compared as
        /// strings from the Eng_ columns.
        /// </summary>
        private bool CheckSameGoodOrNot(DataRow newGood)
        {
            var drChild = lstPropXValue.FirstOrDefault(f => f.IsChild);
            if (drChild == null) return false;

            // Compared properties are this product's non-tracking, single-value properties that
            // are neither merge properties nor edited after merging. Those are expected to differ
            // between the serials being merged.
            if (lstPropForCheckSame == null)
            {
                lstPropForCheckSame = new List<GoodPropertyModel>();
                // The condition groups as ProductID match AND (IsTracking null OR IsTracking
                // false).
                var props = GoodPropertyManager.PropertyList.Where(p => (p.ProductID == General.ProductID && (p.IsTracking == null || p.IsTracking == false))).ToList();
                foreach (var prop in props)
                {
                    if (!prop.IsMultiValue && !PropsForMergeSerial.Rows.Cast<DataRow>().Any(a => a["ID"].ToInt32() == prop.ID) &&
                        !dtPropsForEditSerialAfterMerge.Rows.Cast<DataRow>().Any(a => a["ID"].ToInt32() == prop.ID))
                        lstPropForCheckSame.Add(prop);
                }
            }
            foreach (var item in lstPropForCheckSame)
            {
                if (newGood["Eng_" + item.NameEng].ToString() != drChild.drGood["Eng_" + item.NameEng].ToString())
                    return true;
            }
            return false;
        }
        /// <summary>
        /// A null row means edit-mode loading: the parent and every serial referencing it are
        /// queried, newest first, and children not yet listed are added through AddToList. A
        /// non-null row is appended as one grid row. Cell values are stored as strings.
        /// </summary>
        private void FillGrdByGoodID(DataRow newRow)
        {
            if (newRow.IsNull())
            {
                sqlCommandShowGrid = strSQL + " WHERE  Good.ID = " + lstPropXValue.FirstOrDefault(f => !f.IsChild)?.GoodID + " OR Good.GoodIDReferMerge = " + lstPropXValue.FirstOrDefault(f => !f.IsChild)?.GoodID;
                DataTable dt = TransactionManager.ExecuteQuery(sqlCommandShowGrid + "\nOrder By Good.CreateDateTime DESC ", true);
                // Columns are created from the first result only. Later fills rely on the same
                // query shape, since cells are addressed by column name.
                if (grdSerial.Columns.Count == 0)
                    foreach (DataColumn column in dt.Columns)
                        grdSerial.Columns.Add(column.ColumnName, column.ColumnName);

                foreach (DataRow row in dt.Rows)
                {
                    int rowIndexNum = grdSerial.Rows.Add();
                    foreach (DataColumn column in dt.Columns)
                        grdSerial.Rows[rowIndexNum].Cells[column.ColumnName].Value = row[column.ColumnName].ToString();

                    // AddSerialToGrid clears IsEditMode only in its finally block, so these
                    // children are added while edit mode is still on and skip AddToList's
                    // duplicate, mismatch and confirmation checks. The parent row is already
                    // listed and is skipped.
                    if (!lstPropXValue.Any(a => a.GoodID == row["ID"].ToInt32()))
                        AddToList(row, true);
                }
            }
            else
            {
                if (grdSerial.Columns.Count == 0)
                    foreach (DataColumn column in newRow.Table.Columns)
                        grdSerial.Columns.Add(column.ColumnName, column.ColumnName);

                int rowIndexNum = grdSerial.Rows.Add();
                foreach (DataColumn column in newRow.Table.Columns)
                    grdSerial.Rows[rowIndexNum].Cells[column.ColumnName].Value = newRow[column.ColumnName].ToString();
            }
            // The ID column is visible only before the first fill, so hiding happens once. Eng_
            // columns and ID stay in the grid, hidden, because handlers read them by name.
            if (grdSerial.Columns["ID"].Visible)
                foreach (DataGridViewColumn item in grdSerial.Columns)
                    item.Visible = !item.Name.StartsWith("Eng_") && item.Name != "ID";

            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }
        /// <summary>
        /// The combo is disabled in the designer, so the bound units only display the unit of the
        /// last serial looked up.
        /// </summary>
        private void FillCmbUnit()
        {
            DataTable dt = objGoodCode.GetGoodCodeUnit();
            cmbUnit.ValueMember = "GoodCodeUnitID";
            cmbUnit.DisplayMember = "UnitName";
            cmbUnit.DataSource = dt;
        }
        /// <summary>
        /// Checks permission, requires at least two distinct child serials, and requires settings
        /// for every active auto document. It then saves the merge and optionally opens the edit
        /// form and prints. Finally it reloads the new parent with its children in edit mode.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnMerge.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Distinct serials are counted, not entries. Two entries from the same serial with
                // two merge properties count as one.
                if (lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).Count() < 2)
                {
                    rdsMessageBox.Show("حداقل دو سریال برای انجام عملیات ادغام وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (drProduct.ExtraConfigsForDividedSerials.IsActiveAutoRecAfterMerge && AutoRecDocConfigs.IsNull())
                {
                    rdsMessageBox.Show("تنظیمات سند خودکار ورود به انبار یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge && AutoHavDocConfigs.IsNull())
                {
                    rdsMessageBox.Show("تنظیمات سند خودکار حواله از انبار یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Each child that has real subserials contributes one comma-joined string of its
                // subserial IDs; children without subserials contribute nothing. A child that
                // reports subserials but yields an empty list aborts before anything is saved.
                List<string> TempListForDividedSerials = new List<string>();
                foreach (var item in lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).ToList())
                {
                    if (objGood.GetRealSubSerialCountByGoodID(item.Key.ToString()) > 0)
                    {
                        DataTable dtTemp = objSubSerialManager.GetSubSerialByGoodID(item.Key.ToString());
                        List<clsSubSerial> lstTemp = objSubSerialManager.FillSubSerialList(dtTemp);
                        if (lstTemp.Count > 0)
                            TempListForDividedSerials.Add(string.Join(",", lstTemp.Select(s => s.ID.ToString()).ToArray()));
                        else
                            throw new Exception("خطایی در انتقال زیرسریال ها رخ داده است");
                    }
                }

                // If the registry value is missing or not numeric, the field keeps whatever value
                // it already had.
                if (Int32.TryParse(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoRecAfterMerge_ID"), out int temp))
                    AutoRecDocWearHouseInOutID = temp;
               (bool ActiveDoc, int DocWearHouseIOID, DateTime DateTime, string TypesWarehouseDoc3ID, string WarehouseSubject6ID, string StoreID) objT1 = (false, -1, DateTime.Now, "", "", "");
                if (drProduct.ExtraConfigsForDividedSerials.IsActiveAutoRecAfterMerge)
                    objT1 = (true, AutoRecDocWearHouseInOutID, AutoRecDocConfigs.ToDate.Date.Add(AutoRecDocConfigs.ToTime), AutoRecDocConfigs.DocTypeID.ToString(),
                        AutoRecDocConfigs.FromToID.ToString(), AutoRecDocConfigs.StoreID.ToString());

                // Same reload as for the receipt ID, for the last auto issue document.
                if (Int32.TryParse(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoHavAfterMerge_ID"), out int temp1))
                    AutoHavDocWearHouseInOutID = temp1;
               (bool ActiveDoc, int DocWearHouseIOID, DateTime DateTime, string TypesWarehouseDoc3ID, string WarehouseSubject6ID, string StoreID) objT2 = (false, -1, DateTime.Now, "", "", "");
                if (drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge)
                    objT2 = (true, AutoHavDocWearHouseInOutID, AutoHavDocConfigs.ToDate.Date.Add(AutoHavDocConfigs.ToTime), AutoHavDocConfigs.DocTypeID.ToString(),
                        AutoHavDocConfigs.FromToID.ToString(), AutoHavDocConfigs.StoreID.ToString());

                // The last list entry's row is passed as the template row for the new serial. The
                // return value is the new good's ID. The document IDs come back as out arguments.
                int last = objGood.SaveMergeGood(lstPropXValue.Last().drGood, lstPropXValue, GeneralMethod.ServerDateTime, TempListForDividedSerials, objT1, objT2, out AutoRecDocWearHouseInOutID, out AutoHavDocWearHouseInOutID);

                // An ID is persisted only when its feature is active and the save returned a real
                // document.
                if (drProduct.ExtraConfigsForDividedSerials.IsActiveAutoRecAfterMerge && AutoRecDocWearHouseInOutID != -1)
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoRecAfterMerge_ID", AutoRecDocWearHouseInOutID.ToString());
                if (drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge && AutoHavDocWearHouseInOutID != -1)
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoHavAfterMerge_ID", AutoHavDocWearHouseInOutID.ToString());

                #region Save Prop For Edit After Merge
                // When post-merge properties exist, the new serial is loaded and EditPacking opens
                // modally with their models and defaults. In fixed-barcode mode, properties with
                // SelectionMode 1 are left out. An empty LocationID becomes 4, and only properties
                // with a non-empty DefaultValue get an (ID, value) pair.
                if (dtPropsForEditSerialAfterMerge.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    dt = objGood.GetGoodByID(last.ToString());
                    var lstPropModel = dtPropsForEditSerialAfterMerge.Rows.Cast<DataRow>().Where(w => IsNormalDialog || w["SelectionMode"].ToString() != "1").Select(s =>
                      new GoodPropertyModel
                      {
                          ID = Convert.ToInt32(s["ID"]),
                          Name = (string)s["Name"],
                          NameEng = (string)s["NameEng"],
                          ProductID = General.ProductID,
                          SelectionMode = !s["SelectionMode"].IsNullOrDBNullOrEmpty() ? Convert.ToInt32(s["SelectionMode"]) : -1,
                          ParentID = string.IsNullOrEmpty(s["ParentID"].ToString()) ? (int?)null : Convert.ToInt32(s["ParentID"]),
                          RelationType = string.IsNullOrEmpty(s["RelationType"].ToString()) ? (int?)null : Convert.ToInt32(s["RelationType"]),
                          FormatCode = s["FormatCode"].ToString(),
                          LocationID = !string.IsNullOrEmpty(s["LocationID"].ToString()) ? Convert.ToInt32(s["LocationID"]) : 4,
                          ParentQty = 0,
                          Remember = (bool)s["Remember"],
                          InputType = Convert.ToInt32(s["InputType"]),
                          CheckValue = (bool)s["CheckValue"],
                          ClearValue = (bool)s["ClearValue"],
                          SimilarID = string.IsNullOrEmpty(s["SimilarID"].ToString()) ? (int?)null : Convert.ToInt32(s["SimilarID"]),
                          IsTracking = string.IsNullOrEmpty(s["IsTracking"].ToString()) ? (bool?)null : Convert.ToBoolean(s["IsTracking"]),
                          OrderNo = string.IsNullOrEmpty(s["OrderNo"].ToString()) ? (int?)null : Convert.ToInt32(s["OrderNo"]),
                      }).ToList();
                    var lstDefaultValue = dtPropsForEditSerialAfterMerge.Rows.Cast<DataRow>().Where(w => !w["DefaultValue"].IsNullOrDBNullOrEmpty()).Select(s => (s["ID"].ToInt32(), s["DefaultValue"].ToString())).ToList();
                    using (EditPacking frm = new EditPacking(dt, drProduct, false, (true, lstPropModel, PermissionLineTypesID, lstDefaultValue)))
                    {
                        frm.ShowDialog();
                    }
                }
                #endregion

                #region Print Label
                // Auto-print sends the new ID in the "id," form that PrintLabelByGoodID expects.
                // If the save returned no positive ID, the list is empty.
                if (chkAutoPrint.Checked)
                {
                    var IDs = new List<string>();
                    var LabelName = cmbLabels.Text;
                    if (last > 0)
                        IDs.Add(last.ToString() + ",");

                    PrintGoodInformation(IDs, false, 1, LabelName);
                }
                #endregion

                // The new parent is loaded through the edit-mode path, so the grid shows it with
                // its children. This depends on the saved parent passing the Eng_sum check in
                // AddSerialToGrid.
                IsEditMode = true;
               (string SerialText, string SerialBarcode) objRes = objGood.FindGoodSerialBarcodeByID(last.ToString());
                string serialText = objRes.SerialText;
                string serialBarcode = objRes.SerialBarcode;
                AddSerialToGrid(serialBarcode);
                if (IsNormalDialog == false)
                    NewSerial = (serialText, last);
            }
            catch (Exception ex)
            {
                // Errors that mention WarehouseSubject6 get extra log text about the missing
                // default auto-document items.
                var logText = ex.Message.Contains("WarehouseSubject6") ? "آیتم پیش فرض در جدول WarehouseSubject6 یافت نشد." + Environment.NewLine +
                    "ID=-200/-100 Name=AutoDocHav/AutoDocRec" : "";
                HandleException.GetError(ex, logText);
            }
        }
        /// <summary>
        /// Each ID arrives with a trailing comma, for example "5,". Consecutive IDs with the same
        /// label path and printer are grouped into one print object whose IDs string grows to
        /// "5,6,", with one error text per ID. Returns "" when every object printed, "0" when any
        /// failed, or the exception's (inner) message.
        /// </summary>
        private string PrintLabelByGoodID(List<string> AllGoodID, bool IsPreview, rdsTextBox.Languages Language, short PrintNo, string cmbLabelsText, string[] CommentsArray)
        {
            try
            {
                List<Printing.Object4Print> Object4Prints = new List<Printing.Object4Print>();
                Dictionary<string, string> Comments = new Dictionary<string, string>();
                // A printer chosen in the combo replaces each label row's own printer in the
                // objects created below.
                string printerName = cmbPrinter.SelectedIndex > -1 ? cmbPrinter.SelectedItem.ToString() : "";

                // Comments are keyed Comment1, Comment2 and so on, in array order.
                if (CommentsArray != null)
                    for (int i = 0; i < CommentsArray.Count(); i++)
                        Comments.Add("Comment" + (i + 1).ToString(), CommentsArray[i]);

                foreach (var item in AllGoodID)
                {
                    // The trailing comma is stripped to get the numeric ID: "5," becomes 5.
                    foreach (DataRow dr in FindLabelPath_Printer(Convert.ToInt32(item.Remove(item.Length - 1, 1)), cmbLabelsText, 1).Rows)
                    {
                        var LabelPath_Printer = string.Empty;
                        // English labels use the same file name with "Eng" before the extension,
                        // so "Box.mrt" becomes "BoxEng.mrt". The existence check below tests the
                        // base path.
                        if (LabelLanguage == rdsTextBox.Languages.English)
                            LabelPath_Printer = dr["LabelPath"].ToString().Replace(".mrt", "Eng.mrt");
                        else
                            LabelPath_Printer = dr["LabelPath"].ToString();
                        var ErrorText = string.Empty;
                        if (String.IsNullOrEmpty(dr["LabelPath"].ToString()))
                            ErrorText = "لیبل جهت چاپ مشخص نشده است";
                        // An empty path also fails File.Exists, so the missing-file text replaces
                        // the empty-path text.
                        if (!File.Exists(dr["LabelPath"].ToString()))
                            ErrorText = " فایل لیبل " + dr["LabelPath"].ToString().SplitAndGetLastOne('\\') + " وجود ندارد";

                        if (Object4Prints.Count <= 0)
                            Object4Prints.Add(new Printing.Object4Print()
                            {
                                IDs = item,
                                PathAndPrinter = new[] { LabelPath_Printer, printerName.IsNullOrEmpty() ? dr["PrinterName"].ToString() : printerName },
                                Error = new Dictionary<string, string>() { { item, ErrorText } }
                            });
                        else if ((Object4Prints.Last().PathAndPrinter[0] == LabelPath_Printer) &&
                                 (Object4Prints.Last().PathAndPrinter[1] == dr["PrinterName"].ToString()))
                        {
                            // With PrintNo -3, an ID not already in the last group starts a new
                            // object instead of joining it.
                            if (PrintNo == -3 &&
                                !Object4Prints.Last().IDs.Split(',').Contains(item.Remove(item.Length - 1)))
                                Object4Prints.Add(new Printing.Object4Print()
                                {
                                    IDs = item,
                                    PathAndPrinter = new[] { LabelPath_Printer, printerName.IsNullOrEmpty() ? dr["PrinterName"].ToString() : printerName },
                                    Error = new Dictionary<string, string>() { { item, ErrorText } }
                                });
                            else
                            {
                                // An ID already in the group only has its error text replaced; a
                                // new ID gets an error entry. Either way the ID is appended to the
                                // group's IDs string.
                                if (Object4Prints.Last().IDs.Split(',').Contains(item.Remove(item.Length - 1)))
                                    Object4Prints.Last().Error[item] = ErrorText;
                                else
                                    Object4Prints.Last().Error.Add(item, ErrorText);
                                Object4Prints.Last().IDs += item;
                            }
                        }
                        else
                            Object4Prints.Add(new Printing.Object4Print()
                            {
                                IDs = item,
                                PathAndPrinter = new[] { LabelPath_Printer, printerName.IsNullOrEmpty() ? dr["PrinterName"].ToString() : printerName },
                                Error = new Dictionary<string, string>() { { item, ErrorText } }
                            });
                    }
                    // Preview stops after the first ID's label rows.
                    if (IsPreview) break;
                }
                var res = new Printing().RunStimul(Object4Prints, PrintNo, Comments, IsPreview, 0);
                // The IDs strings of printed objects are concatenated and split on commas, so
                // "5,6," gives "5", "6" and an empty string, which is skipped. Each remaining ID
                // gets a LabelPrinted log entry.
                foreach (var item in res.Where(w => w.printed).Select(s => s.IDs).Aggregate("", (current, next) => current + next).Split(','))
                    if (!string.IsNullOrEmpty(item))
                        objGood.InsertLogForms(FormType.SubSerialMergePack, DocState.LabelPrinted, item);
                return res.Count(c => !c.printed) > 0 ? "0" : "";
            }
            catch (Exception ex)
            {
                if (ex.InnerException == null)
                    return ex.Message;
                return ex.InnerException.Message.ToString();
            }
        }
        /// <summary>
        /// Uses the product's label table when it has rows, returned for every good. Otherwise, if
        /// the product defines a label property, the label is found from the good's type in that
        /// property. If neither applies, one row is built from the chosen label name under the
        /// company Packing folder, with the configured printer or the selected one.
        /// </summary>
        private DataTable FindLabelPath_Printer(int GoodID, string cmbLabelsText, int LabelGroupID)
        {
            try
            {
                DataTable dt = new DataTable();
                int? PropIDForLabel = drProduct.PropIDForLabel;
                if (dtProductLabel.Rows.Count == 0 && PropIDForLabel.HasValue)
                {
                    string NamePropForLabel = GoodPropertyManager.GetPropertiesByID(Convert.ToInt32(PropIDForLabel)).NameEng;
                    // The good's column named after the label property plus "ID" holds the type ID
                    // used for the label lookup.
                    string TypeID = objGood.GetGoodByID(GoodID.ToString()).Rows[0][NamePropForLabel + "ID"].ToString();
                    dt = objTypesLabel.FindLabelPathByTypesIDLabelGroupID(TypeID, 1);
                }
                else if (dtProductLabel.Rows.Count == 0 && !PropIDForLabel.HasValue)
                {
                    // With neither product labels nor a label property, a label name and a printer
                    // are required; either one missing throws.
                    if (string.IsNullOrEmpty(cmbLabelsText))
                        throw new Exception("فایل لیبل محصول مشخص نشده است");
                    var PrinterName = AppConfiguration.PrinterName.Length == 0 ? cmbPrinter.SelectedItem.ToString() : AppConfiguration.PrinterName;
                    if (PrinterName.IsNullOrEmpty())
                        throw new Exception("پرینتر انتخاب نشده است");
                    DataColumn LabelPath = new DataColumn("LabelPath"),
                               Printer = new DataColumn("PrinterName");
                    dt.Columns.Add(LabelPath); dt.Columns.Add(Printer);
                    dt.Rows.Add(new object[] { @".\Labels\" + General.CompanyName + @"\Packing\" + cmbLabelsText + ".mrt", PrinterName });
                }
                else if (dtProductLabel.Rows.Count > 0)
                {
                    dt = dtProductLabel;
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Needs permission and a selected row. The grid allows one selected row, so one ID is
        /// collected in "id," form and then printed with the current label name.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!General.Instance.GetButtonPermission(lstButtonPermission, btnPrint.Name))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (grdSerial.Rows.Count > 0 && grdSerial.SelectedRows.Count > 0)
            {
                var i = 0;
                var IDs = new List<string>();
                var LabelName = cmbLabels.Text;
                foreach (DataGridViewRow dr in grdSerial.SelectedRows)
                {
                    Refresh();
                    try
                    {
                        IDs.Add(dr.Cells["ID"].Value.ToString() + ",");
                        // The status text is set before printing: i = 1 gives "1 Label Was
                        // Printed" and i = 2 gives "2 Labels Were Printed".
                        lblStatus.Text = (++i).ToString() + @" Label" + (i > 1 ? "s Were" : " Was") + " Printed";
                    }
                    catch (Exception ex)
                    {
                        rdsMessageBox.Show(ex.Message, "");
                    }
                }

                PrintGoodInformation(IDs, false, 1, LabelName);
            }
        }
        /// <summary>
        /// The label combo is filled only when labels come from the folder, that is, with no
        /// product labels and no label property. Files ending in .mrt are listed without extension
        /// and "Eng.mrt" variants are skipped, since the language choice picks them later.
        /// Otherwise the combo and its caption are hidden.
        /// </summary>
        private void Fillcmblabels()
        {
            try
            {
                if (dtProductLabel.Rows.Count == 0 && !drProduct.PropIDForLabel.HasValue)
                {
                    cmbLabels.Items.Clear();
                    if (Directory.Exists(@".\Labels\" + General.CompanyName + @"\Packing"))
                        foreach (var item in Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Packing"))
                            if (!item.ToString().Contains("Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == "mrt")
                                cmbLabels.Items.Add(item.ToString().SplitAndGetLastOne('\\').Replace(".mrt", ""));
                }
                else
                {
                    cmbLabels.Visible = label3.Visible = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Any non-empty result, including "0" for a failed print, is shown in an error message.
        /// </summary>
        private void PrintGoodInformation(List<string> GoodID, bool IsPreview, short PrintNo, string cmbLabelsText, string[] CommentsArray = null)
        {
            try
            {
                string ErrorMessage = PrintLabelByGoodID(GoodID, IsPreview, LabelLanguage, PrintNo, cmbLabelsText, CommentsArray);
                if (ErrorMessage != string.Empty)
                    rdsMessageBox.Show("چاپ لیبل با خطا مواجه شد." + "\n" + ErrorMessage, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Index 0 selects Persian labels; any other index, including -1, selects English. Each
        /// combo writes its index to its own registry value, which Load restores.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cmb = sender as ComboBox;
                if (cmb.Name == "cmbLabelLanguage")
                {
                    if (cmbLabelLanguage.SelectedIndex == 0)
                        this.LabelLanguage = rdsTextBox.Languages.Persian;
                    else
                        this.LabelLanguage = rdsTextBox.Languages.English;
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_Recent_Language", cmbLabelLanguage.SelectedIndex.ToString());
                }
                else if (cmb.Name == "cmbPrinter")
                {
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_Recent_Printer", cmbPrinter.SelectedIndex.ToString());
                }
                else if (cmb.Name == "cmbLabels")
                {
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_Recent_Label", cmbLabels.SelectedIndex.ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Previews only the first selected row.
        /// </summary>
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            if (!General.Instance.GetButtonPermission(lstButtonPermission, btnPrintPreview.Name))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (grdSerial.Rows.Count > 0 && grdSerial.SelectedRows.Count > 0)
            {
                var LabelName = cmbLabels.Text;
                PrintGoodInformation(new List<string> { grdSerial.SelectedRows[0].Cells["ID"].Value.ToString() + "," }, true, 1, LabelName);
            }
        }
        /// <summary>
        /// The checkbox state is saved as "True" or "False", which Load converts back.
        /// </summary>
        private void chkAutoPrint_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoPrintSerial", chkAutoPrint.Checked.ToString());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// A row is drawn bold when the grid has more than one row and its reference column is
        /// empty, or when any row's reference column equals this row's ID. In a loaded merge, these
        /// rules mark the parent row.
        /// </summary>
        private void grdSerial_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if ((grdSerial.Rows.Count > 1 && grdSerial.Rows[e.RowIndex].Cells["شماره مرجع"].Value.IsNullOrDBNullOrEmpty()) ||
                    grdSerial.Rows.Cast<DataGridViewRow>().Any(a => a.Cells["شماره مرجع"].Value.ToString() == grdSerial.Rows[e.RowIndex].Cells["ID"].Value.ToString()))
                {
                    grdSerial.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Closes the form when Load found no merge properties or failed before setting _CanShow.
        /// </summary>
        private void MergeGood_Shown(object sender, EventArgs e)
        {
            if (!_CanShow)
                Close();
        }
        /// <summary>
        /// With a loaded parent, deleting the parent or leaving at most two serials dissolves the
        /// whole merge. Otherwise, a child of the parent opens the split panel, and a serial in a
        /// merge being built is only removed from the list and grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnDelete.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (grdSerial.SelectedRows.Count == 1)
                {
                    PropXValue_Merge drParent = lstPropXValue.FirstOrDefault(f => !f.IsChild);
                    if (drParent != null)
                    {
                        // Two or fewer distinct serials means the parent and one child, so
                        // splitting is not offered and the whole merge is dissolved.
                        if (lstPropXValue.GroupBy(g => g.GoodID).Count() <= 2 || (grdSerial.SelectedRows[0].Cells["ID"].Value.ToInt32() == drParent.GoodID))
                        {
                            if (rdsMessageBox.Show("آیا از حذف سریال مرجع اطمینان دارید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                return;

                            var MergedChildSubSerialIDs = new List<(string GoodID, string SubSerialIDs)>();
                            var SubSerialCountInRealSerial = objGood.GetRealSubSerialCountByGoodID(grdSerial.SelectedRows[0].Cells["ID"].Value.ToString());
                            if (SubSerialCountInRealSerial > 0)
                            {
                                // The parent's subserials are shared out among the children at the
                                // subserial count divided by the number of children, converted
                                // with ToInt32. For example, 9 subserials and 3 children give 3
                                // each. The user must confirm the division with Yes, or nothing is
                                // deleted.
                                var Divided_MergedSerialCount = SubSerialCountInRealSerial / lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).Count();
                                WarehouseInOutDivideSubSerials frm = new WarehouseInOutDivideSubSerials(grdSerial.SelectedRows[0].Cells["ID"].Value.ToInt32(), Divided_MergedSerialCount.ToInt32(),
                                    lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).Select(s => (s.First().drGood["Eng_Serial"].ToString(), s.Key)).ToList());//if merge, it automatically run.

                                frm.ShowDialog();
                                if (frm.DialogResult != DialogResult.Yes)
                                {
                                    rdsMessageBox.Show("زیرسریال های سریال تفکیک شده به درستی انتخاب نشده اند", "");
                                    return;
                                }
                                // Each child's chosen subserial IDs are joined per GoodID for
                                // DeleteMergedParentSerial.
                                foreach (var item in lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID))
                                    MergedChildSubSerialIDs.Add((item.Key.ToString(), string.Join(",", frm.lstDivideSubSerials.Where(w => w.GoodID == item.Key).Select(s => s.ID.ToString()).ToArray())));
                            }

                            objGood.DeleteMergedParentSerial(lstPropXValue, MergedChildSubSerialIDs, drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge);

                            // After the merge is dissolved, NewSerial is cleared and the form
                            // reset through btnCancel_Click.
                            NewSerial = (serialBarcode: "", GoodID: -1);
                            btnCancel_Click(sender, e);
                            return;
                        }
                    }
                    if (rdsMessageBox.Show("آیا سریال انتخابی از مرجع خود تفکیک گردد؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        return;
                    // Without a loaded parent, or for a row that does not reference it, the serial
                    // is just dropped from the list and the grid.
                    if (drParent == null || grdSerial.SelectedRows[0].Cells["Eng_GoodIDReferMerge"].Value.ToIntNull() != drParent.GoodID)
                    {
                        lstPropXValue.RemoveAll(r => r.GoodID == grdSerial.SelectedRows[0].Cells["ID"].Value.ToInt32());
                        grdSerial.Rows.Remove(grdSerial.SelectedRows[0]);
                        return;
                    }

                    PackingClass pc = new PackingClass(this, General.ProductID);
                    foreach (DataRow dr in PropsForMergeSerial.Rows)
                    {
                        // Two labelled inputs per merge property, the total and the split value,
                        // are created only while the panel holds fewer than four controls per
                        // property. Reopening the panel reuses the existing controls.
                        if (pnlPropForSplitSerial.Controls.Count < PropsForMergeSerial.Rows.Count * 4)
                        {
                            pc.CreateControls(
                                dr["ID"].ToInt32(),
                                dr["SimilarID"] != DBNull.Value ? dr["SimilarID"].ToInt32() : new int?(),
                                dr["Name"].ToString(), "Name", dr["NameEng"].ToString(), Convert.ToInt32(dr["InputType"]), 0, pnlPropForSplitSerial, false, true, null, 20, LeftControl: -1);

                            pc.CreateControls(
                                dr["ID"].ToInt32(),
                                dr["SimilarID"] != DBNull.Value ? dr["SimilarID"].ToInt32() : new int?(),
                                "تفکیک " + dr["Name"].ToString(), "Name", dr["NameEng"].ToString() + "Devide", Convert.ToInt32(dr["InputType"]), 0, pnlPropForSplitSerial, false, true, null, 20, LeftControl: -1);
                        }

                        rdsTextBox txt = pnlPropForSplitSerial.Controls.Find("txt" + dr["NameEng"].ToString(), true)[0] as rdsTextBox;
                        rdsTextBox txtDivide = pnlPropForSplitSerial.Controls.Find("txt" + dr["NameEng"].ToString() + "Devide", true)[0] as rdsTextBox;
                        rdsLabel lbl = pnlPropForSplitSerial.Controls.Find("lbl" + dr["NameEng"].ToString(), true)[0] as rdsLabel;
                        rdsLabel lblDevide = pnlPropForSplitSerial.Controls.Find("lbl" + dr["NameEng"].ToString() + "Devide", true)[0] as rdsLabel;
                        // Inputs wider than 100 are narrowed by 50, and their labels move left by
                        // the same amount.
                        if (txt.Width > 100)
                        {
                            txt.Width -= 50;
                            txtDivide.Width -= 50;
                            lbl.Left -= 50;
                            lblDevide.Left -= 50;
                        }
                        txt.Enabled = false;
                        txtDivide.TextType = rdsTextBox.InputType.Numeric;
                        // The total shows the parent's value and is read-only. The split box
                        // accepts numbers only and starts empty.
                        txt.Text = drParent.drGood["Eng_" + dr["NameEng"].ToString()].ToString();
                        txtDivide.Text = "";
                    }

                    // Centers the panel horizontally near the top; its VisibleChanged handler
                    // disables the rest of the form.
                    grpPropForSplitSerial.Location = new Point(grpMain.Width / 2 - grpPropForSplitSerial.Width / 2, 7);
                    grpPropForSplitSerial.Visible = true;
                }
            }
            catch (Exception ex)
            {
                grpPropForSplitSerial.Visible = false;
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Validates one split value per merge property, builds the new values, optionally picks
        /// subserials for the child, calls UnMergedChildSerial, then reloads the parent in edit
        /// mode.
        /// </summary>
        private void btnDivide_Click(object sender, EventArgs e)
        {
            try
            {
                PropXValue_Merge merge = lstPropXValue.FirstOrDefault(f => !f.IsChild);
                List<PropXValue> lstPropxV = new List<PropXValue>();
                foreach (DataRow dr in PropsForMergeSerial.Rows)
                {
                    rdsTextBox txtDivide = pnlPropForSplitSerial.Controls.Find("txt" + dr["NameEng"]?.ToString() + "Devide", true)[0] as rdsTextBox;
                    rdsTextBox txt = pnlPropForSplitSerial.Controls.Find("txt" + dr["NameEng"]?.ToString(), true)[0] as rdsTextBox;
                    if (txtDivide == null || txt == null || txt.Text.IsNullOrEmpty() || txtDivide.Text.IsNullOrEmpty())
                    {
                        rdsMessageBox.Show("مقادیر به درستی وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (!decimal.TryParse(txtDivide.Text, out decimal value))
                    {
                        rdsMessageBox.Show("مقادیر تفکیک بررسی شوند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (value <= 0)
                    {
                        rdsMessageBox.Show("مقادیر تفکیک باید بزرگتر از صفر باشند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (value >= txt.Text.ToDecimal())
                    {
                        rdsMessageBox.Show("مقدار تفکیک نمی تواند \n  از مقدار کل بزرگتر-مساوی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        txtDivide.Text = string.Empty;
                        txtDivide.Focus();
                        return;
                    }
                    // Every other child must keep at least one unit. For example, a total of 10
                    // with 3 children allows at most 10 - 2 = 8; 9 passes the previous test but
                    // fails this one.
                    if (value > (txt.Text.ToDecimal() - (lstPropXValue.Where(w => w.IsChild).GroupBy(g => g.GoodID).Count() - 1)))
                    {
                        rdsMessageBox.Show("مقدار کل باید برای سریال های دیگر هم باقی بماند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        txtDivide.Text = string.Empty;
                        txtDivide.Focus();
                        return;
                    }

                    // The value sent is the entered amount added to the selected child's current
                    // value. For example, a child holding 3 with 2 entered gives 5.
                    lstPropxV.Add(new PropXValue()
                    {
                        propID = dr["ID"].ToInt32(),
                        propSelectionMode = dr["SelectionMode"].ToInt32(),
                        propName = dr["NameEng"].ToString(),
                        typesParentID = !dr["ParentID"].IsNullOrDBNull() ? grdSerial.SelectedRows[0].Cells["Eng_" + objWarehouse.GetParentColNameInGood(dr["ID"].ToInt32())].Value.ToInt32() : new int?(),
                        DevideValue = (txtDivide.Text.ToDecimal() + grdSerial.CurrentRow.Cells["Eng_" + dr["NameEng"].ToString()].Value.ToDecimal()).ToString()
                    });
                }

                string selectedChildSubSerialIDs = "";
                // When the parent has real subserials, the user picks the child's subserials. The
                // count requested is the DevideValue of the second entry in lstPropxV, and the
                // split goes ahead only if the dialog closes with Yes.
                if (objGood.GetRealSubSerialCountByGoodID(merge.drGood["ID"].ToString()) > 0)
                {
                    WarehouseInOutDivideSubSerials frm = new WarehouseInOutDivideSubSerials(merge.drGood["ID"].ToInt32(), lstPropxV[1].DevideValue.ToInt32());
                    frm.ShowDialog();
                    if (frm.DialogResult != DialogResult.Yes)
                    {
                        rdsMessageBox.Show("زیرسریال های سریال تفکیک شده به درستی انتخاب نشده اند", "");
                        return;
                    }
                    selectedChildSubSerialIDs = string.Join(",", frm.lstDivideSubSerials.Select(s => s.ID.ToString()).ToArray());
                }

                // The log text has the form "<child serial> UnMergeFrom <parent serial>".
                objGood.UnMergedChildSerial(merge.drGood, grdSerial.CurrentRow.Cells["ID"].Value.ToString(), lstPropxV, selectedChildSubSerialIDs,
                    $"{grdSerial.CurrentRow.Cells["Eng_Serial"].Value} UnMergeFrom {merge.drGood["Eng_Serial"]}",
                    drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge);

                // Reloads the parent so the grid shows the updated merge.
                IsEditMode = true; AddSerialToGrid(merge.drGood["Eng_Barcode"].ToString());
                grpPropForSplitSerial.Visible = false;
            }
            catch (Exception ex)
            {
                grpPropForSplitSerial.Visible = false;
                HandleException.GetError(ex);
            }
        }
        private void btnCancel_Split_Click(object sender, EventArgs e)
        {
            grpPropForSplitSerial.Visible = false;
        }
        /// <summary>
        /// Switches Enter in the barcode box between adding and deleting, and swaps the button icon
        /// to match.
        /// </summary>
        private void btnAdd_Del_Click(object sender, EventArgs e)
        {
            if (IsDeleteMode)
            {
                btnAdd_Del.ImageOptions.Image = Resources.add24;
                IsDeleteMode = false;
            }
            else
            {
                btnAdd_Del.ImageOptions.Image = Resources.remove24;
                IsDeleteMode = true;
            }
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }
        /// <summary>
        /// Clears the list and grid and turns on edit mode, so the next barcode is loaded as an
        /// existing merged parent.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IsEditMode = true;
            grdSerial.Rows.Clear();
            lstPropXValue.Clear();
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }
        /// <summary>
        /// Clears the list, grid and barcode. Delete mode, if on, stays on, since the IsEditMode
        /// setter toggles it only when edit mode turns on.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsEditMode = false;
            grdSerial.Rows.Clear();
            lstPropXValue.Clear();
            txtBarcode.Text = "";
        }
        /// <summary>
        /// The panel is modal within the form: while it shows, the barcode panel, print group and
        /// grid are disabled.
        /// </summary>
        private void grpPropForSplitSerial_VisibleChanged(object sender, EventArgs e)
        {
            pnlMain.Enabled = grpPrint.Enabled = grdSerial.Enabled = !grpPropForSplitSerial.Visible;
        }
        /// <summary>
        /// Each document button is enabled only if its auto-document feature is active. The chooser
        /// is placed just right of the settings button.
        /// </summary>
        private void btnAutoDocConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnAutoDocConfig.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                btnAutoRecDocConfig.Enabled = drProduct.ExtraConfigsForDividedSerials.IsActiveAutoRecAfterMerge;
                btnAutoHavDocConfig.Enabled = drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge;
                grpAutoDocConfig.Location = new Point(btnAutoDocConfig.Location.X + btnAutoDocConfig.Width, 7);
                grpAutoDocConfig.Visible = true;
            }
            catch (Exception ex)
            {
                grpAutoDocConfig.Visible = false;
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Loads each auto-document setting only when its feature is active, it is not already
        /// loaded, and its registry string exists. A setting whose time limit (ToDate's date plus
        /// ToTime) has passed is discarded, and the stored last-document ID is reset to -1. A
        /// receipt setting for a different store than AutoDocPermissionStoreID is also discarded.
        /// </summary>
        private void SetAutoDocConfig()
        {
            if (drProduct.ExtraConfigsForDividedSerials.IsActiveAutoRecAfterMerge && AutoRecDocConfigs.IsNull() &&
                !RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AutoDocConfig_AutoDocRecAfterMerge").IsNullOrEmpty())
            {
                AutoRecDocConfigs = objWarehouseClass.GetObjectAutoDocConfigFromString(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AutoDocConfig_AutoDocRecAfterMerge"));
                if (AutoRecDocConfigs.ActiveDateTime && DateTime.Now > AutoRecDocConfigs.ToDate.Date.Add(AutoRecDocConfigs.ToTime))
                {
                    rdsMessageBox.Show("تنظیمات تاریخ و ساعت رسید از روز جاری کمتر است\nتنظیمات را مجدد انجام دهید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    AutoRecDocConfigs = null;
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoRecAfterMerge_ID", "-1");
                }
                if (AutoDocPermissionStoreID.HasValue && !AutoRecDocConfigs.IsNull() && AutoRecDocConfigs.StoreID != AutoDocPermissionStoreID.Value)
                {
                    rdsMessageBox.Show("انبار تنظیمات 'سند خودکار ورود' با 'سند خودکار مجوز' یکسان نمی باشد\nتنظیمات را مجدد انجام دهید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    AutoRecDocConfigs = null;
                }
            }
            if (drProduct.ExtraConfigsForDividedSerials.IsActiveChildAutoHavAfterMerge && AutoHavDocConfigs.IsNull() &&
                !RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AutoDocConfig_AutoDocHavAfterMerge").IsNullOrEmpty())
            {
                AutoHavDocConfigs = objWarehouseClass.GetObjectAutoDocConfigFromString(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_AutoDocConfig_AutoDocHavAfterMerge"));
                if (AutoHavDocConfigs.ActiveDateTime && DateTime.Now > AutoHavDocConfigs.ToDate.Date.Add(AutoHavDocConfigs.ToTime))
                {
                    rdsMessageBox.Show("تنظیمات تاریخ و ساعت حواله از روز جاری کمتر است\nتنظیمات را مجدد انجام دهید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    AutoHavDocConfigs = null;
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Merge_AutoHavAfterMerge_ID", "-1");
                }
            }
        }
        /// <summary>
        /// Disables the rest of the form while the document-type chooser shows.
        /// </summary>
        private void grpAutoDocConfig_VisibleChanged(object sender, EventArgs e)
        {
            pnlMain.Enabled = grpPrint.Enabled = grdSerial.Enabled = !grpAutoDocConfig.Visible;
        }
        private void btnCloseAutoDocConfigGrp_Click(object sender, EventArgs e)
        {
            grpAutoDocConfig.Visible = false;
        }
        /// <summary>
        /// After the settings form closes, the old object must still be passed to ResetAutoHavDoc
        /// before it is cleared. SetAutoDocConfig only loads a setting that is null, so clearing it
        /// forces a reload of the new registry string.
        /// </summary>
        private void btnAutoRecDocConfig_Click(object sender, EventArgs e)
        {
            try
            {
                using (AutoDocInPackingConfig frm = new AutoDocInPackingConfig(false, RegPath: "AutoDocRecAfterMerge") { DocAction = 1 })
                {
                    frm.ShowDialog();                    
                    ResetAutoHavDoc(false, AutoRecDocConfigs);
                    AutoRecDocConfigs = null;
                    SetAutoDocConfig();
                }
            }
            catch (Exception ex)
            {
                grpAutoDocConfig.Visible = false;
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Same sequence as the receipt button, for the issue setting with DocAction -1.
        /// </summary>
        private void btnAutoHavDocConfig_Click(object sender, EventArgs e)
        {
            try
            {
                using (AutoDocInPackingConfig frm = new AutoDocInPackingConfig(false, RegPath: "AutoDocHavAfterMerge") { DocAction = -1 })
                {
                    frm.ShowDialog();
                    ResetAutoHavDoc(true, AutoHavDocConfigs);
                    AutoHavDocConfigs = null;
                    SetAutoDocConfig();
                }
            }
            catch (Exception ex)
            {
                grpAutoDocConfig.Visible = false;
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// If the newly saved setting differs from the previous one in document type, store or
        /// FromToID, or there was no previous one, the stored last-document ID is set to -1. The
        /// next merge then passes -1 instead of the old document's ID.
        /// </summary>
        private void ResetAutoHavDoc(bool isHavDoc, AutoDocConfigRow oldAutoDocConfigs)
        {
            try
            {
                AutoDocConfigRow newAutoDocConfigs = objWarehouseClass.GetObjectAutoDocConfigFromString(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", isHavDoc ? "IA_AutoDocConfig_AutoDocHavAfterMerge" : "IA_AutoDocConfig_AutoDocRecAfterMerge"));
                if (newAutoDocConfigs != null && (oldAutoDocConfigs.IsNull() ||
                     newAutoDocConfigs.DocTypeID != oldAutoDocConfigs.DocTypeID ||
                     newAutoDocConfigs.StoreID != oldAutoDocConfigs.StoreID ||
                     newAutoDocConfigs.FromToID != oldAutoDocConfigs.FromToID))
                {
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", isHavDoc ? "IA_Merge_AutoHavAfterMerge_ID" : "IA_Merge_AutoRecAfterMerge_ID", "-1");
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
