namespace SelraRio.WarehouseUI.Invoice
{
    partial class InvoiceDocument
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
            this.lblInvoiceType = new System.Windows.Forms.Label();
            this.cmbInvoiceType = new System.Windows.Forms.ComboBox();
            this.lblInvoiceStatus = new System.Windows.Forms.Label();
            this.cmbInvoiceStatus = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.rdsButton();
            this.btnChangeStatus = new System.Windows.Forms.rdsButton();
            this.btnExcel = new System.Windows.Forms.rdsButton();
            this.btnPreviousPage = new System.Windows.Forms.rdsButton();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnNextPage = new System.Windows.Forms.rdsButton();
            this.grdInvoice = new DevExpress.XtraGrid.GridControl();
            this.grdViewInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdLines = new DevExpress.XtraGrid.GridControl();
            this.grdViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // grpFilter
            this.grpFilter.Controls.Add(this.lblInvoiceType);
            this.grpFilter.Controls.Add(this.cmbInvoiceType);
            this.grpFilter.Controls.Add(this.lblInvoiceStatus);
            this.grpFilter.Controls.Add(this.cmbInvoiceStatus);
            this.grpFilter.Controls.Add(this.btnSearch);
            this.grpFilter.Controls.Add(this.btnChangeStatus);
            this.grpFilter.Controls.Add(this.btnExcel);
            this.grpFilter.Controls.Add(this.btnPreviousPage);
            this.grpFilter.Controls.Add(this.lblPage);
            this.grpFilter.Controls.Add(this.btnNextPage);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(900, 60);
            this.grpFilter.Text = "جستجو";
            this.lblInvoiceType.AutoSize = true;
            this.lblInvoiceType.Location = new System.Drawing.Point(830, 30);
            this.lblInvoiceType.Text = "نوع فاکتور :";
            this.cmbInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceType.Location = new System.Drawing.Point(680, 27);
            this.cmbInvoiceType.Name = "cmbInvoiceType";
            this.cmbInvoiceType.Size = new System.Drawing.Size(145, 21);
            this.cmbInvoiceType.SelectedIndexChanged += new System.EventHandler(this.cmbInvoiceType_SelectedIndexChanged);
            this.lblInvoiceStatus.AutoSize = true;
            this.lblInvoiceStatus.Location = new System.Drawing.Point(620, 30);
            this.lblInvoiceStatus.Text = "وضعیت :";
            this.cmbInvoiceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceStatus.Location = new System.Drawing.Point(470, 27);
            this.cmbInvoiceStatus.Name = "cmbInvoiceStatus";
            this.cmbInvoiceStatus.Size = new System.Drawing.Size(145, 21);
            this.btnSearch.Location = new System.Drawing.Point(390, 25);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 25);
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnChangeStatus.Location = new System.Drawing.Point(280, 25);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(105, 25);
            this.btnChangeStatus.Text = "تغییر وضعیت";
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
            this.btnExcel.Location = new System.Drawing.Point(200, 25);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 25);
            this.btnExcel.Text = "اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnPreviousPage.Location = new System.Drawing.Point(120, 25);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(30, 25);
            this.btnPreviousPage.Text = ">";
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(60, 30);
            this.lblPage.Name = "lblPage";
            this.lblPage.Text = "1 / 1";
            this.btnNextPage.Location = new System.Drawing.Point(10, 25);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(30, 25);
            this.btnNextPage.Text = "<";
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // grdInvoice
            this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvoice.MainView = this.grdViewInvoice;
            this.grdInvoice.Name = "grdInvoice";
            this.grdInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewInvoice });
            this.grdViewInvoice.GridControl = this.grdInvoice;
            this.grdViewInvoice.Name = "grdViewInvoice";
            this.grdViewInvoice.OptionsBehavior.Editable = false;
            this.grdViewInvoice.OptionsView.ShowGroupPanel = false;
            this.grdViewInvoice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewInvoice_FocusedRowChanged);
            // grdLines
            this.grdLines.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdLines.MainView = this.grdViewLines;
            this.grdLines.Name = "grdLines";
            this.grdLines.Size = new System.Drawing.Size(900, 180);
            this.grdLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewLines });
            this.grdViewLines.GridControl = this.grdLines;
            this.grdViewLines.Name = "grdViewLines";
            this.grdViewLines.OptionsBehavior.Editable = false;
            this.grdViewLines.OptionsView.ShowGroupPanel = false;
            // InvoiceDocument
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grdInvoice);
            this.Controls.Add(this.grdLines);
            this.Controls.Add(this.grpFilter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "InvoiceDocument";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "لیست اسناد فاکتور";
            this.Load += new System.EventHandler(this.InvoiceDocument_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpFilter;
        private System.Windows.Forms.Label lblInvoiceType;
        private System.Windows.Forms.ComboBox cmbInvoiceType;
        private System.Windows.Forms.Label lblInvoiceStatus;
        private System.Windows.Forms.ComboBox cmbInvoiceStatus;
        private System.Windows.Forms.rdsButton btnSearch;
        private System.Windows.Forms.rdsButton btnChangeStatus;
        private System.Windows.Forms.rdsButton btnExcel;
        private System.Windows.Forms.rdsButton btnPreviousPage;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.rdsButton btnNextPage;
        private DevExpress.XtraGrid.GridControl grdInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewInvoice;
        private DevExpress.XtraGrid.GridControl grdLines;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewLines;
    }
}
