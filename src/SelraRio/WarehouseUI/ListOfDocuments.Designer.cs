namespace SelraRio.WarehouseUI
{
    partial class ListOfDocuments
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
            this.rdsGroupControlAction = new System.Windows.Forms.rdsGroupControl();
            this.lblDocType = new System.Windows.Forms.Label();
            this.cmbDocType = new System.Windows.Forms.ComboBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDocNoFrom = new System.Windows.Forms.Label();
            this.txtDocNoFrom = new System.Windows.Forms.rdsTextBox();
            this.btnSearch = new System.Windows.Forms.rdsButton();
            this.btnNextPage = new System.Windows.Forms.rdsButton();
            this.btnChangeDocStatus = new System.Windows.Forms.rdsButton();
            this.btnChangeDocStatusToTemporary = new System.Windows.Forms.rdsButton();
            this.btnExcel = new System.Windows.Forms.rdsButton();
            this.grdRecDraft = new DevExpress.XtraGrid.GridControl();
            this.grdViewRecDraft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlExport = new DevExpress.XtraGrid.GridControl();
            this.gridViewExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblCount = new System.Windows.Forms.Label();
            this.rdsGroupControlAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdsGroupControlAction
            // 
            this.rdsGroupControlAction.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDocType, this.cmbDocType, this.lblStore, this.cmbStore, this.lblDocNoFrom, this.txtDocNoFrom,
                this.btnSearch, this.btnNextPage, this.btnChangeDocStatus, this.btnChangeDocStatusToTemporary, this.btnExcel });
            this.rdsGroupControlAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControlAction.Name = "rdsGroupControlAction";
            this.rdsGroupControlAction.Size = new System.Drawing.Size(900, 84);
            this.rdsGroupControlAction.Text = "جستجو";
            Place(this.lblDocType, "lblDocType", "نوع سند :", 830, 27, 60);
            Place(this.cmbDocType, "cmbDocType", null, 670, 24, 155);
            Place(this.lblStore, "lblStore", "انبار :", 610, 27, 50);
            Place(this.cmbStore, "cmbStore", null, 450, 24, 155);
            Place(this.lblDocNoFrom, "lblDocNoFrom", "شماره سند :", 370, 27, 75);
            Place(this.txtDocNoFrom, "txtDocNoFrom", null, 270, 24, 95);
            Place(this.btnSearch, "btnSearch", "جستجو", 170, 23, 90);
            Place(this.btnNextPage, "btnNextPage", "صفحه بعد", 70, 23, 90);
            Place(this.btnChangeDocStatus, "btnChangeDocStatus", "قطعی کردن", 770, 54, 120);
            Place(this.btnChangeDocStatusToTemporary, "btnChangeDocStatusToTemporary", "موقت کردن", 640, 54, 120);
            Place(this.btnExcel, "btnExcel", "اکسل", 540, 54, 90);
            this.cmbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocType.SelectedIndexChanged += new System.EventHandler(this.cmbDocType_SelectedIndexChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            this.btnChangeDocStatus.Click += new System.EventHandler(this.btn_Click);
            this.btnChangeDocStatusToTemporary.Click += new System.EventHandler(this.btn_Click);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // grdRecDraft
            // 
            this.grdRecDraft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecDraft.MainView = this.grdViewRecDraft;
            this.grdRecDraft.Name = "grdRecDraft";
            this.grdRecDraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewRecDraft });
            this.grdViewRecDraft.GridControl = this.grdRecDraft;
            this.grdViewRecDraft.Name = "grdViewRecDraft";
            this.grdViewRecDraft.OptionsBehavior.Editable = false;
            this.grdViewRecDraft.OptionsSelection.MultiSelect = true;
            this.gridControlExport.MainView = this.gridViewExport;
            this.gridControlExport.Name = "gridControlExport";
            this.gridControlExport.Visible = false;
            this.gridControlExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewExport });
            this.gridViewExport.GridControl = this.gridControlExport;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(900, 20);
            // 
            // ListOfDocuments
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.grdRecDraft);
            this.Controls.Add(this.gridControlExport);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.rdsGroupControlAction);
            this.Name = "ListOfDocuments";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "لیست اسناد";
            this.Load += new System.EventHandler(this.ListOfDocuments_Load);
            this.rdsGroupControlAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void Place(System.Windows.Forms.Control control, string name, string text, int x, int y, int width)
        {
            control.Name = name;
            if (text != null) control.Text = text;
            control.Location = new System.Drawing.Point(x, y);
            control.Size = new System.Drawing.Size(width, 24);
        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControlAction;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.ComboBox cmbDocType;
        private System.Windows.Forms.Label lblStore;
        private DevExpress.XtraEditors.LookUpEdit cmbStore;
        private System.Windows.Forms.Label lblDocNoFrom;
        private System.Windows.Forms.rdsTextBox txtDocNoFrom;
        private System.Windows.Forms.rdsButton btnSearch;
        private System.Windows.Forms.rdsButton btnNextPage;
        private System.Windows.Forms.rdsButton btnChangeDocStatus;
        private System.Windows.Forms.rdsButton btnChangeDocStatusToTemporary;
        private System.Windows.Forms.rdsButton btnExcel;
        private DevExpress.XtraGrid.GridControl grdRecDraft;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRecDraft;
        private DevExpress.XtraGrid.GridControl gridControlExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExport;
        private System.Windows.Forms.Label lblCount;
    }
}
