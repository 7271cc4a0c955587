/*
 * Sets up the fields and startup of a packing form for one product, and polls a digital I/O
 * module. The constructor loads the product and its label paths and restores the last
 * label-language choice. It then lays the form out for the pre-print mode, which shows a
 * DevExpress grid, or for any other mode, which shows a standard grid and loads valid weights and
 * shift start times. Many manager objects are created as fields and shared by the form's handlers,
 * and -1 sentinels mark IDs not yet known. A Windows Forms timer reads the module over Modbus, and
 * each poll that finds the first input low queues a numbered job and raises an on-screen counter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Win;
using SelraRio.BusinessLogic;
using SelraRio.WarehouseUI;
using Logic.BusinessLogic;
using Model.Table;
using Model.Table.Good;
using Model.Table.Palet;
using Model.Table.Properties;
using Model.Table.Shift;
using Model.View;
using Reports;
using SharedLibrary;
using SharedLibrary.BOM;
using SharedLibrary.Enum;
using SharedLibrary.Prop;
using SharedLibrary.SubProduct;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Utility.Classes;
using static Utility.General;
using static SelraRio.BusinessLogic.TypesHaveNotFeatureManager;
using Control = System.Windows.Forms.Control;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using DateTimePicker = System.Windows.Forms.DateTimePicker;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;
using Utility;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        TypesManager objTypesManager = new TypesManager();
        TypesValidWeightManager objTypesValidWeight = new TypesValidWeightManager();
        ControlLocationManager ControlLoc = new ControlLocationManager();
        GoodManager objGood;
        GoodPrePrintManager objGoodPrePrint = new GoodPrePrintManager();
        SubSerialManager objSubSerialManager = new SubSerialManager();
        rdsWeightTextBox WeightControl;
        RememberTypesManager objRememberTypes = new RememberTypesManager();
        GoodCodeManager objGoodCode = new GoodCodeManager();
        /// <summary>
        /// Created in the constructor after InitializeComponent, so it is null before then; the
        /// IsStuffSelected setter uses null-conditional calls for that reason.
        /// </summary>
        PackingClass cPacking;

        ControlLocationManager objControlLoc = new ControlLocationManager();
        TypesLabelManager objTypesLabel = new TypesLabelManager();

        ShiftTimeManager objShiftTime = new ShiftTimeManager();
        /// <summary>
        /// Assigned only when the form is not in PrePrint mode, so in PrePrint mode it stays null.
        /// </summary>
        List<ShiftTimeManager.ShiftTime> lstStartShiftTime;
        private ShiftRow ObjectCheckTimeOfShift;
        ShiftSupervisorManager objShiftSupervisor = new ShiftSupervisorManager();

        PermissionManager objPermission = new PermissionManager(PermissionFormType.Packing);
        TrackingManager objTracking = new TrackingManager();
        SubSerialManager objSubSerial = new SubSerialManager();
        SubSerialTempManager objSubSerialTempManager = new SubSerialTempManager();
        public List<clsSubSerial> lstSerials = new List<clsSubSerial>();
        private bool goodCodesWithoutSubSerial;

        WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        PaletManager objPallet = new PaletManager();
        BillOfMaterialsManager objBillofMat = new BillOfMaterialsManager();
        GoodCodeXQtyManager objGoodCodeXQty = new GoodCodeXQtyManager();
        AssemblyGoodManager objAssemblyGoodManager = new AssemblyGoodManager();
        GoodCodeFormatManager objGoodCodeFormat = new GoodCodeFormatManager();
        GoodCodeManager GoodCodeManager = new GoodCodeManager();
        GoodManager GoodManager = new GoodManager();
        private rdsTextBox.Languages LabelLanguage { get; set; }
        List<clsTypesHaveNotFeatureGrid> lstTypesHaveNotPermissionGrid = new List<clsTypesHaveNotFeatureGrid>();
        List<clsTypesHaveNotFeatureGrid> lstTypesHaveNotAssemblyGood = new List<clsTypesHaveNotFeatureGrid>();
        TypesHaveNotFeatureManager objTypesHaveNotFeature = new TypesHaveNotFeatureManager();
        PropertiesDefValueManager ObjDefValue = new PropertiesDefValueManager();

        List<PropertiesDefValueModel> lstPropertiesDefValueGrid = new List<PropertiesDefValueModel>();
        WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        List<FillPallet> lstFillPallet = new List<FillPallet>();

        /// <summary>
        /// Filled from the static ProductManager.Product, not from the constructor's ProductID
        /// argument. ProductID, NameProduct and PropIDForAdam all read through it, so they only
        /// hold meaningful values after the constructor has assigned it.
        /// </summary>
        private SharedLibrary.Product.ViewModel drProduct { get; set; }

        private DataTable dtProductLabel { get; set; }

        public int ProductID => drProduct.ID;
        /// <summary>
        /// Starts as (false, 0, 0). Its setter is private, so only this class can replace the
        /// tuple.
        /// </summary>
        public (bool kgPack, short qtyKG, short qtyPack) GoodCodeItem { get; private set; } = (false, 0, 0);

        public string NameProduct => drProduct.NameEng;

        public int? PropIDForAdam => drProduct.PropIDForAdam;

        /// <summary>
        /// Set once in the constructor. It decides which grid is shown and whether weights and
        /// shift times are loaded.
        /// </summary>
        private PackingFormInterfaceMode PackingInterfaceMode { get; set; }

        public int PaletTotalLen { get; private set; }

        public bool IsProPalet { get; set; }

        private string AdvanceSearchWhereClause;
        private string AutoDocConfigTypeValue;
        private int AutoDocConfigCounter;
        private int AutoDocConfigWearHouseInOutID;
        private string AutoDocConfigFromHour;

        private int? PropIDForWeightPalletting;
        private int? PropIDForPackWeight;
        private string PackWeightPropField;
        private bool ControlPackWeightInPacking;
        public string strSQL;
        public string strSQLEng;
        private string FormName;
        private LookUpEdit cmbFromTo;

        List<ButtonPermission> lstButtonPermission;

        int? CurentPalletGoodCodeID;

        (string txtGoodCode, int GoodCodeID, int GoodCodeUnitID) _LastChkGoodCode = ("", -1, -1);

        /// <summary>
        /// Starts at -1, the same sentinel this class uses for IDs that are not yet known.
        /// </summary>
        int RelatedPropID_ProductPartSerials = -1;

        /// <summary>
        /// Starts as an empty list rather than null. In PrePrint mode the constructor never reloads
        /// it, so readers then find no entries.
        /// </summary>
        List<TypesValidWeight> lstValidWeight = new List<TypesValidWeight>();

        List<GridColumn> clsColumns = new List<GridColumn>();

        List<GoodPropertyModel> lstProperties;

        List<GoodPropertyModel> lstGoodProperties = new List<GoodPropertyModel>();

        string PermissionNo = "";
        List<GridPermissionLine> lstPermissionLine = new List<GridPermissionLine>();
        int lenghtGoodCode;

        bool MakeingGoodCode;
        bool dragInProgress;
        int MouseDownX;
        int MouseDownY;
        string PropNameEngForLED;
        int PermissionID;
        bool DraftedPermission;
        string GoodCodeName;
        bool TypesHaveNotPermissionOrNotActive;

        /// <summary>
        /// Starts true; no other value is assigned to it in this constructor.
        /// </summary>
        bool PermissionSeletedByGoodCode = true;

        /// <summary>
        /// Starts at the -1 sentinel shared with the other ID fields here.
        /// </summary>
        int LastPalletID = -1;

        (string CheckPrePserial, string Title, float? Current, float? Remaining) TrackingPropCheckInPacking = ("", "", null, null);
        (string CheckPrePserial, string Title, decimal? Current, decimal? Remaining) SamePartsSerialCheckInPacking = ("", "", null, null);

        (bool IsActive, SubProductData Data) SubProductData = (IsActive: false, Data: null);

        string SubProductPropNameEng = "";

        string DefFormText = "";

        /// <summary>
        /// Built once from the company name as a path relative to the working directory. For
        /// example, a company name X gives .\Labels\X\Packing\GoodPrePrint.
        /// </summary>
        private readonly string LabelPathGoodPrePrint = @".\Labels\" + General.CompanyName + @"\Packing\GoodPrePrint";

        /// <summary>
        /// Other classes can set it, but only this class can read it.
        /// </summary>
        public int CultureID { private get; set; }

        List<AdamJob> AdamJobs = new List<AdamJob>();

        /// <summary>
        /// Counts the jobs queued by RefreshDIO. It goes up by one per job and is shown in
        /// lblAdamCount, and nothing in this constructor resets it.
        /// </summary>
        int lblAdamCountText;

        /// <summary>
        /// Setting it changes the good-code control before the value is stored. True disables that
        /// control and switches its caption to the count-based good-code label, and false restores
        /// the plain caption and enables the control.
        /// </summary>
        private bool IsStuffSelected
        {
            get => isStuffSelected;
            set
            {
                // Null-conditional because the property may be set before the constructor has
                // created cPacking; in that case only the backing field changes.
                cPacking?.SetEnabledGoodCodePropControl(!value);
                cPacking?.SetLabelTextForPropertyControl("GoodCode", value ? "کد کالای تعدادی" : "کد کالا");
                isStuffSelected = value;
            }
        }
        bool isStuffSelected = false;

        /// <summary>
        /// Declared as an unnamed ValueTuple, so the element names in the literal are not kept. Its
        /// parts are reached as Item1, Item2 and Item3, with both IDs starting at -1.
        /// </summary>
        ValueTuple<string, int, int> ConfigLastIsStuffGoodCodeID = (ConfigName: "_LastIsStuffGoodCodeID", GoodCodeID: -1, PropID: -1);


        /// <summary>
        /// Setting it also switches the continuous-assembly toolbar button: a template enables it,
        /// and null disables it.
        /// </summary>
        private SharedLibrary.BOM.TemplateBomSaveModel TemplateOfBom
        {
            get => _TemplateOfBom;
            set
            {
                this.tlBtnAssemblyGoodContinuous.Enabled = value != null;
                _TemplateOfBom = value;
            }
        }
        private SharedLibrary.BOM.TemplateBomSaveModel _TemplateOfBom;

        bool IsIn_TxtGoodCode_KeyDown = false;


        bool ActivePalettingDuringPro;

        bool IsActiveManualSavePrint = false;

        bool ISLoad;

        bool ISWithoutGoodCode;

        #region Adam

        /// <summary>
        /// RefreshDIO reads only element 0 of this socket array, so one module is polled.
        /// </summary>
        private Advantech.Adam.AdamSocket[] adamModbus;
        /// <summary>
        /// Compared in RefreshDIO, where only the 6050 type leads to a poll.
        /// </summary>
        private Advantech.Adam.Adam6000Type m_Adam6000Type;
        private int m_iDiTotal;
        private int m_iDoTotal;
        /// <summary>
        /// 502 is the well-known Modbus TCP port.
        /// </summary>
        private int m_iPort = 502;
        /// <summary>
        /// Not used in the code shown here.
        /// </summary>
        private int AdamCount;
        private string CurrentAdamIP;

        #endregion

        #region خطوط تولید
        /// <summary>
        /// Named table kept next to DT_ConLoc and MaxID_ControlLoc for production-line control
        /// locations.
        /// </summary>
        private DataTable TControlLoc = new DataTable("TControlLoc");
        private DataTable DT_ConLoc = new DataTable();
        private int MaxID_ControlLoc;
        #endregion

        #region اطلاعات برچسب چاپی
        private DataTable dtLabelPaths = new DataTable();
        private List<string> lstAllGoodID4Print = new List<string>();
        #endregion

        #region پالت
        /// <summary>
        /// Pallet-related lists and the current pallet ID and weight. PaletID and PaletWeight are
        /// nullable, so null means no pallet value has been set.
        /// </summary>
        List<PalletViewModel> lstPalletViewModel = new List<PalletViewModel>();
        List<PalletXGoodCodeModel> lstPalletXGoodCodeModel = new List<PalletXGoodCodeModel>();
        List<PaletLevelRow> lstPalletLevel = new List<PaletLevelRow>();
        private int? PaletID;
        private float? PaletWeight;
        #endregion

        #region نام برچسب
        List<SerialFormatClass> lstPaletFormat = new List<SerialFormatClass>();
        #endregion

        private bool isRefresh;

        private AdvanceSearch frmAdvanceSearch;
        private AdvanceSearchGoodPrePrint frmAdvanceSearchGoodPrePrint;

        private System.ComponentModel.IContainer components;
        private LookUpEdit cmbPropIDForAdam;
        public System.Windows.Forms.rdsTextBox txtGoodCode;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private System.Windows.Forms.rdsTextBox txtPreSerial;
        private System.Windows.Forms.rdsTextBox txtPalet;
        private System.Windows.Forms.Button btnSearchGoodCode;
        private Rds.UI.DateTimeSelector dpkProductDate;
        private LookUpEdit cmbShift;
        private LookUpEdit cmbShiftPersonnel;
        private LookUpEdit cmbShiftSupervisor;
        private System.Windows.Forms.rdsButton btnDel;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnRefresh;
        private System.Windows.Forms.rdsGroupControl grprdsButtons;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.rdsGroupControl grpFields2;
        private System.Windows.Forms.rdsGroupControl grpFields3;
        private System.Windows.Forms.rdsGroupControl grpFields1;
        private System.Windows.Forms.rdsGroupControl grpFields4;
        private System.Windows.Forms.rdsGroupControl grpDetails;
        private System.Windows.Forms.DataGridView GridGoods;
        public System.Windows.Forms.ToolStripButton btnSaveInterface;
        public System.Windows.Forms.ToolStripButton btnReloadInterface;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.rdsButton btnPrint;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnPrintPreview;
        private System.Windows.Forms.rdsButton btnColVisible;
        public System.Windows.Forms.ToolStripLabel tsSumWeight;
        private System.Windows.Forms.ToolStripComboBox cmbLabelLanguage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel lblStatus;
        private System.Windows.Forms.rdsButton btnGridSetting;
        private System.Windows.Forms.rdsGroupControl grpSetting;
        private System.Windows.Forms.ToolStripComboBox cmbLabels;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtPropBarcode;
        private System.Windows.Forms.rdsButton btnSubSerials;
        private System.Windows.Forms.rdsButton btnProductionProgramming;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.rdsButton btnPaletLabel;
        private System.Windows.Forms.rdsGroupControl grpPrintPaletLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nupPaletNo;
        private System.Windows.Forms.rdsButton btnPrintPaletLabel;
        private System.Windows.Forms.rdsButton btnLastPalet;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.rdsButton btnClosePrintPaletLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.rdsTextBox txtComment1;
        private System.Windows.Forms.rdsTextBox txtComment3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.rdsTextBox txtComment2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkPreview;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RadioButton rdoShowDayInfo;
        private System.Windows.Forms.RadioButton rdoShowMonthInfo;
        private System.Windows.Forms.RadioButton rdoShowYearInfo;
        private System.Windows.Forms.rdsTextBox txtPrintCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.rdsButton btnConvertToExcel;
        private System.Windows.Forms.rdsButton btnEfficiency;
        private System.Windows.Forms.rdsButton btnShowTypesImage;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.rdsTextBox rdsTextBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.rdsTextBox rdsTextBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.rdsTextBox rdsTextBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.rdsTextBox rdsTextBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.rdsTextBox rdsTextBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.rdsTextBox rdsTextBox6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.rdsTextBox rdsTextBox7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.rdsTextBox rdsTextBox8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.rdsButton btnLED;
        private Rds.UI.DateTimeSelector dpkLEDDate;
        private DateTimePicker dpkLEDTime;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbLEDPort;
        private System.Windows.Forms.CheckBox chkEnableLED;
        public System.Windows.Forms.rdsGroupControl pnlEnableLED;
        private System.Windows.Forms.ComboBox cmbLabelLanguagePalet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbLabelPalet;
        private System.Windows.Forms.ToolStrip toolStripAction;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearchFrom;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtSearchTo;
        private System.Windows.Forms.TabPage tabPage8;
        private CheckEdit chkEnableGroupPrinting;
        private CheckEdit chkEnableTozin;
        private System.Windows.Forms.Label lblPallet;
        private System.Windows.Forms.ToolStripButton tlsSetProperty;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer AdamTimer;
        private System.Windows.Forms.Timer AdamJobsTimer;
        private System.Windows.Forms.ToolStripLabel lblAdamCount;
        private System.Windows.Forms.ToolStripLabel tlsAdam;
        private System.Windows.Forms.Label label19;
        private TextBox txtAdamTimer;
        private System.Windows.Forms.Label label20;
        private TextBox txtLEDComment;
        private System.Windows.Forms.ToolStripButton tlsAttachment;
        private System.Windows.Forms.rdsButton btnFillPropFromWebS;
        private TextBox txtTopRowShow;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.SplitContainer splitContainer2;
        public System.Windows.Forms.SplitContainer splitContainer3;
        public System.Windows.Forms.SplitContainer splitContainer4;
        public System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripButton btnMoveFirstPage;
        private System.Windows.Forms.ToolStripButton btnMovePreviousPage;
        private System.Windows.Forms.ToolStripTextBox txtPositionItem;
        private System.Windows.Forms.ToolStripButton btnMoveNextPage;
        private System.Windows.Forms.ToolStripButton btnMoveLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel lblCountItem;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.rdsButton btnGroupEdit;
        private System.Windows.Forms.rdsButton btnAssembly;
        private System.Windows.Forms.rdsButton btnAssemblyTemplate;
        private System.Windows.Forms.ToolStripDropDownButton toolSDDownBtnSelLanThemes;
        private System.Windows.Forms.rdsGroupControl grpGoodCodeUnit;
        private LookUpEdit cmbGoodCodeUnit;
        private System.Windows.Forms.rdsLabel rdsLabel1;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.CheckBox chkAutoRefreshForm;
        private System.Windows.Forms.rdsButton btnOrderPermission;
        private System.Windows.Forms.rdsButton btnAutoDocument;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPanel;
        private DevExpress.XtraBars.Navigation.NavigationPage navPagePallet;
        private SplitContainerControl splitContainerControlPallet;
        private GroupControl groupControl1;
        private System.Windows.Forms.ComboBox cmbLabelPalet_nav;
        private System.Windows.Forms.ComboBox cmbLabelLanguagePalet_nav;
        private System.Windows.Forms.ComboBox cmbPrinterName_nav;
        private ToggleSwitch btnOnOff_PalletNav;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.rdsButton btnPrint_nav;
        private System.Windows.Forms.rdsButton btnRecoveryPalet_nav;
        private System.Windows.Forms.Panel pnlTop_PalletNav;
        private System.Windows.Forms.Label lblCounter_PalletNav;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblTarget_PalletNav;
        private System.Windows.Forms.Label lblPaletSerial_PalletNav;
        private System.Windows.Forms.Label lblGoodCode_PalletNav;
        private DevExpress.XtraTreeList.TreeList treeSerial_PalletNav;
        private System.Windows.Forms.ImageList imageListTree;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layout_groupControl1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.rdsButton btnClearPalletList;
        private System.Windows.Forms.rdsButton btnRefreshPalletTree;
        private System.Windows.Forms.Panel VRedLine;
        private System.Windows.Forms.ToolStripComboBox cmbPrinterName;
        private System.Windows.Forms.ToolStripButton tlBtnAssemblyGoodContinuous;
        private DevExpress.XtraGrid.GridControl grdGoodPrePrint;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodPrePrint;
        private CheckEdit chkActivePrintLog;

        /// <summary>
        /// Builds the form for one product in the given interface mode. All setup runs in one try
        /// block, so any exception goes to HandleException.GetError and the steps after the failing
        /// one are skipped.
        /// </summary>
        public Packing(int ProductID, SubProductData subProductData, PackingFormInterfaceMode packingInterfaceMode)
        {

            try
            {

                // The sub-product counts as active only when it is non-null and its ID is
                // positive. For example, a SubProductData with ID 0 is stored but IsActive is
                // false, so the form title and property lookup treat it as absent.
                this.SubProductData = (subProductData != null && subProductData.ID > 0, subProductData);
                this.PackingInterfaceMode = packingInterfaceMode;

                // Must come before any control is touched below, since the designer code creates
                // every control field used in this constructor.
                InitializeComponent();

                // Read after InitializeComponent, which sets the form's Name.
                this.FormName = this.Name;
                // Both managers get the constructor's ProductID. drProduct, however, is taken from
                // ProductManager.Product a few lines later.
                this.objGood = new GoodManager(ProductID);
                this.cPacking = new PackingClass(this, ProductID);

                // The weight total in the toolbar stays visible only for two specific company
                // names, and only in a mode other than Normal. Any other company, or Normal mode,
                // hides it.
                if ((General.CompanyName != "Selvoro" && General.CompanyName != "Jalrevio") || this.PackingInterfaceMode == PackingFormInterfaceMode.Normal)
                {
                    tsSumWeight.Visible = false;
                }

                // Read here because ActivePalettingDuringPro, the window title and the sub-product
                // lookup below all depend on it.
                this.drProduct = ProductManager.Product;
                this.ActivePalettingDuringPro = drProduct.ActivePalettingDuringPro;

                ProductLabelManager objProductLabel = new ProductLabelManager();
                // The product ID is passed as a string to look up the label paths for this
                // product.
                this.dtProductLabel = objProductLabel.FindLabelPathByProductID(ProductID.ToString());

                // Restores the last label-language index from the registry when the value is
                // non-empty. A non-numeric value makes Convert.ToInt32 throw, which goes straight
                // to the catch and skips the rest of the setup.
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_Label")))
                    this.cmbLabelLanguage.SelectedIndex = Convert.ToInt32(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_Label"));

                // Every mode except PrePrint uses the standard DataGridView and loads weight
                // limits and shift start times. PrePrint uses the DevExpress grid and hides
                // attachment, search-range and set-property tools.
                if (PackingInterfaceMode != PackingFormInterfaceMode.PrePrint)
                {
                    this.GridGoods.Visible = true;
                    this.grdGoodPrePrint.Visible = false;
                    this.lstValidWeight = objTypesValidWeight.GetListTypesValidWeight();
                    this.lstStartShiftTime = objShiftTime.GetStartShiftTime();
                }
                else
                {
                    this.tlsAttachment.Visible = false;

                    this.txtSearchFrom.Visible = this.lblSearch.Visible = false;
                    this.txtSearchTo.Visible = this.toolStripLabel2.Visible = false;
                    this.tlsSetProperty.Visible = false;

                    this.GridGoods.Visible = false;
                    this.grdGoodPrePrint.Visible = true;
                    // Takes the grid-settings button out of the details group and puts it on the
                    // form itself, then brings it to the front so nothing covers it.
                    this.grpDetails.Controls.RemoveByKey("btnGridSetting");
                    this.Controls.Add(btnGridSetting);
                    this.btnGridSetting.BringToFront();
                }

                // The decimal separator is set after AdjustCulture, so the "." chosen here is the
                // last value this constructor writes.
                AdjustCulture(this);
                System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator = ".";
                // The title is an optional fixed prefix in PrePrint mode, then the product name,
                // then " - " and the sub-product name when one is active. For example, product A
                // with active sub-product B in Normal mode gives "A - B".
                this.DefFormText = ((this.PackingInterfaceMode == PackingFormInterfaceMode.PrePrint) ? "چاپ " : "") + this.drProduct.Name + ((SubProductData.IsActive) ? " - " + SubProductData.Data.Name : "");
                this.Text = this.DefFormText;

                #region AdvanceSearch

                // The advanced-search toggle is created in code rather than in the designer, with
                // an empty caption. Its state change is wired to chkAdvanceSearch_CheckedChanged.
                System.Windows.Forms.CheckBox chkAdvanceSearch = new System.Windows.Forms.CheckBox
                {
                    Text = "" //جستجوی ساده / پیشرفته
                };

                chkAdvanceSearch.CheckStateChanged += new EventHandler(chkAdvanceSearch_CheckedChanged);
                ToolStripControlHost chkAdvanceSearchControl = new ToolStripControlHost(chkAdvanceSearch);
                chkAdvanceSearchControl.Alignment = ToolStripItemAlignment.Right;
                chkAdvanceSearchControl.BackColor = System.Drawing.Color.Transparent;
                // Inserted just after the search button. If no item has the key btnSearch,
                // IndexOfKey returns -1 and the toggle goes to index 0.
                this.toolStripAction.Items.Insert(this.toolStripAction.Items.IndexOfKey("btnSearch") + 1, chkAdvanceSearchControl);
                #endregion

                // If the product names a sub-product property, its English name is stored. If not,
                // and a sub-product is active, the user sees a warning and SubProductPropNameEng
                // stays empty.
                if (drProduct.SubProductPropID != null)
                    SubProductPropNameEng = GoodPropertyManager.GetPropertiesByID((int)drProduct.SubProductPropID).NameEng;
                else
                    if (SubProductData.IsActive) rdsMessageBox.Show("ویژگی مشخص کننده کالاهای محصولات (SubProduct) مشخص نشده است - تماس با پشتیبانی", "");

            }
            catch (Exception ex)
            {
                // Reports the exception instead of rethrowing it, so the form can still open with
                // only part of its setup done.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Turns the timer off while RefreshDIO runs so a slow Modbus read cannot overlap the next
        /// tick. If RefreshDIO throws, the re-enable line is skipped and polling stops until the
        /// timer is enabled again.
        /// </summary>
        private void AdamTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.AdamTimer.Enabled = false;
                this.RefreshDIO();
                this.AdamTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Polls the module once. Each call that sees the first input low adds one job, so an input
        /// held low adds a job on every tick.
        /// </summary>
        private void RefreshDIO()
        {
            int iPointTotal;
            int iStart1 = 1; //DI Start Number
            int iStart2 = 17; //DO Start Number
            bool[] data;

            // These counts also set the length of each coil read and the size of the merged array
            // below.
            m_iDiTotal = 12; // Get Current DI Value from ADAM 6050 (12-BIT DI)
            m_iDoTotal = 6; // Get DO Value

            // Polls only when socket 0 is connected and the module type is the 6050. In any other
            // case nothing is read or queued.
            if (this.adamModbus[0].Connected && m_Adam6000Type.Equals(Advantech.Adam.Adam6000Type.Adam6050))
            {
                // Both reads must succeed before anything is used; if either fails, this poll adds
                // no job.
                if (this.adamModbus[0].Modbus().ReadCoilStatus(iStart1, m_iDiTotal, out bool[] dataDi) && this.adamModbus[0].Modbus().ReadCoilStatus(iStart2, m_iDoTotal, out bool[] dataDo))
                {
                    // Merges the two reads into one 18-element array: indices 0 to 11 hold the
                    // inputs and 12 to 17 hold the outputs.
                    iPointTotal = m_iDiTotal + m_iDoTotal;
                    data = new bool[iPointTotal];
                    Array.Copy(dataDi, 0, data, 0, m_iDiTotal);
                    Array.Copy(dataDo, 0, data, m_iDiTotal, m_iDoTotal);

                    // Only the first input is checked; a low value is what queues a job.
                    if (data[0] == false)
                    {
                        // Row numbers come from the current maximum plus one, or 1 for an empty
                        // list. For example, rows 1, 2 and 5 give 6. The property-combo index is
                        // stored at queue time, and the job starts as not done.
                        AdamJobs.Add(new AdamJob
                        {
                            Row = AdamJobs.Any() ? (AdamJobs.Max(r => r.Row) + 1) : 1,
                            ComboBoxIndex = this.cmbPropIDForAdam.ItemIndex,
                            IsDone = false
                        });

                        // The field counter and the label move together, so the label shows the
                        // total number of jobs queued since the form opened.
                        this.lblAdamCountText++;
                        lblAdamCount.Text = this.lblAdamCountText.ToString();
                    }
                }
            }

            // Forces a full garbage collection after every poll, whether or not a job was queued.
            GC.Collect();
        }
    }
}
