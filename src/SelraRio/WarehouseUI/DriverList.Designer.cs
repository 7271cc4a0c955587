namespace SelraRio.WarehouseUI
{
    partial class DriverList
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
            this.txtFilterDrivers = new System.Windows.Forms.rdsTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grdDriver = new DevExpress.XtraGrid.GridControl();
            this.grdViewDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterDrivers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDriver)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilterDrivers
            // 
            this.txtFilterDrivers.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilterDrivers.Location = new System.Drawing.Point(180, 8);
            this.txtFilterDrivers.Name = "txtFilterDrivers";
            this.txtFilterDrivers.Size = new System.Drawing.Size(412, 20);
            this.txtFilterDrivers.TabIndex = 26;
            this.txtFilterDrivers.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilterDrivers.ValidChar = null;
            this.txtFilterDrivers.TextChanged += new System.EventHandler(this.txtFilterDriver_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SelraRio.Properties.Resources.find16;
            this.pictureBox1.Location = new System.Drawing.Point(595, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 20);
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // grdDriver
            // 
            this.grdDriver.Location = new System.Drawing.Point(2, 34);
            this.grdDriver.MainView = this.grdViewDriver;
            this.grdDriver.Name = "grdDriver";
            this.grdDriver.Size = new System.Drawing.Size(636, 301);
            this.grdDriver.TabIndex = 32;
            this.grdDriver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDriver});
            // 
            // grdViewDriver
            // 
            this.grdViewDriver.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewDriver.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewDriver.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewDriver.GridControl = this.grdDriver;
            this.grdViewDriver.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewDriver.Name = "grdViewDriver";
            this.grdViewDriver.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewDriver.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewDriver.OptionsBehavior.Editable = false;
            this.grdViewDriver.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewDriver.OptionsCustomization.AllowFilter = false;
            this.grdViewDriver.OptionsCustomization.AllowGroup = false;
            this.grdViewDriver.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewDriver.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewDriver.OptionsFilter.AllowFilterEditor = false;
            this.grdViewDriver.OptionsFind.AllowFindPanel = false;
            this.grdViewDriver.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewDriver.OptionsMenu.EnableColumnMenu = false;
            this.grdViewDriver.OptionsMenu.EnableFooterMenu = false;
            this.grdViewDriver.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewDriver.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewDriver.OptionsView.ShowGroupPanel = false;
            this.grdViewDriver.DoubleClick += new System.EventHandler(this.grdViewDriver_DoubleClick);
            // 
            // DriverList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 338);
            this.Controls.Add(this.grdDriver);
            this.Controls.Add(this.txtFilterDrivers);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "DriverList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "رانندگان";
            this.Load += new System.EventHandler(this.DriverList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DriverList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterDrivers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDriver)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsTextBox txtFilterDrivers;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGrid.GridControl grdDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDriver;
    }
}
