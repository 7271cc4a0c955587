namespace SelraRio.WarehouseUI
{
    partial class StuffWarehouseHavPricing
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
            this.grpDoc = new System.Windows.Forms.rdsGroupControl();
            this.cmbStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblStore = new System.Windows.Forms.Label();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdStuffLine = new DevExpress.XtraGrid.GridControl();
            this.gridViewStuffLine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDoc
            // 
            this.grpDoc.Controls.Add(this.lblStore);
            this.grpDoc.Controls.Add(this.cmbStore);
            this.grpDoc.Controls.Add(this.btnSearch);
            this.grpDoc.Controls.Add(this.btnSave);
            this.grpDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDoc.Name = "grpDoc";
            this.grpDoc.Size = new System.Drawing.Size(800, 52);
            this.grpDoc.Text = "حواله ها";
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(740, 27);
            this.lblStore.Name = "lblStore";
            this.lblStore.Text = "انبار :";
            // 
            // cmbStore
            // 
            this.cmbStore.Location = new System.Drawing.Point(540, 24);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(190, 22);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(440, 23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.Text = "نمایش حواله ها";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(340, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 24);
            this.btnSave.Text = "قیمت گذاری";
            this.btnSave.Click += new System.EventHandler(this.btn_Click);
            // 
            // grdStuffLine
            // 
            this.grdStuffLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStuffLine.MainView = this.gridViewStuffLine;
            this.grdStuffLine.Name = "grdStuffLine";
            this.grdStuffLine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewStuffLine });
            this.gridViewStuffLine.GridControl = this.grdStuffLine;
            this.gridViewStuffLine.Name = "gridViewStuffLine";
            this.gridViewStuffLine.OptionsBehavior.Editable = false;
            // 
            // StuffWarehouseHavPricing
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.grdStuffLine);
            this.Controls.Add(this.grpDoc);
            this.Name = "StuffWarehouseHavPricing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "قیمت گذاری حواله کالا";
            this.Load += new System.EventHandler(this.StuffWarehouseHavPricing_Load);
            this.grpDoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.rdsGroupControl grpDoc;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbStore;
        private System.Windows.Forms.Label lblStore;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl grdStuffLine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStuffLine;
    }
}
