namespace SelraRio.WarehouseUI
{
    partial class StuffBatchImage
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
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton3 = new DevExpress.Utils.ContextButton();
            this.grdImage = new DevExpress.XtraGrid.GridControl();
            this.grdTViewImage = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.lblCount = new System.Windows.Forms.rdsLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTViewImage)).BeginInit();
            this.SuspendLayout();
            // 
            // grdImage
            // 
            this.grdImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdImage.Location = new System.Drawing.Point(0, 0);
            this.grdImage.MainView = this.grdTViewImage;
            this.grdImage.Name = "grdImage";
            this.grdImage.Size = new System.Drawing.Size(748, 368);
            this.grdImage.TabIndex = 0;
            this.grdImage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTViewImage});
            // 
            // grdTViewImage
            // 
            this.grdTViewImage.ContextButtonOptions.TopPanelColor = System.Drawing.Color.LavenderBlush;
            contextButton1.Id = new System.Guid("3fb803b4-f32e-4a35-935f-16a3cab7208d");
            contextButton1.ImageOptionsCollection.ItemNormal.Image = global::SelraRio.Properties.Resources.save_16x16;
            contextButton1.Name = "cBtnOpenAndSaveImg";
            contextButton1.ToolTip = "انتخاب و ذخیره تصویر انتخابی";
            contextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Center;
            contextButton2.AppearanceNormal.BackColor = System.Drawing.Color.LavenderBlush;
            contextButton2.AppearanceNormal.Options.UseBackColor = true;
            contextButton2.Id = new System.Guid("362d4d1d-0e3c-4e75-a93a-420e9617ab3d");
            contextButton2.ImageOptionsCollection.ItemNormal.Image = global::SelraRio.Properties.Resources.find_24x24;
            contextButton2.Name = "cBtnViewImg";
            contextButton2.ToolTip = "نمایش/گرفتن خروجی از تصویر";
            contextButton3.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton3.Id = new System.Guid("53dabbff-24da-40b6-a182-a21aac37e78d");
            contextButton3.ImageOptionsCollection.ItemNormal.Image = global::SelraRio.Properties.Resources.delete16;
            contextButton3.Name = "cBtnDeleteImg";
            contextButton3.ToolTip = "حذف تصویر";
            this.grdTViewImage.ContextButtons.Add(contextButton1);
            this.grdTViewImage.ContextButtons.Add(contextButton2);
            this.grdTViewImage.ContextButtons.Add(contextButton3);
            this.grdTViewImage.GridControl = this.grdImage;
            this.grdTViewImage.Name = "grdTViewImage";
            this.grdTViewImage.OptionsFind.AlwaysVisible = true;
            this.grdTViewImage.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.grdTViewImage_ContextButtonClick);
            this.grdTViewImage.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.grdTViewImage_ItemCustomize);
            // 
            // lblCount
            // 
            this.lblCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCount.Appearance.Options.UseFont = true;
            this.lblCount.Appearance.Options.UseForeColor = true;
            this.lblCount.Location = new System.Drawing.Point(0, 30);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(24, 14);
            this.lblCount.TabIndex = 5;
            this.lblCount.Text = "000";
            // 
            // StuffBatchImage
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(748, 368);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.grdImage);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StuffBatchImage";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تصاویر پیوست";
            this.Load += new System.EventHandler(this.StuffBatchImage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StuffBatchImage_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTViewImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdImage;
        private DevExpress.XtraGrid.Views.Tile.TileView grdTViewImage;
        private System.Windows.Forms.rdsLabel lblCount;
    }
}
