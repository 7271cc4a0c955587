/*
 * Declares the transfer screen's state and controls and builds its layout in code. The layout has
 * a button bar on top, a right-to-left flowing header of caption and control pairs, a serial info
 * pane on the right, a status strip at the bottom and the lines grid filling the rest. Buttons,
 * header fields and grid columns are created from tuple lists in loops that set each Name and
 * FieldName, which the other code relies on. All form, grid and header events are wired here, and
 * on first show the form starts a new document by calling btn_Click with btnNew as sender.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Model.Table.Location;
using Model.Table.StuffAndStuffBatch;
using Model.Table.StuffWarehouse;
using Model.View;
using SelraRio.BusinessLogic;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The designer piece of the stuff transfer screen: the fields its pieces use and a plain docked layout.
    /// </summary>
    public partial class StuffWarehouseMobility : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private readonly StuffWarehouseInOutManager objStuffWarehouseInOut = new StuffWarehouseInOutManager();
        private readonly StuffPermissionManager objStuffPermission = new StuffPermissionManager();
        /// <summary>
        /// Permission manager fixed to the MoveStuff form type.
        /// </summary>
        private readonly PermissionManager objPermission = new PermissionManager(SharedLibrary.Enum.PermissionFormType.MoveStuff);
        private readonly GoodCodeManager objGoodCode = new GoodCodeManager();
        private readonly StuffBatchManager objStuffBatch = new StuffBatchManager();
        private readonly LocationManager objlocation = new LocationManager();
        private readonly GoodCodeXStoreManager objGoodCodeXStore = new GoodCodeXStoreManager();
        /// <summary>
        /// A BindingList so the grid sees lines added and removed; saved lines that are deleted
        /// stay in it marked Removed.
        /// </summary>
        private BindingList<StuffWarehouseInOutLine> lstStuffs = new BindingList<StuffWarehouseInOutLine>();
        private List<StuffWarehouseInOutLine> lstRefStuffs = new List<StuffWarehouseInOutLine>();
        private List<StuffAndStuffBatchRow> lstAllStuffAndStuffBatch = new List<StuffAndStuffBatchRow>();
        /// <summary>
        /// Location rows for every batch looked up in the current document, including one
        /// Guid.Empty row per batch, with IDs numbered from 1.
        /// </summary>
        private List<LocationAddressRow> lstLocationAddress = new List<LocationAddressRow>();
        private List<SerialFormatClass> lstSerialFormatOfStuff = new List<SerialFormatClass>();
        private List<ButtonPermission> lstButtonPermission;
        private SharedLibrary.Product.ViewModel dtProduct = new SharedLibrary.Product.ViewModel();
        private DataTable dtPermission = new DataTable();
        private DataTable dtPermissionLine = new DataTable();
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string[] aValidGoodCodeForStore = new string[0];
        private int HavWarehouseInOutID;
        private int RecieptWarehouseInOutID;
        private int StuffWarehouseInOutID;
        private int? PermissionID;
        /// <summary>
        /// -1 is also the value NewDoc resets it to.
        /// </summary>
        private int PermissionID4Chk = -1;
        private System.DateTime? CreateDateTimeThisDoc;
        private bool EditBool;
        private bool FillRefRec;
        private bool LoadLookUpForBatch;
        private bool selectedStore;
        private bool locationIsActive;
        /// <summary>The transfer issues from the source store: -1.</summary>
        private int DocAction = -1;
        /// <summary>
        /// Set to -4 by the constructor.
        /// </summary>
        private int DocTypeID;

        private IContainer components;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.rdsButton btnNew;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsButton btnPrint;
        private System.Windows.Forms.rdsButton btnFindDoc;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.FlowLayoutPanel pnlHeader;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.ComboBox cmbDestinationStore;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.ComboBox cmbStatusOfDoc;
        private System.Windows.Forms.ComboBox cmbSubject5;
        private System.Windows.Forms.ComboBox cmbSubject6;
        private Rds.UI.DateTimeSelector cmbDocDate;
        private System.Windows.Forms.rdsTextBox txtDocNo;
        private System.Windows.Forms.rdsTextBox txtPermissionNo;
        private System.Windows.Forms.rdsTextBox txtBarcode;
        private System.Windows.Forms.rdsTextBox txtIncomingNo;
        private System.Windows.Forms.rdsTextBox txtBarname;
        private System.Windows.Forms.rdsTextBox txtSubject1;
        private System.Windows.Forms.rdsTextBox txtSubject2;
        private System.Windows.Forms.rdsTextBox txtSubject3;
        private System.Windows.Forms.rdsTextBox txtSubject4;
        private System.Windows.Forms.rdsMultilineTextBox txtDescription;
        private System.Windows.Forms.rdsMultilineTextBox txtCustomerAddress;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageSerialInfo;
        private System.Windows.Forms.DataGridView grdSerialInfo;
        private System.Windows.Forms.ToolStrip toolStripLines;
        private System.Windows.Forms.ToolStripButton toolStripBtnDelLine;
        private DevExpress.XtraGrid.GridControl gridStuffLine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStuffLine;
        private GridColumn colGoodCode;
        private GridColumn StuffBatchID;
        private GridColumn Qty;
        private GridColumn Qty2;
        private GridColumn Price;
        private GridColumn colComment;
        private GridColumn HasPermission;
        private GridColumn LocationAddressID;
        private GridColumn colTracking;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemLookUpEditGood;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemLookUpEditBatch;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditForLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonTrackingBarcode;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblSerialCount;
        private System.Windows.Forms.Label lblMessage1;

        #endregion

        /// <summary>
        /// Builds an auto-sized label that sits just before its control in the flowing header.
        /// </summary>
        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true, Margin = new Padding(8, 6, 2, 0) };
        }

        /// <summary>
        /// Grid columns get consecutive VisibleIndex values in list order, except
        /// LocationAddressID, which binds field LocationID and starts hidden with index -1, so the
        /// indexes run 0 to 7. The tracking column has an empty field name, is an unbound string
        /// column named Tracking, and shows only its button. Only the store, destination, user and
        /// status combos are drop-down lists, so the two subject combos accept typed text. Docked
        /// controls are laid out from the last added, so pnlButtons takes the top edge first,
        /// pnlHeader sits below it, and the grid, added first, fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlButtons = new Panel();
            btnNew = new rdsButton();
            btnSave = new rdsButton();
            btnDelete = new rdsButton();
            btnPrint = new rdsButton();
            btnFindDoc = new rdsButton();
            btnHelp = new rdsButton();
            pnlHeader = new FlowLayoutPanel();
            cmbStore = new ComboBox();
            cmbDestinationStore = new ComboBox();
            cmbUser = new ComboBox();
            cmbStatusOfDoc = new ComboBox();
            cmbSubject5 = new ComboBox();
            cmbSubject6 = new ComboBox();
            cmbDocDate = new Rds.UI.DateTimeSelector();
            txtDocNo = new rdsTextBox();
            txtPermissionNo = new rdsTextBox();
            txtBarcode = new rdsTextBox();
            txtIncomingNo = new rdsTextBox();
            txtBarname = new rdsTextBox();
            txtSubject1 = new rdsTextBox();
            txtSubject2 = new rdsTextBox();
            txtSubject3 = new rdsTextBox();
            txtSubject4 = new rdsTextBox();
            txtDescription = new rdsMultilineTextBox();
            txtCustomerAddress = new rdsMultilineTextBox();
            navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            navigationPageSerialInfo = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdSerialInfo = new DataGridView();
            toolStripLines = new ToolStrip();
            toolStripBtnDelLine = new ToolStripButton();
            gridStuffLine = new DevExpress.XtraGrid.GridControl();
            gridViewStuffLine = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGoodCode = new GridColumn();
            StuffBatchID = new GridColumn();
            Qty = new GridColumn();
            Qty2 = new GridColumn();
            Price = new GridColumn();
            colComment = new GridColumn();
            HasPermission = new GridColumn();
            LocationAddressID = new GridColumn();
            colTracking = new GridColumn();
            repositoryItemLookUpEditGood = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemLookUpEditBatch = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemLookUpEditForLocation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemButtonTrackingBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            pnlStatus = new Panel();
            lblSerialCount = new Label();
            lblMessage1 = new Label();
            SuspendLayout();
            // pnlButtons
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 34;
            pnlButtons.Name = "pnlButtons";
            foreach (var (button, name, text) in new[] { (btnNew, "btnNew", "جدید"), (btnSave, "btnSave", "ذخیره"), (btnDelete, "btnDelete", "حذف"), (btnPrint, "btnPrint", "چاپ"), (btnFindDoc, "btnFindDoc", "جستجوی سند"), (btnHelp, "btnHelp", "راهنما") })
            {
                button.Name = name;
                button.Text = text;
                button.Dock = DockStyle.Right;
                button.Width = 100;
                pnlButtons.Controls.Add(button);
            }
            btnNew.Click += btn_Click;
            btnSave.Click += btn_Click;
            btnDelete.Click += btn_Click;
            btnPrint.Click += btn_Click;
            btnFindDoc.Click += btnFindDoc_Click;
            btnHelp.Click += btnHelp_Click;
            // pnlHeader
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Height = 150;
            pnlHeader.Name = "pnlHeader";
            pnlHeader.FlowDirection = FlowDirection.RightToLeft;
            pnlHeader.WrapContents = true;
            foreach (var (caption, control, name) in new (string, Control, string)[]
            {
                ("انبار مبدا", cmbStore, "cmbStore"), ("انبار مقصد", cmbDestinationStore, "cmbDestinationStore"), ("شماره سند", txtDocNo, "txtDocNo"),
                ("تاریخ سند", cmbDocDate, "cmbDocDate"), ("کاربر", cmbUser, "cmbUser"), ("وضعیت سند", cmbStatusOfDoc, "cmbStatusOfDoc"),
                ("شماره مجوز", txtPermissionNo, "txtPermissionNo"), ("شماره ورودی", txtIncomingNo, "txtIncomingNo"), ("بارنامه", txtBarname, "txtBarname"),
                ("موضوع 1", txtSubject1, "txtSubject1"), ("موضوع 2", txtSubject2, "txtSubject2"), ("موضوع 3", txtSubject3, "txtSubject3"),
                ("موضوع 4", txtSubject4, "txtSubject4"), ("موضوع 5", cmbSubject5, "cmbSubject5"), ("موضوع 6", cmbSubject6, "cmbSubject6"),
                ("توضیحات", txtDescription, "txtDescription"), ("آدرس", txtCustomerAddress, "txtCustomerAddress"), ("بارکد", txtBarcode, "txtBarcode")
            })
            {
                control.Name = name;
                control.Width = 140;
                pnlHeader.Controls.Add(Caption(caption));
                pnlHeader.Controls.Add(control);
            }
            cmbStore.DropDownStyle = cmbDestinationStore.DropDownStyle = cmbUser.DropDownStyle = cmbStatusOfDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            txtDocNo.Properties.ReadOnly = true;
            txtPermissionNo.Properties.ReadOnly = true;
            txtBarcode.KeyDown += txtBarcode_KeyDown;
            // navigationPane1
            navigationPane1.Dock = DockStyle.Right;
            navigationPane1.Width = 260;
            navigationPane1.Name = "navigationPane1";
            navigationPane1.Controls.Add(navigationPageSerialInfo);
            navigationPane1.Pages.Add(navigationPageSerialInfo);
            navigationPane1.SelectedPage = navigationPageSerialInfo;
            navigationPane1.StateChanged += navigationPane1_StateChanged;
            navigationPageSerialInfo.Caption = "اطلاعات کالا";
            navigationPageSerialInfo.Name = "navigationPageSerialInfo";
            navigationPageSerialInfo.Controls.Add(grdSerialInfo);
            grdSerialInfo.Dock = DockStyle.Fill;
            grdSerialInfo.Name = "grdSerialInfo";
            grdSerialInfo.ReadOnly = true;
            grdSerialInfo.AllowUserToAddRows = false;
            grdSerialInfo.RowHeadersVisible = false;
            grdSerialInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // toolStripLines
            toolStripLines.Dock = DockStyle.Top;
            toolStripLines.Name = "toolStripLines";
            toolStripLines.Items.Add(toolStripBtnDelLine);
            toolStripBtnDelLine.Name = "toolStripBtnDelLine";
            toolStripBtnDelLine.Text = "حذف ردیف";
            toolStripBtnDelLine.Click += toolStripBtnDelLine_Click;
            // gridStuffLine
            gridStuffLine.Dock = DockStyle.Fill;
            gridStuffLine.MainView = gridViewStuffLine;
            gridStuffLine.Name = "gridStuffLine";
            gridStuffLine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEditGood, repositoryItemLookUpEditBatch, repositoryItemLookUpEditForLocation, repositoryItemButtonTrackingBarcode });
            gridStuffLine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStuffLine });
            gridViewStuffLine.GridControl = gridStuffLine;
            gridViewStuffLine.Name = "gridViewStuffLine";
            gridViewStuffLine.OptionsView.ShowGroupPanel = false;
            int index = 0;
            foreach (var (column, field, caption) in new[] { (colGoodCode, "GoodCodeID", "کالا"), (StuffBatchID, "StuffBatchID", "بچ"), (Qty, "Qty", "مقدار"), (Qty2, "Qty2", "مقدار فرعی"),
                (Price, "Price", "قیمت"), (colComment, "Comment", "توضیحات"), (HasPermission, "HasPermission", "مجوز"), (LocationAddressID, "LocationID", "موقعیت"), (colTracking, "", "ردیابی") })
            {
                column.Name = field == "LocationID" ? "LocationAddressID" : field == "" ? "Tracking" : field;
                column.FieldName = field;
                column.Caption = caption;
                column.Visible = column != LocationAddressID;
                column.VisibleIndex = column.Visible ? index++ : -1;
                gridViewStuffLine.Columns.Add(column);
            }
            colGoodCode.ColumnEdit = repositoryItemLookUpEditGood;
            repositoryItemLookUpEditGood.ValueMember = "GoodCodeID";
            repositoryItemLookUpEditGood.DisplayMember = "GoodCode";
            StuffBatchID.ColumnEdit = repositoryItemLookUpEditBatch;
            LocationAddressID.ColumnEdit = repositoryItemLookUpEditForLocation;
            colTracking.ColumnEdit = repositoryItemButtonTrackingBarcode;
            colTracking.UnboundType = DevExpress.Data.UnboundColumnType.String;
            repositoryItemLookUpEditBatch.ValueMember = "StuffBatchID";
            repositoryItemLookUpEditBatch.DisplayMember = "StuffBatchName";
            repositoryItemLookUpEditBatch.CustomDisplayText += repositoryItemGridLookUpEditBatchHav_CustomDisplayText;
            repositoryItemButtonTrackingBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonTrackingBarcode.Click += repositoryItemButtonTrackingBarcode_Click;
            gridViewStuffLine.ValidatingEditor += gridViewStuffLine_ValidatingEditor;
            gridViewStuffLine.InvalidRowException += gridViewStuffLine_InvalidRowException;
            gridViewStuffLine.InvalidValueException += gridViewStuffLine_InvalidValueException;
            gridViewStuffLine.RowStyle += gridViewStuffLine_RowStyle;
            gridViewStuffLine.RowCountChanged += gridViewStuffLine_RowCountChanged;
            gridViewStuffLine.CellValueChanging += gridViewStuffLine_CellValueChanging;
            gridViewStuffLine.FocusedRowChanged += gridViewStuffLine_FocusedRowChanged;
            // pnlStatus
            pnlStatus.Dock = DockStyle.Bottom;
            pnlStatus.Height = 22;
            pnlStatus.Name = "pnlStatus";
            lblSerialCount.Dock = DockStyle.Left;
            lblSerialCount.AutoSize = true;
            lblSerialCount.Name = "lblSerialCount";
            lblSerialCount.Text = "0/0";
            lblMessage1.Dock = DockStyle.Fill;
            lblMessage1.Name = "lblMessage1";
            pnlStatus.Controls.Add(lblMessage1);
            pnlStatus.Controls.Add(lblSerialCount);
            // StuffWarehouseMobility
            ClientSize = new System.Drawing.Size(1100, 650);
            Controls.Add(gridStuffLine);
            Controls.Add(toolStripLines);
            Controls.Add(navigationPane1);
            Controls.Add(pnlStatus);
            Controls.Add(pnlHeader);
            Controls.Add(pnlButtons);
            Name = "StuffWarehouseMobility";
            RightToLeft = RightToLeft.Yes;
            Text = "انتقال کالای تعدادی";
            Load += StuffWarehouseMobility_Load;
            Shown += (s, e) => btn_Click(btnNew, System.EventArgs.Empty);
            ResumeLayout(false);
        }
    }
}
