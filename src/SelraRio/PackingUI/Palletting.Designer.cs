namespace SelraRio.PackingUI
{
	partial class Palletting
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblPaletLevel;
		private System.Windows.Forms.ComboBox cmbPaletLevel;
		private System.Windows.Forms.Label lblPalet;
		private System.Windows.Forms.rdsTextBox txtPalet;
		private System.Windows.Forms.Label lblWeightProp;
		private System.Windows.Forms.ComboBox cmbWeightProp;
		private System.Windows.Forms.Label lblPackWeightProp;
		private System.Windows.Forms.ComboBox cmbPackWeightProp;
		private System.Windows.Forms.rdsButton btnShow;
		private DevExpress.XtraGrid.GridControl grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewMain;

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
			this.lblPaletLevel = new System.Windows.Forms.Label();
			this.cmbPaletLevel = new System.Windows.Forms.ComboBox();
			this.lblPalet = new System.Windows.Forms.Label();
			this.txtPalet = new System.Windows.Forms.rdsTextBox();
			this.lblWeightProp = new System.Windows.Forms.Label();
			this.cmbWeightProp = new System.Windows.Forms.ComboBox();
			this.lblPackWeightProp = new System.Windows.Forms.Label();
			this.cmbPackWeightProp = new System.Windows.Forms.ComboBox();
			this.btnShow = new System.Windows.Forms.rdsButton();
			this.grdMain = new DevExpress.XtraGrid.GridControl();
			this.grdViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SuspendLayout();
			this.lblPaletLevel.Text = "سطح پالت";
			this.lblPaletLevel.Location = new System.Drawing.Point(680, 15);
			this.lblPaletLevel.Size = new System.Drawing.Size(100, 20);
			this.cmbPaletLevel.Name = "cmbPaletLevel";
			this.cmbPaletLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaletLevel.Location = new System.Drawing.Point(470, 12);
			this.cmbPaletLevel.Size = new System.Drawing.Size(200, 22);
			this.lblPalet.Text = "شماره پالت";
			this.lblPalet.Location = new System.Drawing.Point(360, 15);
			this.lblPalet.Size = new System.Drawing.Size(100, 20);
			this.txtPalet.Name = "txtPalet";
			this.txtPalet.Location = new System.Drawing.Point(150, 12);
			this.txtPalet.Size = new System.Drawing.Size(200, 22);
			this.txtPalet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPalet_KeyDown);
			this.lblWeightProp.Text = "ویژگی وزن";
			this.lblWeightProp.Location = new System.Drawing.Point(680, 47);
			this.lblWeightProp.Size = new System.Drawing.Size(100, 20);
			this.cmbWeightProp.Name = "cmbWeightProp";
			this.cmbWeightProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWeightProp.Location = new System.Drawing.Point(470, 44);
			this.cmbWeightProp.Size = new System.Drawing.Size(200, 22);
			this.lblPackWeightProp.Text = "ویژگی وزن بسته بندی";
			this.lblPackWeightProp.Location = new System.Drawing.Point(360, 47);
			this.lblPackWeightProp.Size = new System.Drawing.Size(100, 20);
			this.cmbPackWeightProp.Name = "cmbPackWeightProp";
			this.cmbPackWeightProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPackWeightProp.Location = new System.Drawing.Point(150, 44);
			this.cmbPackWeightProp.Size = new System.Drawing.Size(200, 22);
			this.btnShow.Name = "btnShow";
			this.btnShow.Text = "نمایش";
			this.btnShow.Location = new System.Drawing.Point(40, 42);
			this.btnShow.Size = new System.Drawing.Size(100, 26);
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			this.grdMain.Name = "grdMain";
			this.grdMain.Location = new System.Drawing.Point(10, 80);
			this.grdMain.Size = new System.Drawing.Size(770, 410);
			this.grdMain.MainView = this.grdViewMain;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMain });
			this.grdViewMain.GridControl = this.grdMain;
			this.grdViewMain.Name = "grdViewMain";
			this.grdViewMain.OptionsBehavior.Editable = false;
			this.ClientSize = new System.Drawing.Size(790, 500);
			this.Controls.Add(this.lblPaletLevel);
			this.Controls.Add(this.cmbPaletLevel);
			this.Controls.Add(this.lblPalet);
			this.Controls.Add(this.txtPalet);
			this.Controls.Add(this.lblWeightProp);
			this.Controls.Add(this.cmbWeightProp);
			this.Controls.Add(this.lblPackWeightProp);
			this.Controls.Add(this.cmbPackWeightProp);
			this.Controls.Add(this.btnShow);
			this.Controls.Add(this.grdMain);
			this.Name = "Palletting";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "پالت گذاری";
			this.Load += new System.EventHandler(this.Palletting_Load);
			this.ResumeLayout(false);
		}
	}
}
