/*
 * Declares the state of a DevExpress XtraForm partial class in SelraRio. The state is a public
 * ProductID property over a private int, a few private bool and int fields, an InvoiceConfig
 * reference, and a long run of WinForms and DevExpress control fields, including TabPage fields
 * for products, properties, good codes, serial formats, packing, warehouse, tracking, menu and
 * application configuration. The only code with behavior is the ProductID getter and setter. Every
 * other member is plain state: bool fields start false, int fields start 0, and object references
 * start null until assigned. The using directives sit inside the namespace, so they apply only
 * within this namespace block.
 */
namespace SelraRio
{
    #region Импорты
    using System;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using PortableDevices;
    using System.Data.SqlClient;
    using Utility;
    using Logic;
    #endregion

    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing store for ProductID. As an int field it holds 0 until ProductID is assigned, so
        /// 0 is what the getter returns before any product is set.
        /// </summary>
        private int _ProductID;
        /// <summary>
        /// Reads and writes _ProductID with no validation. Any int, including 0 or a negative
        /// number, is stored as given and returned unchanged, so a set of 5 followed by a get
        /// yields 5.
        /// </summary>
        public int ProductID
        {
            get { return _ProductID; }
            // The setter overwrites the previous value without raising any event, so nothing bound
            // to the old ID is told about the change.
            set { _ProductID = value; }
        }
        /// <summary>
        /// String here is in a type position, so it resolves to System.String through using System.
        /// It does so even though the class also has a RadioButton field named String, because
        /// field names are not considered when a type name is looked up. The field is null until
        /// assigned.
        /// </summary>
        private String _fname;
        /// <summary>
        /// Neither reLoadSetting nor IsCmbTrackingLoadDataCompleted has an initializer, so both
        /// start false, the default for bool fields.
        /// </summary>
        private bool reLoadSetting;
        private bool IsCmbTrackingLoadDataCompleted;


        /// <summary>
        /// EditBool, EditBoolProduct and EditBoolFormat are each given false explicitly. That is
        /// the same value a bool field gets by default, so dropping the initializers would not
        /// change their starting state.
        /// </summary>
        bool EditBool = false;
        bool EditBoolProduct = false;
        /// <summary>
        /// Holds a SharedLibrary.Invoice.InvoiceConfig reference that is null until assigned, so
        /// calling a member on it before assignment throws NullReferenceException.
        /// </summary>
        SharedLibrary.Invoice.InvoiceConfig InvoiceConfigClass;
        bool EditBoolFormat = false;
        /// <summary>
        /// IsClick, BeginX and BeginY start as false, 0 and 0. The two ints are plain coordinates
        /// with no range enforced on them.
        /// </summary>
        bool IsClick = false;
        int BeginX;
        int BeginY;
        /// <summary>
        /// Starts false like the other bool flags and has no initializer.
        /// </summary>
        bool IsTrackingEditMode = false;

