/*
 * Manages stuff groups and their good codes in a DevExpress form that runs in one of two modes,
 * chosen by the constructor flag. In both modes Stuff_Load fills the stuff-group tree from
 * StuffManager.GetStuffGroups, keyed on StuffGroupID, and sets its captions the same way. In
 * dialog mode it then hides every detail, grid and action control and leaves only the tree and the
 * change-group panel, for choosing a target group. In full mode it sets Persian localizers, reads
 * product settings, fills the unit and batch-type lookups, loads the user's button permissions,
 * builds the print menu and sets IsLoad just before focusing a tree node. The manager objects
 * created as field initialisers are shared by every step of the load.
 */
#region Using

using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Model;
using SharedLibrary.OrderPointGoodCodeXStore;
using SharedLibrary.Product;
using Utility;
using Utility.Classes;
using Logic;
using Logic.BusinessLogic;
using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors.Controls;
using CWinCEFarsi;
using SharedLibrary.GoodCodeXQty;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using System.Security.Policy;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.Export.Xl;
using Model.View;
using OperationState = DevExpress.Data.Helpers.OperationState;

#endregion

namespace SelraRio.WarehouseUI
{
    public partial class Stuff : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        /// <summary>
        /// Goodcode ID to change stuff group
        /// </summary>
        public int GoodCodeIDToStuffChange { get; set; }
        /// <summary>
        /// Companions to GoodCodeIDToStuffChange for the good code being moved: its code text and
        /// the ID of its current stuff group, both assigned from outside the form.
        /// </summary>
        public string GoodCodeToStuffChange { get; set; }
        public int OldStuffGroupID { get; set; }

        #endregion
        private const string PrefixPrintMrt = "ProductLabel";
        /// <summary>
        /// Registry subkey path written as a verbatim string, so each backslash is literal and
        /// needs no escaping.
        /// </summary>
        private const string regSubKey = @"Software\Mirenix\IA\GRDimension\Stuff";
        /// <summary>
        /// Holds another instance of this same form type; constructing one with IsDialogOnlyGroup
        /// set to true gives the compact group-only layout.
        /// </summary>
        Stuff dlgChangeStuffGroup;
        /// <summary>
        /// Fifteen field names of good-code data, covering name, code, the four dimensions, colour,
        /// comment, primary and secondary unit, visibility, auto batch, tracking number, GS1 and
        /// RowCount.
        /// </summary>
        string[] VisibleCol = new string[]
                {"GoodCodeName", "GoodCode", "GoodCodeLength", "GoodCodeWidth", "GoodCodeHeight",
             "GoodCodeWeight", "Color", "Comment", "UnitName", "Visible" ,
             "HasAutoBatch" , "SecUnitName", "IsTrackingNo", "GS1", "RowCount"};

        /// <summary>
        /// Business-logic managers are created as field initialisers, so they exist before the
        /// constructor body runs and are ready when Stuff_Load calls them.
        /// </summary>
        StuffManager objStuff = new StuffManager();

        StuffBatchManager objStuffBatch = new StuffBatchManager();


        GridOptionManager objGridOptionManager = new GridOptionManager();
        GoodCodeManager objGoodCodeManager = new GoodCodeManager();
        GoodCodeXStoreManager objGoodCodeXStore = new GoodCodeXStoreManager();
        GoodCodeXQtyManager objGoodCodeXQty = new GoodCodeXQtyManager();
        OrderPointGoodCodeXStoreManager objOrderPointGoodCodeXStore = new OrderPointGoodCodeXStoreManager();
        StuffPropItemsManager objStuffPropItemsManager = new StuffPropItemsManager();
        GS1ApplicationIdentifierManager objGS1ApplicationIdentifierManager = new GS1ApplicationIdentifierManager();


