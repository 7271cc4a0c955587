namespace SelraRio
{
    partial class StuffPermission
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpTop = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.lblPermissionNo = new System.Windows.Forms.Label();
            this.txtPermissionNo = new System.Windows.Forms.rdsTextBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.rdsGroupControl();
            this.lblDate = new System.Windows.Forms.Label();
            this.DateTimeSelectorRequest = new Rds.UI.DateTimeSelector();
            this.lblFromTo = new System.Windows.Forms.Label();
            this.cmbFromTo = new System.Windows.Forms.ComboBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.rdsTextBox();
            this.grdPermission = new System.Windows.Forms.DataGridView();
            this.grpRead = new System.Windows.Forms.rdsGroupControl();
            this.lblStuffBatch = new System.Windows.Forms.Label();
            this.cmbStuffBatch = new System.Windows.Forms.ComboBox();
            this.lblReadQty = new System.Windows.Forms.Label();
            this.txtReadQty = new System.Windows.Forms.rdsTextBox();
            this.btnRead = new System.Windows.Forms.rdsButton();
            this.btnDeleteRead = new System.Windows.Forms.rdsButton();
            this.btnSyncData = new System.Windows.Forms.rdsButton();
            this.grdReaded = new DevExpress.XtraGrid.GridControl();
            this.grdReadedView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpTop.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.grpRead.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnActions, this.lblPermissionNo, this.txtPermissionNo, this.lblStore });
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(860, 80);
            this.grpTop.Text = "عملیات";
            this.btnActions.Location = new System.Drawing.Point(320, 20);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.btnPrint.Visible = this.btnActions.btnExcel.Visible = false;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btnActions_OnClick);
            Place(this.lblPermissionNo, "lblPermissionNo", "شماره مجوز :", 780, 52, 75);
            Place(this.txtPermissionNo, "txtPermissionNo", null, 660, 49, 115);
            Place(this.lblStore, "lblStore", "", 200, 52, 450);
            this.txtPermissionNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPermissionNo_KeyDown);
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDate, this.DateTimeSelectorRequest, this.lblFromTo, this.cmbFromTo, this.lblComment, this.txtComment });
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(860, 54);
            this.grpHeader.Text = "مجوز";
            Place(this.lblDate, "lblDate", "تاریخ :", 800, 27, 55);
            Place(this.DateTimeSelectorRequest, "DateTimeSelectorRequest", null, 680, 24, 115);
            Place(this.lblFromTo, "lblFromTo", "طرف حساب :", 600, 27, 75);
            Place(this.cmbFromTo, "cmbFromTo", null, 430, 24, 165);
            Place(this.lblComment, "lblComment", "توضیحات :", 360, 27, 65);
            Place(this.txtComment, "txtComment", null, 10, 24, 345);
            this.cmbFromTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // grdPermission
            // 
            this.grdPermission.AllowUserToAddRows = true;
            this.grdPermission.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPermission.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermission.Name = "grdPermission";
            foreach (var (name, header, visible) in new[] { ("PermissionLineID", "", false), ("GoodCodeID", "", false), ("GoodCode", "کد کالا", true), ("Count", "مقدار", true), ("Comment", "توضیحات", true) })
                this.grdPermission.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = name, HeaderText = header, Visible = visible });
            this.grdPermission.AllowUserToAddRows = false;
            this.grdPermission.CurrentCellChanged += new System.EventHandler(this.grdPermission_CurrentCellChanged);
            // 
            // grpRead
            // 
            this.grpRead.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblStuffBatch, this.cmbStuffBatch, this.lblReadQty, this.txtReadQty, this.btnRead, this.btnDeleteRead, this.btnSyncData, this.grdReaded });
            this.grpRead.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpRead.Name = "grpRead";
            this.grpRead.Size = new System.Drawing.Size(860, 200);
            this.grpRead.Text = "مقادیر خوانده شده";
            Place(this.lblStuffBatch, "lblStuffBatch", "بچ :", 810, 27, 45);
            Place(this.cmbStuffBatch, "cmbStuffBatch", null, 660, 24, 145);
            Place(this.lblReadQty, "lblReadQty", "مقدار :", 600, 27, 55);
            Place(this.txtReadQty, "txtReadQty", null, 500, 24, 95);
            Place(this.btnRead, "btnRead", "خواندن", 400, 23, 90);
            Place(this.btnDeleteRead, "btnDeleteRead", "حذف خوانده شده", 280, 23, 110);
            Place(this.btnSyncData, "btnSyncData", "دریافت مجوزها", 160, 23, 110);
            this.cmbStuffBatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.btnDeleteRead.Click += new System.EventHandler(this.btnDeleteRead_Click);
            this.btnSyncData.Click += new System.EventHandler(this.btnSyncData_Click);
            this.grdReaded.Location = new System.Drawing.Point(5, 52);
            this.grdReaded.Size = new System.Drawing.Size(850, 143);
            this.grdReaded.MainView = this.grdReadedView;
            this.grdReaded.Name = "grdReaded";
            this.grdReaded.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdReadedView });
            this.grdReadedView.GridControl = this.grdReaded;
            this.grdReadedView.Name = "grdReadedView";
            this.grdReadedView.OptionsBehavior.Editable = false;
            // 
            // StuffPermission
            // 
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.Controls.Add(this.grdPermission);
            this.Controls.Add(this.grpRead);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpTop);
            this.Name = "StuffPermission";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Load += new System.EventHandler(this.StuffPermission_Load);
            this.Shown += new System.EventHandler(this.StuffPermission_Shown);
            this.grpTop.ResumeLayout(false);
            this.grpHeader.ResumeLayout(false);
            this.grpRead.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void Place(System.Windows.Forms.Control control, string name, string text, int x, int y, int width)
        {
            control.Name = name;
            if (text != null) control.Text = text;
            control.Location = new System.Drawing.Point(x, y);
            control.Size = new System.Drawing.Size(width, 24);
        }

        private System.Windows.Forms.rdsGroupControl grpTop;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.Label lblPermissionNo;
        private System.Windows.Forms.rdsTextBox txtPermissionNo;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.rdsGroupControl grpHeader;
        private System.Windows.Forms.Label lblDate;
        private Rds.UI.DateTimeSelector DateTimeSelectorRequest;
        private System.Windows.Forms.Label lblFromTo;
        private System.Windows.Forms.ComboBox cmbFromTo;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.rdsTextBox txtComment;
        private System.Windows.Forms.DataGridView grdPermission;
        private System.Windows.Forms.rdsGroupControl grpRead;
        private System.Windows.Forms.Label lblStuffBatch;
        private System.Windows.Forms.ComboBox cmbStuffBatch;
        private System.Windows.Forms.Label lblReadQty;
        private System.Windows.Forms.rdsTextBox txtReadQty;
        private System.Windows.Forms.rdsButton btnRead;
        private System.Windows.Forms.rdsButton btnDeleteRead;
        private System.Windows.Forms.rdsButton btnSyncData;
        private DevExpress.XtraGrid.GridControl grdReaded;
        private DevExpress.XtraGrid.Views.Grid.GridView grdReadedView;
    }
}
