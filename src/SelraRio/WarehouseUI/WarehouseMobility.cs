/*
 * A Windows Forms ribbon form that builds a warehouse transfer document from scanned serials. The
 * constructor fills the source document types for action -1 and the destination types for action
 * 1, locks the user combo to the current user and starts a new document. Load then reads the
 * shared lookups that scanning depends on: destination stores, tracking-free properties, pallet
 * abbreviations and serial length. InsertSerialToGrid resolves a serial to a good and checks it in
 * turn for saved-row undo, unknown goods, destination store rules, duplicates, stock, QC and FEFO.
 * InsertSerialToList then appends one row to lstSerials with the status that was found.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SelraRio.BusinessLogic;
using Model.Table.Good;
using Model.Table.Store;
using System.Linq;
using SharedLibrary;
using Model.View;
using System.Web;
using SharedLibrary.Product;
using SharedLibrary.Good;
using SharedLibrary.Store;
using static SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel;
using SharedLibrary.Enum;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using SharedLibrary.WarehouseInOutLine;
using SharedLibrary.Prop;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Navigation;
using Utility.Classes;
using Utility;
using SelraRio.GeneralClass;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseMobility : RibbonForm
    {
        #region Fields
        const string regSubKey = @"Software\Mirenix\IA\GRDimension\WarehouseMobility";
        /// <summary>
        /// Button permissions for the current user, product and this form's Name, loaded once in
        /// Load.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Scanned document lines. A row whose Action is -1 is not re-added when its serial is
        /// scanned again; it goes to UndoSavedSerialToList instead. New rows get Action 1 when
        /// valid and 0 otherwise.
        /// </summary>
        public List<WarehouseInOutLineViewModel> lstSerials = new List<WarehouseInOutLineViewModel>();
        public List<WarehouseInOutLineViewModel> lstRefSerials = new List<WarehouseInOutLineViewModel>();
        FromToManager objFromTo = new FromToManager();
        WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        WarehouseInOutClass objWarehouseInOutClass;
        SelraRio.BusinessLogic.GoodManager objGood;

        /// <summary>
        /// The sign matters. A negative value marks the lookup as IsHav, and the value is added to
        /// a good's IsExist in the stock check of InsertSerialToGrid.
        /// </summary>
        public int DocAction { get; set; }

        /// <summary>
        /// Good code IDs accepted for the destination store when that store has IsCheckGoodCode
        /// set. An empty list rejects every good in that case.
        /// </summary>
        private List<int> lstValidGoodCodeFSore = new List<int>();
        /// <summary>
        /// Pallet barcode abbreviations, appended in Load in PaletLevelID order.
        /// </summary>
        private List<string> lstPaletAbbreviation = new List<string>();
        SharedLibrary.Product.ViewModel dtProduct = new SharedLibrary.Product.ViewModel();
        /// <summary>
        /// Stores the user can reach, queried with HasDestinationAccess. InsertSerialToGrid looks
        /// up the chosen destination store here, so Load must run before any scan.
        /// </summary>
        List<SharedLibrary.Store.ViewModel> lstStoreDByUserAccess = new List<SharedLibrary.Store.ViewModel>();

        DriverManager objDriverManager = new DriverManager();
        PeriodManager objPeriod = new PeriodManager();
        List<GoodPropertyModel> lstProperties;
        /// <summary>
        /// Copied from the product settings in the constructor. When true, each scanned good's
        /// verification status is fetched and can reject it.
        /// </summary>
        private bool CheckQC { get; set; }
        PermissionManager objPermission = new PermissionManager(PermissionFormType.Inventory);

        /// <summary>
        /// Setting this switches the status text and enables Delete, Print and Export for true,
        /// disabling them for false. The backing field is written first because the getter it reads
        /// back is that field.
        /// </summary>
        public bool EditBool
        {
            get { return _EditBool; }
            set
            {
                _EditBool = value;
                if (EditBool)
                {
                    lblMessage2.Text = "ویرایش سند انبار";
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    btnExportData.Enabled = true;
                }
                else
                {
                    lblMessage2.Text = "سند جدید انبار";
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;
                    btnExportData.Enabled = false;
                }
            }
        }
        private bool _EditBool;
        private bool IsCheckPermissionsBySecondUnit { get; set; }
        private bool FillRefRec;
        WarehouseInOutImageManager objImageManager = new WarehouseInOutImageManager();
        GoodCodeXStoreManager objGoodCodeXStore = new GoodCodeXStoreManager();
        public string txtSerialTo;
        public int RecieptWarehouseInOutID;
        public int HavWarehouseInOutID;
        /// <summary>
        /// Length of a serial item, or 0 when the product defines none; set in Load.
        /// </summary>
        private int serialLen;
        private bool WarehouseInOutShown = true;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private ComboBox cmbDocType;
        private Label label16;
        private rdsGroupControl grpLines;
        private rdsGroupControl grprdsrdsButtons;
        private rdsButton btnDelete;
        private rdsButton btnSave;
        private StatusStrip stsWarehouse;
        private ToolStripStatusLabel lblMessage1;
        private ToolStripStatusLabel lblMessage2;
        private System.Windows.Forms.ToolTip toolTip1;
        public rdsButton btnNew;
        private ComboBox cmbDestinationDocType;
        private Label label4;
        private rdsFilterCombo cmbDestinationFromTo;
        private Label label5;
        private rdsFilterCombo cmbFromTo;
        private Label lblFromTo;
        private rdsGroupControl grpAttachment;
        private rdsButton btnShowAttachment;
        private rdsButton btnAttachmentPath;
        private Label label26;
        private rdsMultilineTextBox txtAttachmentPath;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        public rdsButton btnExportData;
        private rdsButton btnHelp;
        private ComboBox cmbStatusOfDoc;
        private TabPane tabPaneW;
        private TabNavigationPage tabHeaderPageMain;
        private rdsGroupControl groupPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblSubject1;
        private Label lblSubject2;
        private Label lblSubject3;
        private rdsTextBox txtSubject1;
        private rdsTextBox txtSubject2;
        private rdsTextBox txtSubject3;
        private rdsTextBox txtSubject4;
        private Label lblSubject4;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label20;
        private Label label15;
        private Label label2;
        private Label label19;
        private DevExpress.XtraEditors.LookUpEdit cmbDestinationStore;
        private DevExpress.XtraEditors.LookUpEdit cmbStore;
        private Rds.UI.DateTimeSelector cmbDocDate;
        private Panel panel1;
        private DevExpress.XtraEditors.SpinEdit txtDocNo;
        private rdsButton btnFindDoc;
        private Label label18;
        private Label label8;
        private TabNavigationPage tabHeaderPageExtra;
        private ComboBox cmbCostCenter;
        private Label label21;
        private rdsMultilineTextBox txtDescription;
        private Label label11;
        private rdsTextBox txtBarname;
        private Label label13;
        private Panel pnlMachine;
        private rdsTextBox txtCertificationNo;
        private Label label22;
        private rdsButton BtnDrive;
        private rdsTextBox txtCarryMachine;
        private rdsTextBox txtDriver;
        private Label label14;
        private rdsTextBox txtDriverMobile;
        private rdsTextBox txtMachineNo;
        private Label label29;
        private Label label30;
        private Label label31;
        private TabNavigationPage tabHeaderPageImage;
        private ImageSlider imgSliderW;
        private Panel pnlItmsImagesL;
        public rdsButton btnViewImage;
        private Panel pnlItmsImagesR;
        public rdsButton btnRemoveImage;
        public rdsButton btnAddImage;
        private Label label3;
        private Label label17;
        private ComboBox cmbUser;
        private rdsButton btnConvertToExcel;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private PopupMenu popupMenu4btnPrint;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grdSerial;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSerial;
        private Panel pnlTopGrdSerial;
        private global::EnglishTextBox txtBarcode;
        private Panel panel2;
        private Label label28;
        private Label label1;
        private rdsButton btnAdvanceSearch;
        private TextBox txtSerialFrom;
        private Panel pnlHavNo;
        private ComboBox cmbDocNo;
        private Label label9;
        private Panel panel3;
        private rdsTextBox txtFilterSerial;
        private PictureBox pictureBox1;
        private rdsButton btnReadPdaOnline;
        private rdsButton btnDeletePDT;
        private rdsButton btnDeleteSerial;
        private rdsButton btnGetPDT;
        private rdsButton btnAddSerial;
        private Panel pnlBtnWLine;
        private Panel panel4;
        private DevExpress.XtraEditors.MemoEdit txtCustomerAddress;
        private DevExpress.XtraEditors.ButtonEdit txtPermissionNo;
        private rdsButton btnSerialTo;
        private NavigationPane navigationAllPage;
        private NavigationPage navigationPSerialInfo;
        private DevExpress.XtraGrid.GridControl grdSerialInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSerialInfo;
        private NavigationPage navigationPPermissionLine;
        private DevExpress.XtraGrid.GridControl grdPermissionLine;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPermissionLine;
        private Label lblSubject5;
        private Label lblSubject6;
        private rdsComboBox cmbSubject5;
        private rdsComboBox cmbSubject6;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later step writes to controls. The
        /// product settings are read before CheckQC is copied from them.
        /// </summary>
        public WarehouseMobility()
        {
            InitializeComponent();
            objGood = new SelraRio.BusinessLogic.GoodManager(General.ProductID);
            btnNew.Visible = true;
            objWarehouseInOutClass = new WarehouseInOutClass();
            cmbDocDate.Text = SharedLibrary.Extension.ToPersianDate(DateTime.Now);
            dtProduct = ProductManager.Product;
            CheckQC = dtProduct.CheckQC;
            groupPanel1.Text = "سند جابه جایی انبار";
            // The middle argument filters document types by action: -1 for the source combo and 1
            // for the destination combo.
            objWarehouseInOutClass.FillcmbDocTypeByDocAction(cmbDocType, -1, 1);
            objWarehouseInOutClass.FillcmbDocTypeByDocAction(cmbDestinationDocType, 1, 1);
            objWarehouseInOutClass.FillcmbUser(cmbUser);
            objWarehouseInOutClass.FillcmbStatusOfDoc(cmbStatusOfDoc, false);
            cmbDocType.SelectedValue = -2;
            cmbDestinationDocType.SelectedValue = -1;
            // The user is fixed to whoever is logged in and cannot be changed on this form.
            cmbUser.SelectedValue = General.CurrentUserID;
            cmbUser.Enabled = false;
            // NewDoc runs before the serial grid is bound and configured, so the grid starts from
            // the new document's state.
            NewDoc();
            SetgrdSerialDataSource();
            SetGridSerialProperty();
            // The draft number panel is shown only for products that allow multiple drafts.
            if (!dtProduct.IsMultiDraft)
            {
                pnlHavNo.Visible = false;
            }
            if (!dtProduct.EnableExportData)
                btnExportData.Visible = false;
        }



        /// <summary>
        /// Created by a field initializer, so this exists before the constructor body runs.
        /// </summary>
        AdvanceSearch frmAdvanceSearch = new AdvanceSearch(false,false);



        /// <summary>
        /// Any exception in these steps is passed to HandleException.GetError, and the remaining
        /// load steps are skipped.
        /// </summary>
        private void WarehouseInOut_Load(object sender, EventArgs e)
        {
            try
            {
                // Stores are loaded here and not in the constructor; InsertSerialToGrid depends on
                // this list.
                lstStoreDByUserAccess = new StoreManager().GetStoreByUserAccess(new SharedLibrary.Store.QueryModel() { UserID = General.CurrentUserID, HasDestinationAccess = true });
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                // The grid source is bound a second time, after the constructor already did it.
                SetgrdSerialDataSource();
                // GetSerialLen is called twice. When it returns null or an empty list the length
                // is 0.
                serialLen = GeneralMethod.GetSerialLen(dtProduct.PropIDForBarcodeSerial.HasValue) == null ? 0 : GeneralMethod.GetSerialLen(dtProduct.PropIDForBarcodeSerial.HasValue).FirstOrDefault()?.ItemLenght ?? 0;
                objWarehouseInOutClass.FillcmbSubject5(cmbSubject5);
                objWarehouseInOutClass.FillcmbSubject6(cmbSubject6);
                objWarehouseInOutClass.FillcmbCostCenter(cmbCostCenter);
                FillLableName();
                tableLayoutPanel3.ColumnStyles[1].Width = 120;
                cmbStatusOfDoc.Enabled = false;
                FillPopupMenu4btnPrint();
                ///لیست بارکد پالت
                var objspPalet = new SelraRio.BusinessLogic.PaletManager();
                // AddRange appends, so the list holds one load's worth of abbreviations only while
                // Load runs once per form. Rows are sorted by PaletLevelID before only
                // Abbreviation is kept as text.
                lstPaletAbbreviation.AddRange(objspPalet.GetPalletLevelByProductID(General.ProductID).AsEnumerable().OrderBy((r) => { return r["PaletLevelID"]; }).Select((S) => { return S["Abbreviation"].ToString(); }).ToList());

                // The splitter state persists in the registry and is applied only when a non-empty
                // value is stored there.
                if (!RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIOM_SpliterXColapsed").IsNullOrEmpty())
                    splitContainerControl1.Collapsed = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIOM_SpliterXColapsed").ToBoolean();

                // Only properties whose IsTracking is false or null are kept. The FEFO column
                // names are resolved from this list.
                lstProperties = SelraRio.BusinessLogic.GoodPropertyManager.PropertyList.Where(p => p.IsTracking == false || p.IsTracking == null).ToList();
                // The document number spinner is limited to 1 through Int32.MaxValue.
                txtDocNo.Properties.MaxValue = Int32.MaxValue;
                txtDocNo.Properties.MinValue = 1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Every path ends by adding at most one row through InsertSerialToList or
        /// UndoSavedSerialToList, except a duplicate serial, which only sets a message. Checks run
        /// in a fixed order and the first failing one decides the status. Exceptions are rethrown
        /// to the caller.
        /// </summary>
        public void InsertSerialToGrid(GoodInfoRow goodInfo, string Serial, string DocNo, int StoreID, int? PermissionLineID, bool ReadedByPallet)
        {

            try
            {
                string StatusName = "";

                // When the caller passes no good, the serial is looked up as both the start and
                // end of a tracking barcode range. The period comes from the selected source
                // store.
                if (goodInfo.IsNull())
                {
                    var dt = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(
                        new GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine)
                        {
                            BarcodeData = Serial,
                            ToBarcode = Serial,
                            PeriodID = General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.EditValue.ToInt32()),
                            IsHav = DocAction < 0,
                            BarcodeType = BarcodeType_Sql.Tracking,
                            IsReturnDoc = false
                           
                        });
                    // Only the first returned row is used; no rows leaves goodInfo null.
                    if (dt?.Count > 0)
                        goodInfo = dt[0];
                }

                // This runs before the unknown-good check, so a saved serial is handled even when
                // the lookup found nothing, using -1 as the good ID.
                if (lstSerials.Any(p => p.Serial == Serial && p.Action == -1))
                {
                    var goodInfoId = goodInfo.IsNull() ? -1 : goodInfo.ID;
                    UndoSavedSerialToList(goodInfoId, DocNo);
                    return;
                }

                // An unresolved serial is still listed, as an invalid row with GoodID and
                // GoodCodeID -1 and zero quantities.
                if (goodInfo.IsNull())
                {
                    StatusName = "تعریف نشده";                    
                    InsertSerialToList(Serial, "", "", -1, StatusName, false, 0, DocNo, -1, PermissionLineID, null, 0, 0, "", "", false);
                    return;
                }

                int? VerifiedStatusId = null;

                if (CheckQC)
                {
                    VerifiedStatusId = new SelraRio.BusinessLogic.VerifiedGoodsManager(General.ProductID).GetVerifiedStatusByID(goodInfo.ID);
                }

                decimal GoodIsExistQty2 = goodInfo.IsExistQty2 ?? 0;
                decimal GoodIsExist = goodInfo.IsExist ?? 0;
                string unitName = goodInfo.UnitName;
                string secUnitName = goodInfo.SecUnitName;
                // A good type is carried only when a permission is selected in txtPermissionNo's
                // Tag and the permission manager has a line property. Otherwise it stays null.
                int? goodTypeID = !txtPermissionNo.Tag.IsNullOrEmpty() && objPermission.PropForPermissionLine != null ?
                                                                                                   goodInfo.GoodTypesIDForPermissionLine
                                                                                                   : default(int?);
                //۱۴۰۳/۰۹/۲۰ : بررسی عدم رعایت ترتیب انبار مقصد پس از انتخاب سند واردات و وارد کردن شماره بارکد
                if ((lstStoreDByUserAccess.FirstOrDefault(x => x.StoreID == cmbDestinationStore.EditValue.ToInt32())).IsCheckGoodCode)
                {

                    // A good is rejected here when its GoodCodeID is missing from the allowed
                    // list. The user sees an alert, and the row is still added as invalid so it
                    // shows in the grid.
                    if (lstValidGoodCodeFSore.Count() == 0 ||
                             !lstValidGoodCodeFSore.Any(s => s == goodInfo.GoodCodeID))
                    {
                        StatusName = "انبار نامعتبر";

                        string msg = ".انبار انتخاب شده شامل  محصول انتخابی نمی باشد \n لطفا از منوی ویژگی های محصول و قسمت تعریف انبار، انبار را به محصول اختصاص دهید";
                        var Alert = MyAlertControl.GetAlertControl();
                        Alert.ShowAlertControl("پیام", msg, "");

                        //اگر شرایط اعتبار نداشت باید نشان داده شود
                        InsertSerialToList(Serial, goodInfo.Barcode, goodInfo.GoodCodeName, goodInfo.ID, StatusName, false, 0, DocNo, goodInfo.GoodCodeID, PermissionLineID, goodTypeID,
                                                                                                    GoodIsExist, GoodIsExistQty2, unitName, secUnitName, ReadedByPallet: ReadedByPallet);

                        return;
                    }
                }


                // A serial already in the list only gets a message and adds no row. lblMessage1 is
                // cleared by the next successful insert.
                if (lstSerials.Where(p => p.Serial == Serial).Count() > 0)
                {
                    lblMessage1.Text = "سريال تكراري است";
                }
                else if ((goodInfo.IsExist + DocAction) == 0)
                {
                    StatusName = "در انبار موجود نیست";
                    InsertSerialToList(Serial, goodInfo.Barcode, goodInfo.GoodCodeName, goodInfo.ID, StatusName, false, 0, DocNo, goodInfo.GoodCodeID, PermissionLineID, goodTypeID,
                                                                                               GoodIsExist, GoodIsExistQty2, unitName, secUnitName, ReadedByPallet : ReadedByPallet);
                }
                else if (VerifiedStatusId != null && VerifiedStatusId < 1)
                {
                    StatusName = VerifiedStatusId == 0 ? "رد کیفیت شده است" : "کنترل کیفیت نشده است";

                    InsertSerialToList(Serial, goodInfo.Barcode, goodInfo.GoodCodeName, goodInfo.ID, StatusName, false, 0, DocNo, goodInfo.GoodCodeID, PermissionLineID, goodTypeID,
                                                                                              GoodIsExist, GoodIsExistQty2, unitName, secUnitName, ReadedByPallet : ReadedByPallet);
                }
                else
                {
                    // FEFO is checked only when both the product and the selected source store
                    // have it enabled. A store flag that is null, DBNull or empty counts as off.
                    if (dtProduct.IsActiveFEFO && !(((StoreRow)(cmbStore.GetSelectedDataRow())).IsActiveFEFO.IsNullOrDBNullOrEmpty()) && ((StoreRow)(cmbStore.GetSelectedDataRow())).IsActiveFEFO.ToBoolean())
                    {
                        // .Value throws when the product has no FEFO check property set. A
                        // property ID missing from lstProperties raises the explicit exception
                        // below.
                        var FEFO_Chk = lstProperties.FirstOrDefault(x => x.ID == dtProduct.PropIDForFEFO_CHK.Value)?.NameEng;

                        if (FEFO_Chk == null)
                            throw new Exception("تنظیمات FEFO چک شود - پشتیبانی");

                        var columnPropName = FEFO_Chk;

                        var FEFO_Show = lstProperties.FirstOrDefault(x => x.ID == dtProduct.PropIDForFEFO_Show.Value)?.NameEng;

                        if (FEFO_Show == null)
                            throw new Exception("تنظیمات FEFO چک شود - پشتیبانی");

                        var ColumnExpFinalName = FEFO_Show;

                        // The period comes from the StoreID argument, or from the selected source
                        // store when StoreID is 0. Any returned row means a FEFO conflict.
                        var dtResult = objWarehouseInOut.CheckFEFOStatus(General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? ((StoreRow)(cmbStore.GetSelectedDataRow())).StoreID : StoreID), goodInfo.GoodCodeID, goodInfo.Barcode, columnPropName, ColumnExpFinalName,false,null);

                        if (dtResult.Rows.Count > 0)
                        {
                            StatusName = " خطا FEFO ";

                            // The status text gets the FEFO show-column value from the first
                            // conflicting row appended to it.
                            StatusName = StatusName + " بچ موجود :  " + dtResult.Rows[0][ColumnExpFinalName].ToString();

                            InsertSerialToList(Serial, goodInfo.Barcode, goodInfo.GoodCodeName, goodInfo.ID, StatusName, false, 0, DocNo, goodInfo.GoodCodeID, PermissionLineID,
                                                                                                   goodTypeID, GoodIsExist, GoodIsExistQty2, unitName, secUnitName, ReadedByPallet: ReadedByPallet);
                        }
                        else
                        {
                            // This path and the non-FEFO path below are the ones that add a row as
                            // valid, with Action 1.
                            StatusName = "معتبر";
                            InsertSerialToList(Serial, goodInfo.Barcode, goodInfo.GoodCodeName, goodInfo.ID, StatusName, true, 1, DocNo, goodInfo.GoodCodeID, PermissionLineID,
                                                                                                    goodTypeID, GoodIsExist, GoodIsExistQty2, unitName, secUnitName, ReadedByPallet: ReadedByPallet);
                        }
                    }
                    else
                    {
                        StatusName = "معتبر";
                        InsertSerialToList(Serial, goodInfo.Barcode, goodInfo.GoodCodeName, goodInfo.ID, StatusName, true, 1, DocNo, goodInfo.GoodCodeID, PermissionLineID,
                                                                                                     goodTypeID, GoodIsExist, GoodIsExistQty2, unitName, secUnitName, ReadedByPallet: ReadedByPallet);
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        /// <summary>
        /// Appends one line built from the arguments and clears the status message. Quantities are
        /// set from the available stock, so Qty starts equal to IsExistQty and Qty2 equal to
        /// IsExistQty2.
        /// </summary>
        private void InsertSerialToList(string Serial, string Barcode, string GoodCodeName, int GoodID, string StatusName, bool StatusValid,
                                        int action, string DocNo, int GoodCodeID, int? PermissionLineID, int? GoodTypesIDTypesID,
                                        decimal IsExistQty, decimal IsExistQty2, string UnitName, string SecUnitname, bool ReadedByPallet)
        {
            try
            {
                // New rows get temporary IDs below every existing negative ID, and positive IDs
                // are ignored. With no negative IDs, DefaultIfEmpty(0).Min() gives 0 and the new
                // ID is -1. With -1 and -2 present, it is -3.
                WarehouseInOutLineViewModel dt = new WarehouseInOutLineViewModel
                {
                    ID = (lstSerials.Where(x => x.ID < 0).Select(x => x.ID).DefaultIfEmpty(0).Min()) - 1,
                    Action = action,
                    Serial = Serial,
                    Barcode = Barcode,
                    GoodCodeName = GoodCodeName,
                    GoodID = GoodID,
                    StatusValid = StatusValid,
                    StatusName = StatusName,
                    DocNo = DocNo,
                    PermissionLineID = PermissionLineID,
                    GoodTypesID = GoodTypesIDTypesID,
                    HasPermission = PermissionLineID != null ? true : false,
                    GoodCodeID = GoodCodeID,
                    Qty = IsExistQty,
                    IsExistQty = IsExistQty,
                    Qty2 = IsExistQty2,
                    IsExistQty2 = IsExistQty2,
                    UnitName = UnitName,
                    SecUnitName = SecUnitname,
                    ReadedByPallet = ReadedByPallet
                };
                lstSerials.Add(dt);
                lblMessage1.Text = "";
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
    }
}