        /// <summary>
        /// Stays false in dialog mode, and also in full mode if the load throws before reaching the
        /// step that sets it.
        /// </summary>
        private bool IsLoad;
        /// <summary>
        /// Copy of the constructor argument; the constructor and Stuff_Load both branch on it.
        /// </summary>
        private bool ChangeStuffGroup;
        /// <summary>
        /// Starts as an empty list rather than null, so it can be read before any quantity data is
        /// loaded.
        /// </summary>
        private List<SharedLibrary.GoodCodeXQty.ViewModel> LstGoodCodeXQty = new List<SharedLibrary.GoodCodeXQty.ViewModel>();
        private bool isDefQtyEditMode = false;
        private bool isOrderPointEditMode = false;
        private List<OrderPointGoodCodeXStoreViewModel>
            LstOrderPointGoodCodeXStore = new List<OrderPointGoodCodeXStoreViewModel>();
        /// <summary>
        /// Public and nullable; null means no ID has been selected.
        /// </summary>
        public int? SelectedID = null;
        private int LstGTINCount = 0;
        /// <summary>
        /// Starts as a new empty view model and is replaced by ProductManager.Product only in full
        /// mode, so in dialog mode it keeps default values.
        /// </summary>
        private SharedLibrary.Product.ViewModel dtProduct = new SharedLibrary.Product.ViewModel();
        private bool IsLoadPrintPriviewSettingFromFile = true;
        private string ParentNodes = "";
        DevExpress.XtraPrintingLinks.PrintableComponentLinkBase _PrintPrivieweLink = null;
        /// <summary>
        /// Contain user's button permission.
        /// </summary>
        List<ButtonPermission> lstButtonPermission = null;
        private bool IsEndGetData;
        private bool IsEditGroup;

        /// <summary>
        /// With the default of false the form opens in full editing mode; passing true gives the
        /// group-only dialog.
        /// </summary>
        public Stuff(bool IsDialogOnlyGroup = false)
        {
            // Must run first: grpStuffGroup is only created by InitializeComponent, and the next
            // lines read its Size.
            InitializeComponent();
            ChangeStuffGroup = IsDialogOnlyGroup;
            // In dialog mode the window shrinks to the designer size of the group-tree panel,
            // which Stuff_Load later docks to fill the form.
            if (ChangeStuffGroup)
                Size = grpStuffGroup.Size;
        }

        private void Stuff_Load(object sender, EventArgs e)
        {
            // Any exception in either branch is passed to HandleException.GetError and the rest of
            // the load is skipped, so later setup such as IsLoad or the focused node is left
            // undone.
            try
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cmbDfQtyGTIN.Properties)
                    .Buttons.ToList()
                    .FirstOrDefault(x => x.Caption.ToUpper() == "GTIN").Visible = General.IsActiveMultiGTIN;

