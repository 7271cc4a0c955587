namespace SelraRio.PackingUI
{
	partial class SequenceTrackingKDC
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;
		private System.Windows.Forms.rdsButton btnRefresh;
		private System.Windows.Forms.rdsButton btnSave;
		private System.Windows.Forms.Label lblRecords;
		private System.Windows.Forms.Label lblFormat;
		private System.Windows.Forms.TextBox txtRecords;
		private System.Windows.Forms.DataGridView grdErrors;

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
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnRefresh = new System.Windows.Forms.rdsButton();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.lblRecords = new System.Windows.Forms.Label();
			this.lblFormat = new System.Windows.Forms.Label();
			this.txtRecords = new System.Windows.Forms.TextBox();
			this.grdErrors = new System.Windows.Forms.DataGridView();
			this.SuspendLayout();
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "بروزرسانی";
			this.btnRefresh.Location = new System.Drawing.Point(680, 10);
			this.btnRefresh.Size = new System.Drawing.Size(100, 26);
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ثبت رکوردها";
			this.btnSave.Location = new System.Drawing.Point(570, 10);
			this.btnSave.Size = new System.Drawing.Size(100, 26);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.grdMain.Name = "grdMain";
			this.grdMain.Location = new System.Drawing.Point(10, 45);
			this.grdMain.Size = new System.Drawing.Size(770, 150);
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			this.grdViewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewMain_FocusedRowChanged);
			this.lblRecords.Text = "رکوردهای دستگاه KDC (هر رکورد در یک سطر):";
			this.lblRecords.Location = new System.Drawing.Point(480, 205);
			this.lblRecords.Size = new System.Drawing.Size(300, 20);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Location = new System.Drawing.Point(10, 205);
			this.lblFormat.Size = new System.Drawing.Size(460, 20);
			this.lblFormat.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtRecords.Name = "txtRecords";
			this.txtRecords.Multiline = true;
			this.txtRecords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtRecords.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtRecords.Location = new System.Drawing.Point(10, 230);
			this.txtRecords.Size = new System.Drawing.Size(770, 120);
			this.grdErrors.Name = "grdErrors";
			this.grdErrors.Location = new System.Drawing.Point(10, 360);
			this.grdErrors.Size = new System.Drawing.Size(770, 130);
			this.grdErrors.AllowUserToAddRows = false;
			this.grdErrors.ReadOnly = true;
			this.grdErrors.Columns.Add("Record", "رکورد");
			this.grdErrors.Columns.Add("Error", "خطا");
			this.grdErrors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ClientSize = new System.Drawing.Size(790, 500);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.lblRecords);
			this.Controls.Add(this.lblFormat);
			this.Controls.Add(this.txtRecords);
			this.Controls.Add(this.grdErrors);
			this.Name = "SequenceTrackingKDC";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "همگام سازی KDC";
			this.Load += new System.EventHandler(this.SequenceTrackingKDC_Load);
			this.ResumeLayout(false);
		}
	}
}
