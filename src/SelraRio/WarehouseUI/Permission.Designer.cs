namespace SelraRio.WarehouseUI
{
    partial class Permission
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls the permission form's pieces use: the header group with the action
        /// bar, the line tool strip and grid, the serial panel and the party lookup list, and
        /// joins the handlers the pieces define.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpRequests = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.txtPermissionNo = new System.Windows.Forms.rdsTextBox();
            this.btnFindRequest = new System.Windows.Forms.rdsButton();
            this.DateTimeSelectorRequest = new Rds.UI.DateTimeSelector();
            this.txtYear = new System.Windows.Forms.rdsTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStoreTo = new System.Windows.Forms.Label();
            this.txtFromToName = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbStoreTo = new System.Windows.Forms.ComboBox();
            this.lblDocType = new System.Windows.Forms.Label();
            this.cmbDocType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.rdsTextBox();
            this.chkIsCheckPermissionsBySecondUnit = new System.Windows.Forms.CheckBox();
            this.chkDrafted = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.btnConfig = new System.Windows.Forms.rdsButton();
            this.btnOpen = new System.Windows.Forms.rdsButton();
            this.btnSyncData = new System.Windows.Forms.rdsButton();
            this.btnSyncDataFromAPI = new System.Windows.Forms.rdsButton();
            this.btnFindInvoice = new System.Windows.Forms.rdsButton();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.lblDocInfo = new System.Windows.Forms.Label();
            this.tlsAction = new System.Windows.Forms.ToolStrip();
            this.tlsAdd = new System.Windows.Forms.ToolStripButton();
            this.tlsDel = new System.Windows.Forms.ToolStripButton();
            this.tlsAllLineNotAllowedLoading = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnFilterGrid = new System.Windows.Forms.ToolStripButton();
            this.grdPermission = new System.Windows.Forms.DataGridView();
            this.pnlActionDGVserials = new System.Windows.Forms.Panel();
            this.grdPermissionDetail = new System.Windows.Forms.DataGridView();
            this.btnAddSerialToPermission = new System.Windows.Forms.rdsButton();
            this.btnDeleteSerialDGV = new System.Windows.Forms.rdsButton();
            this.lblCountPerGoodCode = new System.Windows.Forms.Label();
            this.pnlDeleteAllSerialPermission = new System.Windows.Forms.Panel();
            this.btnDeleteAllSerialPermission = new System.Windows.Forms.rdsButton();
            this.lblAllCount = new System.Windows.Forms.Label();
            this.lblTotalOfPermissionLineTitle = new System.Windows.Forms.Label();
            this.lblTotalOfPermissionLine = new System.Windows.Forms.Label();
            this.lookupFromList = new System.Windows.Forms.Panel();
            this.lookupFromDGV = new System.Windows.Forms.DataGridView();
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu4btnPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.grpRequests.SuspendLayout();
            this.tlsAction.SuspendLayout();
            this.pnlActionDGVserials.SuspendLayout();
            this.pnlDeleteAllSerialPermission.SuspendLayout();
            this.lookupFromList.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRequests
            // 
            this.grpRequests.Controls.Add(this.btnActions);
            this.grpRequests.Controls.Add(this.txtPermissionNo);
            this.grpRequests.Controls.Add(this.btnFindRequest);
            this.grpRequests.Controls.Add(this.DateTimeSelectorRequest);
            this.grpRequests.Controls.Add(this.txtYear);
            this.grpRequests.Controls.Add(this.label2);
            this.grpRequests.Controls.Add(this.lblStoreTo);
            this.grpRequests.Controls.Add(this.txtFromToName);
            this.grpRequests.Controls.Add(this.cmbStoreTo);
            this.grpRequests.Controls.Add(this.lblDocType);
            this.grpRequests.Controls.Add(this.cmbDocType);
            this.grpRequests.Controls.Add(this.lblComment);
            this.grpRequests.Controls.Add(this.txtComment);
            this.grpRequests.Controls.Add(this.chkIsCheckPermissionsBySecondUnit);
            this.grpRequests.Controls.Add(this.chkDrafted);
            this.grpRequests.Controls.Add(this.btnPrint);
            this.grpRequests.Controls.Add(this.btnConfig);
            this.grpRequests.Controls.Add(this.btnOpen);
            this.grpRequests.Controls.Add(this.btnSyncData);
            this.grpRequests.Controls.Add(this.btnSyncDataFromAPI);
            this.grpRequests.Controls.Add(this.btnFindInvoice);
            this.grpRequests.Controls.Add(this.btnHelp);
            this.grpRequests.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRequests.Name = "grpRequests";
            this.grpRequests.Size = new System.Drawing.Size(1000, 150);
            this.grpRequests.Text = "مجوز";
            // 
            // btnActions
            // 
            this.btnActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btnActions_OnClick);
            // 
            // header fields, right to left: number, date, period, party or store, document type, comment
            // 
            this.txtPermissionNo.Location = new System.Drawing.Point(730, 55);
            this.txtPermissionNo.Name = "txtPermissionNo";
            this.txtPermissionNo.Size = new System.Drawing.Size(110, 20);
            this.txtPermissionNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPermissionNo_KeyDown);
            this.btnFindRequest.Location = new System.Drawing.Point(700, 54);
            this.btnFindRequest.Name = "btnFindRequest";
            this.btnFindRequest.Size = new System.Drawing.Size(26, 22);
            this.btnFindRequest.Text = "...";
            this.btnFindRequest.Click += new System.EventHandler(this.btnFindRequest_Click);
            this.DateTimeSelectorRequest.Location = new System.Drawing.Point(575, 55);
            this.DateTimeSelectorRequest.Name = "DateTimeSelectorRequest";
            this.DateTimeSelectorRequest.Size = new System.Drawing.Size(120, 20);
            this.txtYear.Enabled = false;
            this.txtYear.Location = new System.Drawing.Point(445, 55);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(100, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(542, 58);
            this.label2.Name = "label2";
            this.label2.Text = "دوره :";
            this.lblStoreTo.AutoSize = true;
            this.lblStoreTo.Location = new System.Drawing.Point(340, 58);
            this.lblStoreTo.Name = "lblStoreTo";
            this.lblStoreTo.Text = "رسید از / حواله به :";
            this.txtFromToName.Location = new System.Drawing.Point(110, 55);
            this.txtFromToName.Name = "txtFromToName";
            this.txtFromToName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFromToName.Size = new System.Drawing.Size(225, 20);
            this.txtFromToName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFromToName_ButtonClick);
            this.txtFromToName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromToName_KeyDown);
            this.txtFromToName.Leave += new System.EventHandler(this.txtFromToName_Leave);
            this.txtFromToName.TextChanged += new System.EventHandler(this.txtFromToName_TextChanged);
            this.cmbStoreTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStoreTo.Location = new System.Drawing.Point(110, 55);
            this.cmbStoreTo.Name = "cmbStoreTo";
            this.cmbStoreTo.Size = new System.Drawing.Size(225, 21);
            this.cmbStoreTo.Visible = false;
            this.cmbStoreTo.SelectionChangeCommitted += new System.EventHandler(this.cmbStoreTo_SelectionChangeCommitted);
            this.lblDocType.AutoSize = true;
            this.lblDocType.Location = new System.Drawing.Point(790, 88);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Text = "نوع سند :";
            this.cmbDocType.Location = new System.Drawing.Point(585, 85);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(200, 20);
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(525, 88);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "توضیحات :";
            this.txtComment.Location = new System.Drawing.Point(110, 85);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(410, 20);
            this.chkIsCheckPermissionsBySecondUnit.AutoSize = true;
            this.chkIsCheckPermissionsBySecondUnit.Location = new System.Drawing.Point(700, 118);
            this.chkIsCheckPermissionsBySecondUnit.Name = "chkIsCheckPermissionsBySecondUnit";
            this.chkIsCheckPermissionsBySecondUnit.Text = "کنترل با واحد دوم";
            this.chkDrafted.Location = new System.Drawing.Point(580, 116);
            this.chkDrafted.Name = "chkDrafted";
            this.chkDrafted.Properties.OffText = "بسته";
            this.chkDrafted.Properties.OnText = "باز";
            this.chkDrafted.Size = new System.Drawing.Size(110, 22);
            // 
            // buttons that btnActions_OnClick dispatches by name, and the form's own buttons
            // 
            this.btnPrint.DropDownControl = this.popupMenu4btnPrint;
            this.btnPrint.Location = new System.Drawing.Point(490, 116);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 22);
            this.btnPrint.Text = "چاپ";
            this.btnConfig.Location = new System.Drawing.Point(405, 116);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(80, 22);
            this.btnConfig.Text = "تنظیمات اکسل";
            this.btnConfig.Click += new System.EventHandler(this.btnActions_OnClick);
            this.btnOpen.Location = new System.Drawing.Point(320, 116);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(80, 22);
            this.btnOpen.Text = "ورود از اکسل";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnSyncData.Location = new System.Drawing.Point(235, 116);
            this.btnSyncData.Name = "btnSyncData";
            this.btnSyncData.Size = new System.Drawing.Size(80, 22);
            this.btnSyncData.Text = "همگام سازی";
            this.btnSyncData.Click += new System.EventHandler(this.btnActions_OnClick);
            this.btnSyncDataFromAPI.Location = new System.Drawing.Point(150, 116);
            this.btnSyncDataFromAPI.Name = "btnSyncDataFromAPI";
            this.btnSyncDataFromAPI.Size = new System.Drawing.Size(80, 22);
            this.btnSyncDataFromAPI.Text = "همگام سازی API";
            this.btnSyncDataFromAPI.Click += new System.EventHandler(this.btnActions_OnClick);
            this.btnFindInvoice.Location = new System.Drawing.Point(70, 116);
            this.btnFindInvoice.Name = "btnFindInvoice";
            this.btnFindInvoice.Size = new System.Drawing.Size(75, 22);
            this.btnFindInvoice.Text = "فاکتور";
            this.btnFindInvoice.Click += new System.EventHandler(this.btnFindInvoice_Click);
            this.btnHelp.Location = new System.Drawing.Point(5, 116);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(60, 22);
            this.btnHelp.Text = "راهنما";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // tlsAction
            // 
            this.tlsAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlsAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsAdd,
            this.tlsDel,
            this.tlsAllLineNotAllowedLoading,
            this.toolStripbtnFilterGrid});
            this.tlsAction.Name = "tlsAction";
            this.tlsAdd.Name = "tlsAdd";
            this.tlsAdd.Text = "افزودن";
            this.tlsAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.tlsDel.Name = "tlsDel";
            this.tlsDel.Text = "حذف";
            this.tlsDel.Click += new System.EventHandler(this.btnDelete_Click);
            this.tlsAllLineNotAllowedLoading.CheckOnClick = true;
            this.tlsAllLineNotAllowedLoading.Name = "tlsAllLineNotAllowedLoading";
            this.tlsAllLineNotAllowedLoading.Text = "عدم بارگیری";
            this.tlsAllLineNotAllowedLoading.CheckedChanged += new System.EventHandler(this.tlsAllLineNotAllowedLoading_CheckedChanged);
            this.toolStripbtnFilterGrid.Name = "toolStripbtnFilterGrid";
            this.toolStripbtnFilterGrid.Text = "تنظیمات جدول";
            this.toolStripbtnFilterGrid.Click += new System.EventHandler(this.toolStripbtnFilterGrid_Click);
            // 
            // grdPermission
            // 
            this.grdPermission.AllowUserToAddRows = false;
            this.grdPermission.BackgroundColor = System.Drawing.Color.White;
            this.grdPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermission.Name = "grdPermission";
            this.grdPermission.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPermission_CellDoubleClick);
            this.grdPermission.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPermission_CellValueChanged);
            this.grdPermission.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPermission_EditingControlShowing);
            this.grdPermission.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grdPermission_RowPostPaint);
            this.grdPermission.Click += new System.EventHandler(this.grdPermission_Click);
            // 
            // pnlActionDGVserials: the serials of the chosen line
            // 
            this.pnlActionDGVserials.Controls.Add(this.grdPermissionDetail);
            this.pnlActionDGVserials.Controls.Add(this.pnlDeleteAllSerialPermission);
            this.pnlActionDGVserials.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlActionDGVserials.Name = "pnlActionDGVserials";
            this.pnlActionDGVserials.Size = new System.Drawing.Size(300, 400);
            this.grdPermissionDetail.AllowUserToAddRows = false;
            this.grdPermissionDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermissionDetail.Name = "grdPermissionDetail";
            this.grdPermissionDetail.ReadOnly = true;
            this.grdPermissionDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlDeleteAllSerialPermission.Controls.Add(this.btnAddSerialToPermission);
            this.pnlDeleteAllSerialPermission.Controls.Add(this.btnDeleteSerialDGV);
            this.pnlDeleteAllSerialPermission.Controls.Add(this.lblCountPerGoodCode);
            this.pnlDeleteAllSerialPermission.Controls.Add(this.btnDeleteAllSerialPermission);
            this.pnlDeleteAllSerialPermission.Controls.Add(this.lblAllCount);
            this.pnlDeleteAllSerialPermission.Controls.Add(this.lblTotalOfPermissionLineTitle);
            this.pnlDeleteAllSerialPermission.Controls.Add(this.lblTotalOfPermissionLine);
            this.pnlDeleteAllSerialPermission.Controls.Add(this.lblDocInfo);
            this.pnlDeleteAllSerialPermission.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeleteAllSerialPermission.Name = "pnlDeleteAllSerialPermission";
            this.pnlDeleteAllSerialPermission.Size = new System.Drawing.Size(300, 140);
            this.btnAddSerialToPermission.Location = new System.Drawing.Point(155, 5);
            this.btnAddSerialToPermission.Name = "btnAddSerialToPermission";
            this.btnAddSerialToPermission.Size = new System.Drawing.Size(140, 22);
            this.btnAddSerialToPermission.Text = "افزودن سریال";
            this.btnAddSerialToPermission.Click += new System.EventHandler(this.btnActions_OnClick);
            this.btnDeleteSerialDGV.Location = new System.Drawing.Point(155, 30);
            this.btnDeleteSerialDGV.Name = "btnDeleteSerialDGV";
            this.btnDeleteSerialDGV.Size = new System.Drawing.Size(140, 22);
            this.btnDeleteSerialDGV.Text = "حذف سریال";
            this.btnDeleteSerialDGV.Click += new System.EventHandler(this.btnActions_OnClick);
            this.lblCountPerGoodCode.AutoSize = true;
            this.lblCountPerGoodCode.Location = new System.Drawing.Point(10, 34);
            this.lblCountPerGoodCode.Name = "lblCountPerGoodCode";
            this.lblCountPerGoodCode.Text = "(0)";
            this.btnDeleteAllSerialPermission.Location = new System.Drawing.Point(155, 55);
            this.btnDeleteAllSerialPermission.Name = "btnDeleteAllSerialPermission";
            this.btnDeleteAllSerialPermission.Size = new System.Drawing.Size(140, 22);
            this.btnDeleteAllSerialPermission.Text = "حذف همه سریال ها";
            this.btnDeleteAllSerialPermission.Click += new System.EventHandler(this.btnActions_OnClick);
            this.lblAllCount.AutoSize = true;
            this.lblAllCount.Location = new System.Drawing.Point(10, 59);
            this.lblAllCount.Name = "lblAllCount";
            this.lblAllCount.Text = "(0)";
            this.lblTotalOfPermissionLineTitle.AutoSize = true;
            this.lblTotalOfPermissionLineTitle.Location = new System.Drawing.Point(200, 84);
            this.lblTotalOfPermissionLineTitle.Name = "lblTotalOfPermissionLineTitle";
            this.lblTotalOfPermissionLineTitle.Text = "جمع مقدار :";
            this.lblTotalOfPermissionLine.AutoSize = true;
            this.lblTotalOfPermissionLine.Location = new System.Drawing.Point(10, 84);
            this.lblTotalOfPermissionLine.Name = "lblTotalOfPermissionLine";
            this.lblTotalOfPermissionLine.Text = "(0)";
            this.lblDocInfo.Location = new System.Drawing.Point(5, 105);
            this.lblDocInfo.Name = "lblDocInfo";
            this.lblDocInfo.Size = new System.Drawing.Size(290, 30);
            this.lblDocInfo.Text = "اطلاعات سند:";
            // 
            // lookupFromList: the party list shown under txtFromToName
            // 
            this.lookupFromList.Controls.Add(this.lookupFromDGV);
            this.lookupFromList.Location = new System.Drawing.Point(110, 80);
            this.lookupFromList.Name = "lookupFromList";
            this.lookupFromList.Size = new System.Drawing.Size(225, 200);
            this.lookupFromList.Visible = false;
            this.lookupFromList.VisibleChanged += new System.EventHandler(this.lookupFromList_VisibleChanged);
            this.lookupFromDGV.AllowUserToAddRows = false;
            this.lookupFromDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupFromDGV.Name = "lookupFromDGV";
            this.lookupFromDGV.ReadOnly = true;
            this.lookupFromDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lookupFromDGV_CellDoubleClick);
            this.lookupFromDGV.MouseLeave += new System.EventHandler(this.lookupFromDGV_MouseLeave);
            // 
            // ofdExcel, barManager1, popupMenu4btnPrint
            // 
            this.ofdExcel.Filter = "Excel|*.xlsx;*.xls";
            this.barManager1.Form = this;
            this.popupMenu4btnPrint.Manager = this.barManager1;
            this.popupMenu4btnPrint.Name = "popupMenu4btnPrint";
            // 
            // Permission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lookupFromList);
            this.Controls.Add(this.grdPermission);
            this.Controls.Add(this.pnlActionDGVserials);
            this.Controls.Add(this.tlsAction);
            this.Controls.Add(this.grpRequests);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Permission";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مجوز";
            this.Load += new System.EventHandler(this.RequestAndPermissions_Load);
            this.Shown += new System.EventHandler(this.Permission_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Permission_KeyDown);
            this.grpRequests.ResumeLayout(false);
            this.grpRequests.PerformLayout();
            this.tlsAction.ResumeLayout(false);
            this.tlsAction.PerformLayout();
            this.pnlActionDGVserials.ResumeLayout(false);
            this.pnlDeleteAllSerialPermission.ResumeLayout(false);
            this.pnlDeleteAllSerialPermission.PerformLayout();
            this.lookupFromList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            this.lookupFromList.BringToFront();
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpRequests;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsTextBox txtPermissionNo;
        private System.Windows.Forms.rdsButton btnFindRequest;
        private Rds.UI.DateTimeSelector DateTimeSelectorRequest;
        private System.Windows.Forms.rdsTextBox txtYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStoreTo;
        private DevExpress.XtraEditors.ButtonEdit txtFromToName;
        private System.Windows.Forms.ComboBox cmbStoreTo;
        private System.Windows.Forms.Label lblDocType;
        private DevExpress.XtraEditors.LookUpEdit cmbDocType;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.rdsTextBox txtComment;
        private System.Windows.Forms.CheckBox chkIsCheckPermissionsBySecondUnit;
        private DevExpress.XtraEditors.ToggleSwitch chkDrafted;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private System.Windows.Forms.rdsButton btnConfig;
        private System.Windows.Forms.rdsButton btnOpen;
        private System.Windows.Forms.rdsButton btnSyncData;
        private System.Windows.Forms.rdsButton btnSyncDataFromAPI;
        private System.Windows.Forms.rdsButton btnFindInvoice;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.Label lblDocInfo;
        private System.Windows.Forms.ToolStrip tlsAction;
        private System.Windows.Forms.ToolStripButton tlsAdd;
        private System.Windows.Forms.ToolStripButton tlsDel;
        private System.Windows.Forms.ToolStripButton tlsAllLineNotAllowedLoading;
        private System.Windows.Forms.ToolStripButton toolStripbtnFilterGrid;
        private System.Windows.Forms.DataGridView grdPermission;
        private System.Windows.Forms.Panel pnlActionDGVserials;
        private System.Windows.Forms.DataGridView grdPermissionDetail;
        private System.Windows.Forms.rdsButton btnAddSerialToPermission;
        private System.Windows.Forms.rdsButton btnDeleteSerialDGV;
        private System.Windows.Forms.Label lblCountPerGoodCode;
        private System.Windows.Forms.Panel pnlDeleteAllSerialPermission;
        private System.Windows.Forms.rdsButton btnDeleteAllSerialPermission;
        private System.Windows.Forms.Label lblAllCount;
        private System.Windows.Forms.Label lblTotalOfPermissionLineTitle;
        private System.Windows.Forms.Label lblTotalOfPermissionLine;
        private System.Windows.Forms.Panel lookupFromList;
        private System.Windows.Forms.DataGridView lookupFromDGV;
        private System.Windows.Forms.OpenFileDialog ofdExcel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu popupMenu4btnPrint;
    }
}