                if (ChangeStuffGroup)
                {
                    // KeyFieldName is set before DataSource so the tree builds its nodes keyed on
                    // StuffGroupID.
                    treeLstStuffG.KeyFieldName = "StuffGroupID";
                    treeLstStuffG.DataSource = objStuff.GetStuffGroups();

                    // ForceInitialize makes the tree create its nodes and columns now, so the
                    // Nodes and Columns lookups below find them.
                    treeLstStuffG.ForceInitialize();

                    // Guards the empty case: with no groups there is no first node to expand.
                    if (treeLstStuffG.Nodes.Count > 0)
                        treeLstStuffG.Nodes[0].Expand();

                    treeLstStuffG.BestFitColumns();
                    treeLstStuffG.Columns["StuffGroupName"].Caption = "نام گروه";

                    treeLstStuffG.Columns["StuffGroupCode"].Caption = "کد گروه";

                    // Picks the type-name column for the current language. When the language is
                    // right-to-left, TypeName gets the caption and TypeNameEng is hidden on the
                    // next line; otherwise TypeNameEng gets the caption and TypeName is hidden.
                    treeLstStuffG.Columns[General.LanguageIsRtl ? "TypeName" : "TypeNameEng"].Caption = "نوع";

                    treeLstStuffG.Columns[!General.LanguageIsRtl ? "TypeName" : "TypeNameEng"].Visible = false;
                    treeLstStuffG.Columns["DisplayMember"].Visible = false;

                    treeLstStuffG.Columns["GoodCodeTypesID"].Visible = false;

                    // One chained assignment sets every listed property to false, MaximizeBox
                    // included, hiding the detail tabs, the stuff grid, the print and API buttons
                    // and the action controls.
                    this.btnChangeStuffGroup.Visible = this.CMnuStuffTree.Visible =
                        this.splitterControl1.Visible = this.tabPaneDetailStuff.Visible = this.btnGCPrintBarcode.Visible =
                        this.btnGetFromAPI.Visible = this.lblCount.Visible =
                        this.MaximizeBox = this.btnAction.Visible = this.rdsGroupControlAction.Visible =
                        this.pnlFill.Visible = this.grdStuff.Visible = false;
                    // Removing the context menu and turning off drag and drop leaves the tree
                    // read-only as a group picker; only the change-group panel with its save and
                    // cancel buttons is shown.
                    this.treeLstStuffG.ContextMenuStrip = null;
                    this.grpStuffGroup.Dock = DockStyle.Fill;
                    this.treeLstStuffG.AllowDrop = false;
                    this.treeLstStuffG.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Default;
                    this.treeLstStuffG.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Default;
                    this.pnlChangeGroup.Visible = true;
                }
                else
                {
                    // Full mode starts from DefaultMode, then does the same tree setup as dialog
                    // mode plus its own lookups and settings.
                    DefaultMode();

                    // Both Active properties are static, so after this every DevExpress grid and
                    // editor in the application uses the Persian localizer, not only this form's.
                    GridLocalizer.Active = PersianDevLocalizer.PersianGrid;
                    DevExpress.XtraEditors.Controls.Localizer.Active = PersianDevLocalizer.PersianCommon;
                    dtProduct = ProductManager.Product;

                    // Exactly one GTIN input is visible: the combo box when multi-GTIN is active,
                    // otherwise the plain text box.
                    cmbGTIN.Visible = General.IsActiveMultiGTIN;
                    txtGTIN.Visible = !General.IsActiveMultiGTIN;

                    // The GS1 application-identifier tab is shown only when the current product
                    // has that feature active.
                    tabNavGS1AI_ToGTIN.PageVisible = dtProduct.ActiveGS1ApplicationIdentifier;

                    treeLstStuffG.KeyFieldName = "StuffGroupID";
                    treeLstStuffG.DataSource = objStuff.GetStuffGroups();

                    treeLstStuffG.ForceInitialize();

                    if (treeLstStuffG.Nodes.Count > 0)
                        treeLstStuffG.Nodes[0].Expand();

                    treeLstStuffG.BestFitColumns();
                    treeLstStuffG.Columns["StuffGroupName"].Caption = "نام گروه";

                    treeLstStuffG.Columns["StuffGroupCode"].Caption = "کد گروه";

                    treeLstStuffG.Columns[General.LanguageIsRtl ? "TypeName" : "TypeNameEng"].Caption = "نوع";

                    treeLstStuffG.Columns[!General.LanguageIsRtl ? "TypeName" : "TypeNameEng"].Visible = false;
                    treeLstStuffG.Columns["DisplayMember"].Visible = false;

                    treeLstStuffG.Columns["GoodCodeTypesID"].Visible = false;

                    // The primary and secondary unit lookups share the result of a single
                    // GetGoodCodeUnit call, with the same value and display members.
                    cmbSecGoodCodeUnit.Properties.DataSource = cmbGoodCodeUnit.Properties.DataSource = objGoodCodeManager.GetGoodCodeUnit();
                    cmbSecGoodCodeUnit.Properties.ValueMember = cmbGoodCodeUnit.Properties.ValueMember = "GoodCodeUnitID";
                    cmbSecGoodCodeUnit.Properties.DisplayMember = cmbGoodCodeUnit.Properties.DisplayMember = "UnitName";
                    cmbGoodCodeUnit.Properties.PopulateColumns();
                    cmbSecGoodCodeUnit.Properties.PopulateColumns();

                    // Both lookups were populated from the same source and so have the same
                    // columns; the count check on the primary one covers both before UnitName is
                    // looked up by name.
                    if (cmbGoodCodeUnit.Properties.Columns.Count > 0)
                    {
                        // Hides every column except UnitName in the drop-down, so the user picks a
                        // unit by name while the value stored is GoodCodeUnitID.
                        foreach (LookUpColumnInfo col in cmbGoodCodeUnit.Properties.Columns)
                            if (col.FieldName != "UnitName")
                                col.Visible = false;
                        cmbGoodCodeUnit.Properties.Columns["UnitName"].Caption = "انتخاب";

                        foreach (LookUpColumnInfo col in cmbSecGoodCodeUnit.Properties.Columns)
                            if (col.FieldName != "UnitName")
                                col.Visible = false;
                        cmbSecGoodCodeUnit.Properties.Columns["UnitName"].Caption = "انتخاب واحد فرعی";

                    }
                    ObjectUserManager ObjEquipmentUser = new ObjectUserManager();
                    // Permissions are fetched for the current user, the current product and this
                    // form's Name, so renaming the form changes which permission set is returned.
                    lstButtonPermission = ObjEquipmentUser.GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);

