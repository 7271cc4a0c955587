/*
 * Holds the setup state and window behaviour of a form for one warehouse in/out document. Each of
 * the four constructors calls InitializeComponent first and then copies document-type settings
 * into the properties: flags, reference-document rules, the store and serial inputs. The other
 * members read those properties. EditBool switches the form between editing an existing document
 * and starting a new one by toggling the document buttons and the status caption. OnClosing forces
 * the dialog result to Cancel before the base closing logic runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CWinCEFarsi;
using SharedLibrary;
using SelraRio.BusinessLogic;
using SharedLibrary.WarehouseInOutLine;
using Model.View;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SharedLibrary.Prop;
using Logic.BusinessLogic;
using OpenNETCF.Desktop.Communication;
using System.ComponentModel.Design;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Controls;
using SharedLibrary.Store;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        #region Constructors
        /// <summary>
        /// Takes the document-type flags directly rather than from a DocTypeView. RefDocTypeID
        /// stays null, IsCheckRefDoc stays null, and WithPermissionOnly, HavChildDoc and
        /// IsReplaceStoreWithFromTo stay false. The optional arguments default to false and a null
        /// serial list.
        /// </summary>
        public WarehouseInOut(int _DocTypeID, bool _IsBeginer, bool _IsFinisher = false, bool _IsReturn = false, List<AutomaticDocSerial> _lstAutoSerial = null)
        {
            // Any exception from InitializeComponent or an assignment is passed to
            // HandleException.GetError and swallowed, so the caller still gets a form. Properties
            // assigned before the failure keep their values, and the rest keep their defaults.
            try
            {
                InitializeComponent();
                this.lstAutoSerial = _lstAutoSerial;
                this.DocTypeID = _DocTypeID;
                this.IsBeginer = _IsBeginer;
                this.IsFinisher = _IsFinisher;
                this.IsReturn = _IsReturn;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Copies every routing flag from the document-type model, including the permission,
        /// child-document and store-replacement settings. It leaves StoreID at 0, WarehouseInOutID
        /// at 0 and selectedStore false, so no store or existing document is preselected.
        /// </summary>
        public WarehouseInOut(DocTypeView doctypeModel, List<AutomaticDocSerial> _lstAutoSerial)
        {
            try
            {
                InitializeComponent();
                this.lstAutoSerial = _lstAutoSerial;
                this.DocTypeID = doctypeModel.ID;
                this.IsBeginer = doctypeModel.IsBeginer;
                this.IsFinisher = doctypeModel.IsFinisher;
                this.IsReturn = doctypeModel.IsReturn;
                // The reference document type is kept as text. When IsNull reports RefDocID as
                // empty, the sentinel "-1000" is stored; otherwise the number's text is used. For
                // example, a RefDocID of 12 gives "12".
                this.RefDocTypeID = SharedLibrary.Extension.IsNull(doctypeModel.RefDocID) ? "-1000" : doctypeModel.RefDocID.ToString();
                this.HavChildDoc = doctypeModel.HavChild;
                // A value that IsNull treats as empty is normalized to null, so the nullable
                // property holds either a real setting or null.
                this.IsCheckRefDoc = SharedLibrary.Extension.IsNull(doctypeModel.IsCheckRefDoc) ? null : doctypeModel.IsCheckRefDoc;
                this.IsReplaceStoreWithFromTo = doctypeModel.IsReplaceStoreWithFromTo;
                this.DocAction = doctypeModel.ActionCode;
                this.WithPermissionOnly = doctypeModel.WithPermissionOnly;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }


        /// <summary>
        /// Opens an existing document: the given store and document ID are stored, and
        /// selectedStore is set to true. No automatic-serial list is passed, so lstAutoSerial stays
        /// null, and HavChildDoc stays false.
        /// </summary>
        public WarehouseInOut(DocTypeView doctypeModel, int _StoreID, int _WarehouseInOutID)
        {
            try
            {
                InitializeComponent();
                this.DocTypeID = doctypeModel.ID;
                this.IsBeginer = doctypeModel.IsBeginer;
                this.IsFinisher = doctypeModel.IsFinisher;
                this.IsReturn = doctypeModel.IsReturn;
                this.StoreID = _StoreID;
                this.WarehouseInOutID = _WarehouseInOutID;
                this.selectedStore = true;
                this.DocAction = doctypeModel.ActionCode;
                this.IsCheckRefDoc = SharedLibrary.Extension.IsNull(doctypeModel.IsCheckRefDoc) ? null : doctypeModel.IsCheckRefDoc;
                this.RefDocTypeID = SharedLibrary.Extension.IsNull(doctypeModel.RefDocID) ? "-1000" : doctypeModel.RefDocID.ToString();
                this.IsReplaceStoreWithFromTo = doctypeModel.IsReplaceStoreWithFromTo;
                this.WithPermissionOnly = doctypeModel.WithPermissionOnly;
                // The store list for the current user is queried here, during construction. If the
                // query throws, the catch below logs it, and the field keeps the empty list from
                // its initializer.
                this.lstStoreByUserAccess = new StoreManager().GetStoreByUserAccess(new SharedLibrary.Store.QueryModel()
                {
                    UserID = General.CurrentUserID,
                    HasFullAccess = true,
                });
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Preselects a store and supplies serial numbers up front. The caller's list replaces the
        /// empty ListSerials initializer as is, so passing null leaves that field null.
        /// </summary>
        public WarehouseInOut(DocTypeView doctypeModel, List<AutomaticDocSerial> _lstAutoSerial, List<string> _Serials, int _StoreID)
        {
            try
            {
                InitializeComponent();
                this.lstAutoSerial = _lstAutoSerial;
                this.DocTypeID = doctypeModel.ID;
                this.IsBeginer = doctypeModel.IsBeginer;
                this.IsFinisher = doctypeModel.IsFinisher;
                this.IsReturn = doctypeModel.IsReturn;
                this.StoreID = _StoreID;
                this.ListSerials = _Serials;
                this.selectedStore = true;
                this.DocAction = doctypeModel.ActionCode;
                // Unlike the other DocTypeView constructors, this one copies the model's
                // IsCheckRefDoc value without the IsNull normalization.
                this.IsCheckRefDoc = doctypeModel.IsCheckRefDoc;
                this.RefDocTypeID = SharedLibrary.Extension.IsNull(doctypeModel.RefDocID) ? "-1000" : doctypeModel.RefDocID.ToString();
                this.IsReplaceStoreWithFromTo = doctypeModel.IsReplaceStoreWithFromTo;
                this.WithPermissionOnly = doctypeModel.WithPermissionOnly;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        #endregion


        #region Properties
        private const string regSubKey = @"Software\Mirenix\IA\GRDimension\WarehouseInOut";
        private bool IsSendMailWarehouseInOut;
        private PermissionManager objPermission;
        private List<ButtonPermission> lstButtonPermission;
        private WarehouseInOutClass objWarehouseInOutClass;
        private GoodManager objGood;
        private bool selectedStore;
        private int StoreID;
        private int serialLen;
        private int serialPaletLen;
        private DateTime TransDate;
        private string[] aValidGoodCodeForStore;
        private List<GoodPropertyModel> lstProperties;
        private bool _EditBool;
        private bool IsReplaceStoreWithFromTo;
        /// <summary>
        /// Putting the form into or out of edit mode has side effects on the controls. The setter
        /// stores the value first, then branches on the getter, so the branch always sees the value
        /// just assigned.
        /// </summary>
        public bool EditBool
        {
            get
            {
                return _EditBool;
            }
            set
            {
                _EditBool = value;
                if (EditBool)
                {
                    // In edit mode, Delete, Print, Export and Send Mail are enabled, because they
                    // act on a document that already exists.
                    lblMessage2.Text = "ویرایش سند انبار";
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    btnExportData.Enabled = true;
                    btnSendMail.Enabled = true;
                    // The email-label handler is called directly, with the label as sender and
                    // empty event args, so its logic runs again after the four buttons have been
                    // enabled and its effect comes last.
                    this.lblEmail_TextChanged(this.lblEmail, new EventArgs());
                }
                else
                {
                    // For a new document, the same four buttons are disabled, and the email
                    // handler is not called.
                    lblMessage2.Text = "سند جدید انبار";
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;
                    btnExportData.Enabled = false;
                    btnSendMail.Enabled = false;
                }
            }
        }
        public int myFromToID { get; set; }

        public bool IsBeginer { get; set; }
        public bool IsFinisher { get; set; }

        /// <summary>
        /// Only the DocTypeView constructors can set this, because the setter is private. The first
        /// constructor leaves it false.
        /// </summary>
        public bool WithPermissionOnly { get; private set; }
        public bool IsReturn { get; set; }
        public int DocTypeID { get; set; }

        /// <summary>
        /// Holds the reference document type as text, or "-1000" when the model has none. The first
        /// constructor leaves it null.
        /// </summary>
        public string RefDocTypeID { get; set; }
        public List<AutomaticDocSerial> lstAutoSerial { get; set; }

        private bool IsCheckPermissionsBySecondUnit { get; set; }
        public int DocAction { get; set; }
        private bool CheckQC { get; set; }

        public int WarehouseInOutID { get; set; }
        public int RefWarehouseInOutID { get; set; }
        /// <summary>
        /// The document type's reference-document check setting, which may be null when the model
        /// gives no value.
        /// </summary>
        public int? IsCheckRefDoc { get; set; }
        /// <summary>
        /// Starts at -1, and the permission form type starts at All, until other members assign
        /// them.
        /// </summary>
        private int PermissionID { get; set; } = -1;
        private SharedLibrary.Enum.PermissionFormType PermissionType = SharedLibrary.Enum.PermissionFormType.All;
        private WarehouseInOutImageManager objImageManager = new WarehouseInOutImageManager();
        public bool HavChildDoc { get; set; }
        private ApiCompanyManager objApiCompanyManager = new ApiCompanyManager();
        /// <summary>
        /// The serial-line lists start empty rather than null, so code can add to or enumerate them
        /// before anything is loaded.
        /// </summary>
        private List<WarehouseInOutLineViewModel> lstSerials = new List<WarehouseInOutLineViewModel>();
        private List<WarehouseInOutLineViewModel> lstRefSerials = new List<WarehouseInOutLineViewModel>();

        /// <summary>
        /// Replaced by the caller's list in the serial-taking constructor; otherwise it stays an
        /// empty list.
        /// </summary>
        private List<string> ListSerials = new List<string>();

        private SharedLibrary.Product.ViewModel dtProduct = new SharedLibrary.Product.ViewModel();

        /// <summary>
        /// The advanced-search form is created together with every instance of this form, with both
        /// constructor flags false.
        /// </summary>
        private AdvanceSearch frmAdvanceSearch = new AdvanceSearch(false, false);

        private Dictionary<int, string> PDAFileProperty = new Dictionary<int, string>();
        private DataTable dtEmailInfo = new DataTable();
        SelraRio.BusinessLogic.EmailInfoManager objEmailInfo = new SelraRio.BusinessLogic.EmailInfoManager();
        SelraRio.BusinessLogic.FromToManager objFromTo = new SelraRio.BusinessLogic.FromToManager();
        WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        DriverManager objDriverManager = new DriverManager();
        GoodCodeUnitFormulaManager objGoodCodeUnitFormula = new GoodCodeUnitFormulaManager();
        PeriodManager objPeriod = new PeriodManager();
        InvoiceManager objInvoice = new InvoiceManager();
        GoodCodeXStoreManager objGoodCodeXStore = new GoodCodeXStoreManager();
        JsonConfigurationManager objJsonConfiguration = new JsonConfigurationManager();

        /// <summary>
        /// These flags start true, so code that checks them sees the first-shown, old-library and
        /// return-check paths enabled unless something resets them.
        /// </summary>
        bool WarehouseInOutShown = true;
        private List<string> lstPaletAbbreviation = new List<string>();
        private List<SharedLibrary.Store.ViewModel> lstStoreByUserAccess = new List<SharedLibrary.Store.ViewModel>();
        private bool useOldDllForPDA = true;
        private bool IsCheckReturnDoc = true;
        #endregion

        #region Controls
        /// <summary>
        /// The component container used by the designer-style initialization; the control fields
        /// below are created and laid out by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private rdsTextBox txtCarryMachine;
        private Label label11;
        private rdsButton btnDelete;
        private rdsButton btnSave;
        private System.Windows.Forms.TextBox txtSerialFrom;
        private rdsButton btnGetPDT;
        private rdsButton btnDeleteSerial;
        private ToolStripStatusLabel lblMessage1;
        private DevExpress.XtraGrid.GridControl grdSerialInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSerialInfo;
        private ToolStripStatusLabel lblMessage2;
        private Label label5;
        private Label label7;
        private rdsTextBox txtMachineNo;
        private Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        public rdsButton btnNew;
        private System.Windows.Forms.ComboBox cmbDocNo;
        private Label label9;
        private System.Windows.Forms.Panel pnlHavNo;
        private rdsButton btnAddSerial;
        public rdsButton btnExportData;
        private rdsTextBox txtFilterSerial;
        private Label label14;
        private rdsButton btnFinisherReport;
        private rdsTextBox txtDriver;
        private rdsTextBox txtDriverMobile;
        private rdsTextBox rdsTextBox1;
        private System.Windows.Forms.Panel pnlMachine;
        public rdsButton btnSendMail;
        private Label lblEmail;
        private rdsButton BtnDrive;
        private rdsButton btnConvertToExcel;
        private rdsButton btnDocReport;
        private rdsTextBox txtCertificationNo;
        private Label label22;
        private rdsButton btnDeletePDT;
        private ToolStripStatusLabel PDAType;
        private StatusStrip stsWarehouse;
        private rdsGroupControl grpAttachment;
        private rdsMultilineTextBox txtAttachmentPath;
        private Label label26;
        private rdsButton btnAttachmentPath;
        private rdsButton btnShowAttachment;
        private System.Windows.Forms.OpenFileDialog ofdAttachment;
        private rdsButton btnSerialTo;
        private rdsGroupControl grpDoc;
        private rdsGroupControl grpLines;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
        private Label label27;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label lblSerialCount;
        private rdsButton btnAdvanceSearch;
        private Label label28;
        private global::EnglishTextBox txtBarcode;
        private Label label1;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private DevExpress.XtraBars.PopupMenu popupMenu4btnPrint;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ComboBox cmbStatusOfDoc;
        private rdsButton btnHelp;
        private DevExpress.XtraBars.Navigation.TabPane tabPaneW;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabHeaderPageMain;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabHeaderPageImage;
        private System.Windows.Forms.Panel pnlItmsImagesR;
        private DevExpress.XtraEditors.Controls.ImageSlider imgSliderW;
        public rdsButton btnViewImage;
        public rdsButton btnRemoveImage;
        public rdsButton btnAddImage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabHeaderPageExtra;
        private rdsGroupControl groupPanel1;
        private TableLayoutPanel tableLayoutPnlSub1_4;
        private Label lblSubject1;
        private Label lblSubject2;
        private Label lblSubject3;
        private rdsTextBox txtSubject1;
        private rdsTextBox txtSubject2;
        private rdsTextBox txtSubject3;
        private rdsTextBox txtSubject4;
        private Label lblSubject4;
        private Label lblSubject5;
        private Label lblSubject6;
        private rdsComboBox cmbSubject5;
        private rdsComboBox cmbSubject6;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label17;
        private System.Windows.Forms.ComboBox cmbUser;
        private Label label20;
        private Label label15;
        private Label label16;
        private Label label19;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.ComboBox cmbDocType;
        private Rds.UI.DateTimeSelector cmbDocDate;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SpinEdit txtDocNo;
        private rdsButton btnFindDoc;
        private rdsTextBox txtCustomerAddress;
        private Label label18;
        private Label label8;
        private System.Windows.Forms.Panel pnlRequest;
        private Rds.UI.DateTimeSelector DateTimeSelectorRequest;
        private Label label3;
        private Label label4;
        private rdsTextBox txtRequestNo;
        private Rds.UI.DateTimeSelector DateTimeSelectorPermission;
        private Label label10;
        private Label label12;
        private Label lblFromTo;
        private System.Windows.Forms.Panel pnlItmsImagesL;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label24;
        private Label label25;
        private Label label23;
        private System.Windows.Forms.ComboBox cmbCostCenter;
        private rdsTextBox txtIncomingNo;
        private Label label21;
        private System.Windows.Forms.ComboBox cmbLoadingType;
        private rdsTextBox txtBeamNo;
        private rdsMultilineTextBox txtDescription;
        private Label label2;
        private rdsTextBox txtBarname;
        private Label label13;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlTopGrdSerial;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel lookupFromList;
        private DataGridView lookupFromDGV;
        private DataGridView dataGridView1;
        private rdsButton btnReadPdaOnline;
        private Label lblRefDoc;
        private System.Windows.Forms.Panel pnlRefDoc;
        private rdsTextBox txtRefDoc;
        private rdsButton btnFindRefDoc;
        private DevExpress.XtraEditors.LookUpEdit cmbDestinationStore;
        private DevExpress.XtraGrid.GridControl grdSerial;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSerial;
        private System.Windows.Forms.Panel panel4;
        private Label lblStoreName;
        private System.Windows.Forms.Panel pnlBtnWLine;
        private DevExpress.XtraEditors.ButtonEdit txtPermissionNo;
        private DevExpress.XtraEditors.ButtonEdit txtFromToCode;
        private DevExpress.XtraEditors.ButtonEdit txtFromToName;
        private DevExpress.XtraEditors.SimpleButton btnResetLayout;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPSerialInfo;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPPermissionLine;
        private DevExpress.XtraGrid.GridControl grdPermissionLine;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPermissionLine;
        #endregion

        #region Methods

        /// <summary>
        /// Every close that passes through here sets the result to Cancel, replacing any earlier
        /// value, before base.OnClosing raises the Closing event. A Closing handler can still
        /// change the result or cancel the close, because it runs after this assignment.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            base.OnClosing(e);
        }

        #endregion

    }
}