        /// <summary>
        /// An IContainer that WinForms components such as ToolTip, ErrorProvider, ContextMenuStrip
        /// and BackgroundWorker can be added to. IContainer extends IDisposable, so disposing it
        /// disposes every component it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.rdsTextBox txtNameProducts;
        private System.Windows.Forms.rdsTextBox txtNameEngProducts;
        /// <summary>
        /// The outer TabControl. Its SelectedTab and SelectedIndex report the visible page, and
        /// SelectedIndex is -1 when the control has no pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ProductTab;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlDetailProduct;
        private System.Windows.Forms.rdsTextBox txtCodeProducts;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// An ErrorProvider shows an icon with a message beside a control after SetError is called
        /// with non-empty text. Calling SetError with an empty string clears that control's icon,
        /// and Clear removes all of them.
        /// </summary>
        private System.Windows.Forms.ErrorProvider err;
        /// <summary>
        /// One ToolTip instance. Settings such as delays and ShowAlways belong to the instance, so
        /// all controls registered with toolTip1 share the same display behavior.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// When AllowUserToAddRows is true, Rows.Count includes the trailing new-row placeholder,
        /// so it is one more than the number of data rows. Its IsNewRow flag tells that row apart.
        /// </summary>
        private System.Windows.Forms.DataGridView GridProducts;
        private System.Windows.Forms.TabPage GoodCodeTab;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl4;
        private System.Windows.Forms.Button btnCancelFormat;
        private System.Windows.Forms.Button btnSaveFormat;
        private System.Windows.Forms.Button btnEditFormat;
        private System.Windows.Forms.rdsGroupControl grpProps;
        private System.Windows.Forms.rdsTextBox txt;
        /// <summary>
        /// A MaskedTextBox accepts only characters allowed by its Mask. MaskCompleted reports
        /// whether every required position is filled, and the TextMaskFormat setting decides
        /// whether Text includes literals and prompt characters.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtNum;
        private System.Windows.Forms.rdsGroupControl grpResult;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage SerialFormatTab;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl7;
        private System.Windows.Forms.Button btnCancelProduct;
        private System.Windows.Forms.Button btnEditProduct;
        private System.Windows.Forms.Button btnSaveProduct;
        private System.Windows.Forms.Button btnDeleteProduct;
        private System.Windows.Forms.rdsButton btnNewProduct;
        private System.Windows.Forms.TabPage PackingSettingTab;
        private System.Windows.Forms.Label lblProps;
        /// <summary>
        /// For a ComboBox, SelectedIndex is -1 and SelectedItem is null when nothing is chosen, and
        /// SelectedValue is also null then. Code converting these values has to handle the empty
        /// case first.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbLabelProps;
        /// <summary>
        /// Radio buttons are mutually exclusive only among siblings in the same parent container.
        /// rdoProp and rdoAll exclude each other only if they share a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoProp;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl9;
        private System.Windows.Forms.Button btnCancelLabel;
        private System.Windows.Forms.Button btnSavePackingSetting;
        private System.Windows.Forms.TabPage MenuTab;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl11;
        private System.Windows.Forms.rdsTreeView MenuTree;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSaveMenu;
        private System.Windows.Forms.rdsTextBox txtCompanyName;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox picBackground;
        /// <summary>
        /// A DevExpress CheckEdit. Its Checked property gives the bool state, and EditValue holds
        /// the underlying edit value.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPropIDForValidWeight;
        private System.Windows.Forms.Panel pnlValidWeightAll;
        private System.Windows.Forms.Panel pnlValidWeight;
        private System.Windows.Forms.rdsTextBox txtMaxValidWeight;
        private System.Windows.Forms.rdsTextBox txtMinValidWeight;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbValidWeightProps;
        private System.Windows.Forms.RadioButton rdoValidWeightForAll;
        private System.Windows.Forms.RadioButton rdoValiWeightForTypes;
        private System.Windows.Forms.Panel pnlValidWeightProps;
        private System.Windows.Forms.ComboBox cmbWeightProp;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.rdsTextBox txtFieldName;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.DataGridView grdFunctionalityField;
        private System.Windows.Forms.Button btnDeleteFunction;
        private System.Windows.Forms.Button btnAddFunction;
        private System.Windows.Forms.ComboBox cmbFunctionName;
        private System.Windows.Forms.rdsTextBox txtFieldNameEng;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage WarehouseSettingTab;
        private DevExpress.XtraEditors.CheckEdit chkMultiDraft;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl10;
        private DevExpress.XtraEditors.CheckEdit chkIsPropertyFifo;
        private System.Windows.Forms.Label lblFifoProps;
        private System.Windows.Forms.ComboBox cmbFifoProps;
        private System.Windows.Forms.RadioButton rdoWithoutFIFO;
        private System.Windows.Forms.RadioButton rdoFIFO;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl14;
        private System.Windows.Forms.Button btnSaveWarehouseSetting;
        private DevExpress.XtraEditors.CheckEdit chkEnableEditingAfterStored;
        private DevExpress.XtraEditors.CheckEdit chkEnableGroupPrinting;
        private System.Windows.Forms.rdsGroupControl grpExport;
        private DevExpress.XtraEditors.CheckEdit chkEnableExportData;
        private System.Windows.Forms.TabPage TrackingTab;
        private System.Windows.Forms.rdsTextBox txtSequenceName;
        private DevExpress.XtraEditors.CheckEdit chkHasTracking;
        private DevExpress.XtraEditors.CheckEdit chkAccept;
        private System.Windows.Forms.ComboBox cmbConfirmer;
        private System.Windows.Forms.DataGridView grdSequence;
        private System.Windows.Forms.rdsGroupControl grpTracking;
        private System.Windows.Forms.rdsGroupControl grpTrackingMaster;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnUpSeq;
        private System.Windows.Forms.Button btnDownSeq;
        private System.Windows.Forms.ComboBox cmbTrackingProp;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.DataGridView grdSeqXProp;
        private System.Windows.Forms.Button btnAddSeqXProp;
        private System.Windows.Forms.Button btnDelSeqXProp;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl17;
        private DevExpress.XtraEditors.CheckEdit chkEnabelSequence;
        private System.Windows.Forms.rdsTextBox txtSequenceNameEng;
        private System.Windows.Forms.Button btnSaveBarcode;
        private System.Windows.Forms.Panel pnlLabels;
        private System.Windows.Forms.Button btnAddLabel;
        private System.Windows.Forms.Button btnDeleteLabel;
        private System.Windows.Forms.DataGridView grdLabels;
        /// <summary>
        /// A grid column field named ID. Inside this class the simple name ID refers to this
        /// DataGridViewTextBoxColumn, unless a local or parameter of the same name hides it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        /// <summary>
        /// LabelPath and PrinterName are combo box columns. A cell value that is not among the
        /// column's items or data source values makes the DataGridView raise its DataError event
        /// when the cell is formatted or painted.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn LabelPath;
        private System.Windows.Forms.DataGridViewComboBoxColumn PrinterName;
        private DevExpress.XtraEditors.CheckEdit chkEnableSubSerialForm;
        private System.Windows.Forms.ComboBox cmbProperty;
        private System.Windows.Forms.Label lblProperty;
        private System.Windows.Forms.RadioButton rdoSubserialSecGoodCodeControl;
        private System.Windows.Forms.RadioButton rdoSubserialPropertyControl;
        private DevExpress.XtraEditors.CheckEdit chkAutoOpenPerSerialForm;
        private DevExpress.XtraEditors.CheckEdit chkAutoClosePerSerialForm;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.CheckEdit chkEnableEfficiencyForm;
        private DevExpress.XtraEditors.CheckEdit chkCheckQC;
        private DevExpress.XtraEditors.CheckEdit chkCanDeleteNonFinalSerial;
        private System.Windows.Forms.ComboBox cmbGoodCodeUnit;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbPropertyLED;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton rdoGoodCodeValidWeights;
        private System.Windows.Forms.Panel pnlWeightProp;
        private System.Windows.Forms.DataGridView grdProp;
        private System.Windows.Forms.DataGridView grdPropWeight;
        private System.Windows.Forms.Button btnDeleteProp;
        private System.Windows.Forms.Button btnInsertProp;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.rdsGroupControl grpNoRelated;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbLabelGroup;
        private System.Windows.Forms.Button btnAddSerialItem;
        private System.Windows.Forms.Button btnDelSerialItem;
        private System.Windows.Forms.DataGridView grdSelectedSerialItems;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton rdoPropertyRelated;
        private System.Windows.Forms.RadioButton rdoNoRelated;
        private System.Windows.Forms.rdsGroupControl grpPropertyRelated;
        private System.Windows.Forms.ComboBox cmbPropertyBarcodeFormat;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnSavePropIDBarcode;
        private System.Windows.Forms.TabPage PropertyTab;
        private System.Windows.Forms.rdsGroupControl grpSupervisor;
        private System.Windows.Forms.Panel pnlColor;
        /// <summary>
        /// pictureBox2 through pictureBox21 are declared here out of numeric order, with each of
        /// the twenty numbers from 2 to 21 appearing once. pictureBox1 is declared separately
        /// above.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl16;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnExitgrpSupervisor;
        private System.Windows.Forms.Button btnAcceptEdith;
        private System.Windows.Forms.Panel pnlUpDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        /// <summary>
        /// GridProp is a separate field from grdProp and from GridProducts. The names differ only
        /// by prefix and case, so edits must target the intended grid.
        /// </summary>
        private System.Windows.Forms.DataGridView GridProp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.rdsGroupControl grpDookLabel;
        private System.Windows.Forms.Button btnSaveDookLabel;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.CheckEdit chkDookLabel;
        private System.Windows.Forms.Panel DookPanel;
        private System.Windows.Forms.DataGridView grdDookLabelProperties;
        private System.Windows.Forms.Button btnAddToList;
        private System.Windows.Forms.Button btnDeleteFromList;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlDetailProp;
        private DevExpress.XtraEditors.CheckEdit chkClearValue;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl15;
        private System.Windows.Forms.RadioButton rdoBoth;
        private System.Windows.Forms.RadioButton rdoTracking;
        private System.Windows.Forms.RadioButton rdoPacking;
        private DevExpress.XtraEditors.CheckEdit chkCheckValue;
        private DevExpress.XtraEditors.CheckEdit chkRemember;
        private DevExpress.XtraEditors.CheckEdit chkHasParent;
        private System.Windows.Forms.rdsGroupControl grpInputType;
        /// <summary>
        /// A RadioButton field named String. In expressions inside this class, the simple name
        /// String binds to this field rather than to System.String, so String members such as
        /// IsNullOrEmpty have to be reached through the keyword string or the full name
        /// System.String.
        /// </summary>
        private System.Windows.Forms.RadioButton String;
        /// <summary>
        /// The radio buttons from PositiveInteger through Alphanumeric exclude one another only if
        /// they share a parent container, such as grpInputType.
        /// </summary>
        private System.Windows.Forms.RadioButton PositiveInteger;
        private System.Windows.Forms.RadioButton PositiveDecimal;
        private System.Windows.Forms.RadioButton nonAlphanumeric;
        private System.Windows.Forms.RadioButton Integer;
        /// <summary>
        /// A RadioButton field named Decimal. In expressions inside this class it hides
        /// System.Decimal, so decimal parsing or constants need the keyword decimal or
        /// System.Decimal. Integer and PositiveDecimal are ordinary field names and hide no type.
        /// </summary>
        private System.Windows.Forms.RadioButton Decimal;
        private System.Windows.Forms.RadioButton Alphanumeric;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl13;
        private System.Windows.Forms.ComboBox cmbSimilarID;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl3;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.rdsTextBox txtLocation;
        private System.Windows.Forms.rdsGroupControl grpParent;
        /// <summary>
        /// rdon_1, rdon_n, rdo1_n and rdo1_1 form one exclusive choice only if they share a parent.
        /// Together with cmbParent they are separate controls with no link between them in these
        /// declarations.
        /// </summary>
        private System.Windows.Forms.RadioButton rdon_1;
        private System.Windows.Forms.RadioButton rdon_n;
        private System.Windows.Forms.RadioButton rdo1_n;
        private System.Windows.Forms.ComboBox cmbParent;
        private System.Windows.Forms.RadioButton rdo1_1;
        private System.Windows.Forms.rdsGroupControl grpFormat;
        private System.Windows.Forms.rdsTextBox txtFormatCode;
        private System.Windows.Forms.rdsGroupControl grpFieldType;
        /// <summary>
        /// Any two of the field-type radio buttons from rdoDate to rdoText can both be checked if
        /// they sit in different containers. Exclusivity follows the parent, not the declaration
        /// order.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoDate;
        private System.Windows.Forms.RadioButton rdoWeight;
        private System.Windows.Forms.RadioButton rdoNonEffSel;
        private System.Windows.Forms.RadioButton rdoEffSel;
        private System.Windows.Forms.RadioButton rdoSolarDate;
        private System.Windows.Forms.RadioButton rdoText;
        private System.Windows.Forms.rdsTextBox txtNameProp;
        private System.Windows.Forms.rdsTextBox txtNameEngProp;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsButton btnCancel;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsButton btnNew;
        private DevExpress.XtraEditors.CheckEdit chkPaletCheckGoodCode;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbSymbology;
        private DevExpress.XtraEditors.CheckEdit chkISSeparateBarcodeItem;
        private System.Windows.Forms.DataGridView grdSerialItems;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbPropIDForWeightPalletting;
        private System.Windows.Forms.ComboBox cmbPropIDForPackWeight;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.rdsGroupControl grpAllSettingsForInv;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl19;
        private System.Windows.Forms.DataGridView grdTypesExtraField;
        private System.Windows.Forms.Button btnCancelTracking;
        private System.Windows.Forms.Button btnEditTracking;
        private System.Windows.Forms.Button btnSaveTracking;
        private System.Windows.Forms.Button btnDeleteTracking;
        private System.Windows.Forms.Button btnNewTracking;
        private DevExpress.XtraEditors.CheckEdit ChkIsAssemble;
        private DevExpress.XtraEditors.CheckEdit chkCheckPermission;
        /// <summary>
        /// A second TabControl with its own pages and its own SelectedIndex, independent of
        /// tabControl1. Switching pages in one does not change the other.
        /// </summary>
        private System.Windows.Forms.TabControl tabLabel;
        private System.Windows.Forms.TabPage tabValidWeight;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabFunctionalityField;
        private System.Windows.Forms.TabPage tabPublicSetting;
        private DevExpress.XtraEditors.CheckEdit chkManualSerial;
        private System.Windows.Forms.TabPage tabSubSerial;
        private System.Windows.Forms.Panel pnlSubSerialControl;
        private System.Windows.Forms.rdsTextBox txtEmail;
        private System.Windows.Forms.ComboBox cmbGoodsErrorType;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.CheckEdit chkShowRecItem;
        private DevExpress.XtraEditors.CheckEdit chkPackWeightInPacking;
        /// <summary>
        /// A DevExpress BehaviorManager, which attaches behaviors to controls without subclassing
        /// them.
        /// </summary>
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.Panel panelRight;
        /// <summary>
        /// TypesExtraFieldCaptionID, Field and Caption are DataGridViewTextBoxColumn fields. Their
        /// names become member names of the form, so a local variable called Field or Caption in a
        /// method hides the column field.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn TypesExtraFieldCaptionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Field;
        private System.Windows.Forms.DataGridViewTextBoxColumn Caption;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlPermission;
        private System.Windows.Forms.RadioButton rdioNotChkPermissionInHav;
        private System.Windows.Forms.RadioButton rdioChkPermissionInHav;
        private DevExpress.XtraEditors.CheckEdit chkFromToChkPermissionInHav;
        private DevExpress.XtraEditors.CheckEdit chkQtyChkPermissionInHav;
        private DevExpress.XtraEditors.CheckEdit chkTypeChkPermissionInHav;
        private DevExpress.XtraEditors.CheckEdit chkFullChkPermissionInHav;
        private DevExpress.XtraEditors.CheckEdit chkShowBtnSyncInPermission;
        private DevExpress.XtraEditors.CheckEdit chkAutoLocByGoodC;
        private System.Windows.Forms.Panel pnlFEFO;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveFEFO;
        private System.Windows.Forms.ComboBox cmbPropFEFO_Show;
        private System.Windows.Forms.Label lblPropFEFO_Show;
        private System.Windows.Forms.ComboBox cmbPropFEFO_CHK;
        private System.Windows.Forms.Label lblPropFEFO_CHK;
        private DevExpress.XtraEditors.CheckEdit chkInsertAutoGCWithoutDefGCUnit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpPalettingDuringProduction;
        private DevExpress.XtraEditors.CheckEdit chkActivePalettingDuringProduction;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbPropIDForPalettingDuringProduction;
        private System.Windows.Forms.Panel pnlSetting;
        private DevExpress.XtraEditors.CheckEdit chkCheckTrackingMasterPreSerial;
        private DevExpress.XtraEditors.CheckEdit chkRepeatingPropTracking;
        private System.Windows.Forms.ComboBox cmbPropIDTrackingProcess;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button btnSaveSettingTracking;
        private DevExpress.XtraEditors.CheckEdit chkReceiptPermission;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlReceiptPermission;
        private System.Windows.Forms.RadioButton rdioNotChkPermissionInReceipt;
        private System.Windows.Forms.RadioButton rdioChkPermissionInReceipt;
        private DevExpress.XtraEditors.CheckEdit chkFromToChkPermissionInReceipt;
        private DevExpress.XtraEditors.CheckEdit chkQtyChkPermissionInReceipt;
        private DevExpress.XtraEditors.CheckEdit chkTypeChkPermissionInReceipt;
        private DevExpress.XtraEditors.CheckEdit chkFullChkPermissionInReceipt;
        private DevExpress.XtraEditors.CheckEdit chkPermissionInLabling;
        /// <summary>
        /// Like the other ComboBox fields, cmbAllStore reports SelectedIndex -1 and a null
        /// SelectedItem when nothing is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAllStore;
        private DevExpress.XtraEditors.CheckEdit chkCheckReturnDoc;
        private System.Windows.Forms.Label label49;
        private DevExpress.XtraEditors.CheckEdit chkControlSerialLenInManualSerial;
        private DevExpress.XtraEditors.CheckEdit chkActiveAutoGenerateBarcode;
        private System.Windows.Forms.rdsButton btnPropDiagram;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveMultiGTIN;
        private System.Windows.Forms.Panel panelSeq;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.rdsTextBox txtTolerancesChkSeqPropInPacking;
        private System.Windows.Forms.ComboBox cmbSeqPropCheckInPacking_S;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.CheckEdit chkSeqPropCheckInPacking;
        private System.Windows.Forms.GroupBox grbSeqPropCheckInPacking;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbSeqPropCheckInPacking_D;
        private System.Windows.Forms.Panel pnlWarehouseSettingTab;
        private DevExpress.XtraEditors.CheckEdit chkSaveDocEvenIfTranserDataRaiserror;
        private System.Windows.Forms.Label label54;
        /// <summary>
        /// A second ToolTip instance. Timing and ShowAlways are per-instance settings, so controls
        /// registered here can show tips differently from those registered with toolTip1.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipAlwaysShow;
        /// <summary>
        /// lblZ through lblC make up thirty-six labels declared out of order: one for each letter A
        /// to Z and one for each digit 0 to 9.
        /// </summary>
        private System.Windows.Forms.Label lblZ;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lblH;
        private System.Windows.Forms.Label lblR;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Label lblK;
        private System.Windows.Forms.Label lblW;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lbl0;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblT;
        private System.Windows.Forms.Label lblV;
        private System.Windows.Forms.Label lblI;
        private System.Windows.Forms.Label lblJ;
        private System.Windows.Forms.Label lblQ;
        private System.Windows.Forms.Label lblS;
        private System.Windows.Forms.Label lblG;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblE;
        private System.Windows.Forms.Label lblL;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.Label lblU;
        private System.Windows.Forms.Label lblD;
        private System.Windows.Forms.Label lblO;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lblP;
        private System.Windows.Forms.Label lblN;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lblM;
        private System.Windows.Forms.Label lblF;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lblC;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage ApplicationConfigTab;
        /// <summary>
        /// A TableLayoutPanel places each child in a row and column cell. Adding a control without
        /// a cell position puts it in the next free cell, so insertion order changes where buttons
        /// such as btnApi land.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLayoutAppConfigTab;
        private System.Windows.Forms.rdsButton btnApi;
        private System.Windows.Forms.rdsButton btnPDAConfigAdroid;
        private System.Windows.Forms.rdsButton btnLabelCustomization;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// A DevExpress LabelControl rather than a WinForms Label, so its text formatting and
        /// appearance come from DevExpress appearance settings.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblErrorPnlLabels;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnSet2NullPropIDTrackingProcess;
        private DevExpress.XtraEditors.CheckEdit chkHasCustomization;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblSelectedMenuFromTree;
        private DevExpress.XtraEditors.CheckEdit chkActivePalettingDuringProductionAuto;
        private System.Windows.Forms.rdsButton btnPDAConfigWin;
        private System.Windows.Forms.RadioButton rdoFormula;
        private DevExpress.XtraEditors.CheckEdit chkIsAssemblyGood;
        private DevExpress.XtraEditors.CheckEdit chkExitPermissionByProductPermission;
        private System.Windows.Forms.rdsButton btnDivideMergeConfig;
        private DevExpress.XtraEditors.CheckEdit chkIsAutoDocInPackingActive;
        private DevExpress.XtraEditors.CheckEdit chkIsAutoReceiptDocInSuuplieSys;
        private System.Windows.Forms.GroupBox grpSamePartsSerial;
        private DevExpress.XtraEditors.CheckEdit chkActiveSamePartsSerial;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbPropOfSamePartsSerial;
        private System.Windows.Forms.GroupBox grpSamePartsSerialPropCheckInPacking;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cmbSamePartsSerialPropCheckInPacking_D;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cmbSamePartsSerialPropCheckInPacking_S;
        private System.Windows.Forms.rdsTextBox txtTolerancesChkSamePartsSerialPropInPacking;
        private DevExpress.XtraEditors.CheckEdit chkSamePartsSerialPropCheckInPacking;
        /// <summary>
        /// A CheckedListBox keeps checked state apart from selection. CheckedItems and
        /// CheckedIndices list the ticked entries, and SelectedItem reflects only the highlighted
        /// row.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cblSamePartsSerialPropHereditary;
        private System.Windows.Forms.Label label62;
        private DevExpress.XtraEditors.CheckEdit chkSuppliesByProductPermission;
        private System.Windows.Forms.rdsButton btnStuffWareHouseSetting;
        private System.Windows.Forms.ComboBox cmbHasProductPartSerials;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.GroupBox grpInvoiceConfig;
        private DevExpress.XtraEditors.CheckEdit chkCheckRemainQtyForPermission;
        private DevExpress.XtraEditors.CheckEdit chkAutoStuffWareHouoseInoutDoc;
        private DevExpress.XtraEditors.CheckEdit chkAutoWareHouseInOutDoc;
        private DevExpress.XtraEditors.CheckEdit chkAutoPermission;
        private DevExpress.XtraEditors.CheckEdit chkAutoDocument;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox cmbProp4CalcBomQty;
        private DevExpress.XtraEditors.CheckEdit chkAutoLocByGoodForStuff;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveRefDocMobility;
        private System.Windows.Forms.rdsButton btnDistribitionSetting;
        private DevExpress.XtraEditors.CheckEdit chkActiveGS1ApplicationIdentifier;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveDividePermissionByFromToInOrderBy;
        private System.Windows.Forms.rdsButton btnFaranamadDelivery;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveGoodCodeExpireDateAlert;
        private System.Windows.Forms.GroupBox grpReturnInvoiceConfig;
        private DevExpress.XtraEditors.CheckEdit chkReturnAutoStuffWareHouoseInoutDoc;
        private DevExpress.XtraEditors.CheckEdit chkReturnAutoWareHouseInOutDoc;
        private DevExpress.XtraEditors.CheckEdit chkReturnAutoPermission;
        private DevExpress.XtraEditors.CheckEdit chkReturnAutoDocument;
        private System.Windows.Forms.GroupBox grpNotValidWeightSaveAction;
        private System.Windows.Forms.RadioButton rdNotValidWeightSaveActionOkUserPer;
        private System.Windows.Forms.RadioButton rdNotValidWeightSaveActionOk;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread. Controls on this form may only be
        /// touched from the ProgressChanged and RunWorkerCompleted handlers, which run on the
        /// thread that started the worker when that thread is the UI thread. Calling RunWorkerAsync
        /// while IsBusy is true throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label65;
        /// <summary>
        /// cmbAutoDocForBOM, like cmbPricingType and cmbExpireDateWarningProp below, is a plain
        /// ComboBox whose SelectedValue is null until an item is chosen from a bound data source.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAutoDocForBOM;
        private System.Windows.Forms.rdsButton btnAssetCongif;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveQtyInSerialWarehouse;
        private DevExpress.XtraEditors.CheckEdit chkIsCalcWasteForPrice;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox cmbPricingType;
        private System.Windows.Forms.RadioButton rdoPicture;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveGetLocationForLastLocation;
        private System.Windows.Forms.rdsButton btnSubProduct;
        private DevExpress.XtraEditors.CheckEdit chkIsCheckSerialQtyInRec;
        private DevExpress.XtraEditors.CheckEdit chkIsCheckSupProductCodeInPalletSerial;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.rdsButton btnDashboardReports;
        private DevExpress.XtraEditors.CheckEdit chkSetPalletInLabeling;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveLevel4InLocation;
        private System.Windows.Forms.Label label68;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveCheckGoodCodeForStablePallet;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraEditors.CheckEdit chkDeActiveQtyInRecipt;
        /// <summary>
        /// cmbExpireDateWarningProp and chkShowExpireDateWarning are independent controls. Nothing
        /// in their declarations ties one's state to the other.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbExpireDateWarningProp;
        private DevExpress.XtraEditors.CheckEdit chkShowExpireDateWarning;
        private DevExpress.XtraEditors.CheckEdit chkIsMultiValue;
        private System.Windows.Forms.rdsButton btnCustomReport;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveShowGoodAssemblyFormClosingMessages;
        private System.Windows.Forms.Label label70;
        private DevExpress.XtraEditors.CheckEdit chkIsActiveWareHousePackingList;
        private System.Windows.Forms.Label label71;
    }
}