                    // The batch-type lookup stores ID and shows Name. When the product generates
                    // batches automatically, the lookup and its label are hidden.
                    cmbBatchType.Properties.DataSource = objStuffBatch.GetBatchType();
                    cmbBatchType.Properties.ValueMember = "ID";
                    cmbBatchType.Properties.DisplayMember = "Name";
                    if (dtProduct.IsActiveAutoSystemBatch)
                        cmbBatchType.Visible = lblBatchType.Visible = false;

                    FillPopupMenu4btnPrint();

                    // Set only after all lookups, permissions and the print menu are ready, and
                    // just before the tree focus is changed.
                    this.IsLoad = true;

                    // Visible index 1 is the second visible node. Because the first node was
                    // expanded above, this is normally its first child, not the root itself.
                    treeLstStuffG.FocusedNode = treeLstStuffG.GetNodeByVisibleIndex(1);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #region Controls

        /// <summary>
        /// Designer-created controls; InitializeComponent creates and lays them out, and Stuff_Load
        /// only changes their data, captions and visibility.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomControls.rdsButtons btnAction;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlAction;
        private System.Windows.Forms.rdsGroupControl grpStuffGroup;
        private DevExpress.XtraTreeList.TreeList treeLstStuffG;
        private System.Windows.Forms.rdsGroupControl grpDetailStuff;
        private System.Windows.Forms.rdsButton btnAddImage;
        private System.Windows.Forms.rdsButton btnDeleteImage;
        private System.Windows.Forms.rdsTextBox txtNameStuff;
        private System.Windows.Forms.rdsTextBox txtCodeStuff;
        private DevExpress.XtraEditors.LookUpEdit cmbGoodCodeUnit;
        private System.Windows.Forms.Label lblcmdGoodCodeUnit;
        private System.Windows.Forms.rdsMultilineTextBox txtComment;
        private System.Windows.Forms.ContextMenuStrip CMnuStuffTree;
        private System.Windows.Forms.ToolStripMenuItem TStripMnuItmNew;
        private System.Windows.Forms.ToolStripMenuItem TStripMnuItmEdit;
        private System.Windows.Forms.ToolStripMenuItem TStripMnuItmDelete;
        private System.Windows.Forms.PictureBox picStuffImage;
        private DevExpress.XtraEditors.CheckEdit chkVisible;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Label lblCodeStuff;
        private DevExpress.XtraBars.Navigation.TabPane tabPaneDetailStuff;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavMainDetailStuff;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavExtraPropDetailStuff;
        private System.Windows.Forms.rdsGroupControl grpExtraDetailStuff;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem TStripMnuItmDefineStuffProp;
        private DevExpress.XtraEditors.DropDownButton btnGCPrintBarcode;
        private System.Windows.Forms.rdsButton btnGetFromAPI;
        private DevExpress.XtraGrid.GridControl grdStuff;
        private DevExpress.XtraGrid.Views.Grid.GridView grdStuffView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Label lblCount;
        /// <summary>
        /// Used in place of cmbGTIN when multi-GTIN is off; Stuff_Load makes exactly one of the two
        /// visible.
        /// </summary>
        private System.Windows.Forms.rdsTextBox txtGTIN;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavGS1AI_ToGTIN;
        private System.Windows.Forms.Panel pnlGS1Config;
        private DevExpress.XtraEditors.CheckEdit chkIsTrackingNo;
        private System.Windows.Forms.rdsButton btnSaveGS1Config;
        private System.Windows.Forms.rdsButton btnChangeStuffGroup;
        private System.Windows.Forms.Panel pnlChangeGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancelChangeGroup;
        private DevExpress.XtraEditors.SimpleButton btnSaveChangeGroup;
        private DevExpress.XtraEditors.CheckEdit chkIsGS1Iran;
        private System.Windows.Forms.CheckedListBox chkListGS1Config;
        private System.Windows.Forms.rdsComboBox cmbGTIN;
        private System.Windows.Forms.rdsComboBox cmbSecGoodCodeUnit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.rdsTextBox txtDaysLeftToExpire;
        private System.Windows.Forms.PictureBox picHelpAddProp2Stuff;
        private System.Windows.Forms.Label lblRouteStufFromNode;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu4btnPrint;
        private System.Windows.Forms.rdsTextBox txtGoodCodeTelorance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBatchType;
        private DevExpress.XtraEditors.LookUpEdit cmbBatchType;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.rdsTextBox txtWeight;
        private System.Windows.Forms.rdsTextBox txtHeight;
        private System.Windows.Forms.rdsTextBox txtWidth;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.rdsTextBox txtLength;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavDefaultQty;
        private DevExpress.XtraEditors.GroupControl grpDefaultQty;
        private System.Windows.Forms.Panel pnlInputData;
        private System.Windows.Forms.Label lblHelp;
        private DevExpress.XtraEditors.SimpleButton btnSaveGTIN;
        private DevExpress.XtraEditors.ToggleSwitch tglStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDefaultQty2;
        private System.Windows.Forms.rdsTextBox txtDefaultQty2;
        private System.Windows.Forms.Label lblDefaultQty;
        private System.Windows.Forms.rdsTextBox txtDefaultQty;
        private System.Windows.Forms.Label lblGTIN;
        /// <summary>
        /// Its button named GTIN is shown or hidden at the very start of Stuff_Load, depending on
        /// whether multi-GTIN is active.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbDfQtyGTIN;
        private System.Windows.Forms.rdsTextBox txtDfQtyGoodCodeName;
        private System.Windows.Forms.Label lblGoodCodeID;
        private System.Windows.Forms.rdsTextBox txtDfQtyGoodCode;
        private DevExpress.XtraGrid.GridControl grdGoodCodeXQty;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodCodeXQty;
        private DevExpress.XtraEditors.GroupControl grpDefQtyActions;
        private DevExpress.XtraEditors.SimpleButton btnNewGTIN;
        private DevExpress.XtraEditors.SimpleButton btnCancelGTIN;
        private DevExpress.XtraGrid.Columns.GridColumn grdColID;
        private DevExpress.XtraGrid.Columns.GridColumn grdColGoodCodeID;
        private DevExpress.XtraGrid.Columns.GridColumn grdColGTIN;
        private DevExpress.XtraGrid.Columns.GridColumn grdColQty;
        private DevExpress.XtraGrid.Columns.GridColumn grdColQty2;
        private DevExpress.XtraGrid.Columns.GridColumn grdColIsActive;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavOrderPoints;
        private DevExpress.XtraEditors.GroupControl grpOrderPoints;
        private System.Windows.Forms.Panel pnlOrderPointsInputData;
        private System.Windows.Forms.rdsTextBox txtOPOrderPoint;
        private System.Windows.Forms.Label lblOPOrderPoint;
        private System.Windows.Forms.Label lblOPStore;
        private DevExpress.XtraEditors.LookUpEdit cmbOPStore;
        private System.Windows.Forms.Label lblOPGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtOPGoodCodeName;
        private System.Windows.Forms.rdsTextBox txtOPGoodCode;
        private System.Windows.Forms.Label lblOPGoodCode;
        private System.Windows.Forms.Panel pnlOrderPointsActions;
        private DevExpress.XtraEditors.SimpleButton btnCancelOP;
        private DevExpress.XtraEditors.SimpleButton btnSaveOP;
        private DevExpress.XtraEditors.SimpleButton btnNewOP;
        private DevExpress.XtraGrid.GridControl grdOrderPointGoodCodeXStore;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewOrderPointGoodCodeXStore;
        private DevExpress.XtraGrid.Columns.GridColumn grdColOPStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn grdColOPOrderPoint;
        private System.Windows.Forms.Label label4;

        #endregion
    }
}
