namespace SelraRio.WarehouseUI
{
    partial class LocationShow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.rdsTextBox();
            this.btnFindSerial = new System.Windows.Forms.rdsButton();
            this.btnAllGoodCodes = new System.Windows.Forms.rdsButton();
            this.btnExcel = new System.Windows.Forms.rdsButton();
            this.grdLocation = new DevExpress.XtraGrid.GridControl();
            this.grdViewLocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGood = new DevExpress.XtraGrid.GridControl();
            this.grdViewGood = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGoodCode = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoodCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // grpFilter
            this.grpFilter.Controls.Add(this.lblStore);
            this.grpFilter.Controls.Add(this.cmbStore);
            this.grpFilter.Controls.Add(this.lblSerial);
            this.grpFilter.Controls.Add(this.txtSerial);
            this.grpFilter.Controls.Add(this.btnFindSerial);
            this.grpFilter.Controls.Add(this.btnAllGoodCodes);
            this.grpFilter.Controls.Add(this.btnExcel);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(900, 60);
            this.grpFilter.Text = "جستجو";
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(850, 30);
            this.lblStore.Text = "انبار :";
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(700, 27);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(145, 21);
            this.cmbStore.SelectedIndexChanged += new System.EventHandler(this.cmbStore_SelectedIndexChanged);
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(650, 30);
            this.lblSerial.Text = "سریال :";
            this.txtSerial.Location = new System.Drawing.Point(500, 27);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(145, 20);
            this.btnFindSerial.Location = new System.Drawing.Point(410, 25);
            this.btnFindSerial.Name = "btnFindSerial";
            this.btnFindSerial.Size = new System.Drawing.Size(85, 25);
            this.btnFindSerial.Text = "مکان سریال";
            this.btnFindSerial.Click += new System.EventHandler(this.btnFindSerial_Click);
            this.btnAllGoodCodes.Location = new System.Drawing.Point(270, 25);
            this.btnAllGoodCodes.Name = "btnAllGoodCodes";
            this.btnAllGoodCodes.Size = new System.Drawing.Size(135, 25);
            this.btnAllGoodCodes.Text = "کالاهای همه موقعیت ها";
            this.btnAllGoodCodes.Click += new System.EventHandler(this.btnAllGoodCodes_Click);
            this.btnExcel.Location = new System.Drawing.Point(190, 25);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 25);
            this.btnExcel.Text = "اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // grdLocation
            this.grdLocation.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdLocation.MainView = this.grdViewLocation;
            this.grdLocation.Name = "grdLocation";
            this.grdLocation.Size = new System.Drawing.Size(300, 500);
            this.grdLocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewLocation });
            this.grdViewLocation.GridControl = this.grdLocation;
            this.grdViewLocation.Name = "grdViewLocation";
            this.grdViewLocation.OptionsBehavior.Editable = false;
            this.grdViewLocation.OptionsView.ShowGroupPanel = false;
            this.grdViewLocation.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewLocation_FocusedRowChanged);
            // grdGood
            this.grdGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGood.MainView = this.grdViewGood;
            this.grdGood.Name = "grdGood";
            this.grdGood.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewGood });
            this.grdViewGood.GridControl = this.grdGood;
            this.grdViewGood.Name = "grdViewGood";
            this.grdViewGood.OptionsBehavior.Editable = false;
            this.grdViewGood.OptionsView.ShowGroupPanel = false;
            // grdGoodCode
            this.grdGoodCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdGoodCode.MainView = this.grdViewGoodCode;
            this.grdGoodCode.Name = "grdGoodCode";
            this.grdGoodCode.Size = new System.Drawing.Size(600, 180);
            this.grdGoodCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewGoodCode });
            this.grdViewGoodCode.GridControl = this.grdGoodCode;
            this.grdViewGoodCode.Name = "grdViewGoodCode";
            this.grdViewGoodCode.OptionsBehavior.Editable = false;
            this.grdViewGoodCode.OptionsView.ShowGroupPanel = false;
            // LocationShow
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grdGood);
            this.Controls.Add(this.grdGoodCode);
            this.Controls.Add(this.grdLocation);
            this.Controls.Add(this.grpFilter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "LocationShow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "نمایش مکان";
            this.Load += new System.EventHandler(this.LocationShow_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpFilter;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.rdsTextBox txtSerial;
        private System.Windows.Forms.rdsButton btnFindSerial;
        private System.Windows.Forms.rdsButton btnAllGoodCodes;
        private System.Windows.Forms.rdsButton btnExcel;
        private DevExpress.XtraGrid.GridControl grdLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewLocation;
        private DevExpress.XtraGrid.GridControl grdGood;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGood;
        private DevExpress.XtraGrid.GridControl grdGoodCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodCode;
    }
}
