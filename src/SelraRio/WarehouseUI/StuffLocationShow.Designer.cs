namespace SelraRio.WarehouseUI
{
    partial class StuffLocationShow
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
            this.rdoLocated = new System.Windows.Forms.RadioButton();
            this.rdoNotLocated = new System.Windows.Forms.RadioButton();
            this.rdoNullLocations = new System.Windows.Forms.RadioButton();
            this.rdoFullLocations = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.rdsButton();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.rdsTextBox();
            this.btnAdd = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.btnExcell = new System.Windows.Forms.rdsButton();
            this.btnPrint = new System.Windows.Forms.rdsButton();
            this.grdStuffLocation = new DevExpress.XtraGrid.GridControl();
            this.grdViewStuffLocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // grpFilter
            this.grpFilter.Controls.Add(this.lblStore);
            this.grpFilter.Controls.Add(this.cmbStore);
            this.grpFilter.Controls.Add(this.rdoLocated);
            this.grpFilter.Controls.Add(this.rdoNotLocated);
            this.grpFilter.Controls.Add(this.rdoNullLocations);
            this.grpFilter.Controls.Add(this.rdoFullLocations);
            this.grpFilter.Controls.Add(this.btnSearch);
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
            this.rdoLocated.Checked = true;
            this.rdoLocated.Location = new System.Drawing.Point(590, 27);
            this.rdoLocated.Name = "rdoLocated";
            this.rdoLocated.Size = new System.Drawing.Size(100, 21);
            this.rdoLocated.Text = "کالاهای مکان دار";
            this.rdoLocated.CheckedChanged += new System.EventHandler(this.rdoShow_CheckedChanged);
            this.rdoNotLocated.Location = new System.Drawing.Point(480, 27);
            this.rdoNotLocated.Name = "rdoNotLocated";
            this.rdoNotLocated.Size = new System.Drawing.Size(105, 21);
            this.rdoNotLocated.Text = "کالاهای بدون مکان";
            this.rdoNotLocated.CheckedChanged += new System.EventHandler(this.rdoShow_CheckedChanged);
            this.rdoNullLocations.Location = new System.Drawing.Point(380, 27);
            this.rdoNullLocations.Name = "rdoNullLocations";
            this.rdoNullLocations.Size = new System.Drawing.Size(95, 21);
            this.rdoNullLocations.Text = "مکان های خالی";
            this.rdoNullLocations.CheckedChanged += new System.EventHandler(this.rdoShow_CheckedChanged);
            this.rdoFullLocations.Location = new System.Drawing.Point(280, 27);
            this.rdoFullLocations.Name = "rdoFullLocations";
            this.rdoFullLocations.Size = new System.Drawing.Size(95, 21);
            this.rdoFullLocations.Text = "مکان های پر";
            this.rdoFullLocations.CheckedChanged += new System.EventHandler(this.rdoShow_CheckedChanged);
            this.btnSearch.Location = new System.Drawing.Point(190, 25);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 25);
            this.btnSearch.Text = "نمایش";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // grpAction
            this.grpAction.Controls.Add(this.lblLocation);
            this.grpAction.Controls.Add(this.cmbLocation);
            this.grpAction.Controls.Add(this.lblQty);
            this.grpAction.Controls.Add(this.txtQty);
            this.grpAction.Controls.Add(this.btnAdd);
            this.grpAction.Controls.Add(this.btnDelete);
            this.grpAction.Controls.Add(this.btnExcell);
            this.grpAction.Controls.Add(this.btnPrint);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(900, 60);
            this.grpAction.Text = "عمليات";
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(840, 30);
            this.lblLocation.Text = "موقعیت :";
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.Location = new System.Drawing.Point(690, 27);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(145, 21);
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(640, 30);
            this.lblQty.Text = "مقدار :";
            this.txtQty.Location = new System.Drawing.Point(540, 27);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(90, 20);
            this.btnAdd.Location = new System.Drawing.Point(430, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.Text = "اضافه کردن";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new System.Drawing.Point(335, 25);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.Text = "آزاد کردن";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnExcell.Location = new System.Drawing.Point(255, 25);
            this.btnExcell.Name = "btnExcell";
            this.btnExcell.Size = new System.Drawing.Size(75, 25);
            this.btnExcell.Text = "اکسل";
            this.btnExcell.Click += new System.EventHandler(this.btnExcell_Click);
            this.btnPrint.Location = new System.Drawing.Point(175, 25);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // grdStuffLocation
            this.grdStuffLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStuffLocation.MainView = this.grdViewStuffLocation;
            this.grdStuffLocation.Name = "grdStuffLocation";
            this.grdStuffLocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewStuffLocation });
            this.grdViewStuffLocation.GridControl = this.grdStuffLocation;
            this.grdViewStuffLocation.Name = "grdViewStuffLocation";
            this.grdViewStuffLocation.OptionsBehavior.Editable = false;
            this.grdViewStuffLocation.OptionsView.ShowGroupPanel = false;
            // StuffLocationShow
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grdStuffLocation);
            this.Controls.Add(this.grpAction);
            this.Controls.Add(this.grpFilter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "StuffLocationShow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "نمایش مکان کالا";
            this.Load += new System.EventHandler(this.StuffLocationShow_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpFilter;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.RadioButton rdoLocated;
        private System.Windows.Forms.RadioButton rdoNotLocated;
        private System.Windows.Forms.RadioButton rdoNullLocations;
        private System.Windows.Forms.RadioButton rdoFullLocations;
        private System.Windows.Forms.rdsButton btnSearch;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.rdsTextBox txtQty;
        private System.Windows.Forms.rdsButton btnAdd;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsButton btnExcell;
        private System.Windows.Forms.rdsButton btnPrint;
        private DevExpress.XtraGrid.GridControl grdStuffLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewStuffLocation;
    }
}
