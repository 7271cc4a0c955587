namespace SelraRio.Android.Serial
{
    partial class Cardex
    {
        private System.ComponentModel.IContainer components =  null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
            this.btnPalletCardexFragment = new System.Windows.Forms.rdsButton();
            this.btnGoodCardexFragment = new System.Windows.Forms.rdsButton();
            this.btnLocationCardexFragment = new System.Windows.Forms.rdsButton();
            this.btnWarehouseCardexFragment = new System.Windows.Forms.rdsButton();
            this.btnQualityControlCardexFragment = new System.Windows.Forms.rdsButton();
            this.btnPermissionCardexFragment = new System.Windows.Forms.rdsButton();
            this.btnInventoryGoodFragment = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // 
            // btnBr_show_keyboard
            // 
            this.btnBr_show_keyboard.Location = new System.Drawing.Point(287, 28);
            this.btnBr_show_keyboard.Name = "btnBr_show_keyboard";
            this.btnBr_show_keyboard.Size = new System.Drawing.Size(77, 29);
            this.btnBr_show_keyboard.TabIndex = 0;
            this.btnBr_show_keyboard.Text = "نمایش کیبورد";
            // 
            // btnPalletCardexFragment
            // 
            this.btnPalletCardexFragment.Location = new System.Drawing.Point(287, 71);
            this.btnPalletCardexFragment.Name = "btnPalletCardexFragment";
            this.btnPalletCardexFragment.Size = new System.Drawing.Size(77, 29);
            this.btnPalletCardexFragment.TabIndex = 1;
            this.btnPalletCardexFragment.Text = "تب پالت";
            // 
            // btnGoodCardexFragment
            // 
            this.btnGoodCardexFragment.Location = new System.Drawing.Point(287, 111);
            this.btnGoodCardexFragment.Name = "btnGoodCardexFragment";
            this.btnGoodCardexFragment.Size = new System.Drawing.Size(77, 29);
            this.btnGoodCardexFragment.TabIndex = 2;
            this.btnGoodCardexFragment.Text = "تب محصول";
            // 
            // btnLocationCardexFragment
            // 
            this.btnLocationCardexFragment.Location = new System.Drawing.Point(287, 152);
            this.btnLocationCardexFragment.Name = "btnLocationCardexFragment";
            this.btnLocationCardexFragment.Size = new System.Drawing.Size(77, 29);
            this.btnLocationCardexFragment.TabIndex = 3;
            this.btnLocationCardexFragment.Text = "تب موقعیت";
            // 
            // btnWarehouseCardexFragment
            // 
            this.btnWarehouseCardexFragment.Location = new System.Drawing.Point(287, 196);
            this.btnWarehouseCardexFragment.Name = "btnWarehouseCardexFragment";
            this.btnWarehouseCardexFragment.Size = new System.Drawing.Size(77, 29);
            this.btnWarehouseCardexFragment.TabIndex = 4;
            this.btnWarehouseCardexFragment.Text = "تب انبار";
            // 
            // btnQualityControlCardexFragment
            // 
            this.btnQualityControlCardexFragment.Location = new System.Drawing.Point(287, 236);
            this.btnQualityControlCardexFragment.Name = "btnQualityControlCardexFragment";
            this.btnQualityControlCardexFragment.Size = new System.Drawing.Size(77, 29);
            this.btnQualityControlCardexFragment.TabIndex = 5;
            this.btnQualityControlCardexFragment.Text = "تب کنترل کیفیت";
            // 
            // btnPermissionCardexFragment
            // 
            this.btnPermissionCardexFragment.Location = new System.Drawing.Point(287, 276);
            this.btnPermissionCardexFragment.Name = "btnPermissionCardexFragment";
            this.btnPermissionCardexFragment.Size = new System.Drawing.Size(77, 29);
            this.btnPermissionCardexFragment.TabIndex = 6;
            this.btnPermissionCardexFragment.Text = "تب مجوز";
            // 
            // btnInventoryGoodFragment
            // 
            this.btnInventoryGoodFragment.Location = new System.Drawing.Point(287, 316);
            this.btnInventoryGoodFragment.Name = "btnInventoryGoodFragment";
            this.btnInventoryGoodFragment.Size = new System.Drawing.Size(77, 29);
            this.btnInventoryGoodFragment.TabIndex = 7;
            this.btnInventoryGoodFragment.Text = "تب موجودی انبار";
            // 
            // Cardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 390);
            this.Controls.Add(this.btnInventoryGoodFragment);
            this.Controls.Add(this.btnPermissionCardexFragment);
            this.Controls.Add(this.btnQualityControlCardexFragment);
            this.Controls.Add(this.btnWarehouseCardexFragment);
            this.Controls.Add(this.btnLocationCardexFragment);
            this.Controls.Add(this.btnGoodCardexFragment);
            this.Controls.Add(this.btnPalletCardexFragment);
            this.Controls.Add(this.btnBr_show_keyboard);
            this.Name = "Cardex";
            this.Text = "کاردکس";
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.rdsButton btnBr_show_keyboard;
        private System.Windows.Forms.rdsButton btnPalletCardexFragment;
        private System.Windows.Forms.rdsButton btnGoodCardexFragment;
        private System.Windows.Forms.rdsButton btnLocationCardexFragment;
        private System.Windows.Forms.rdsButton btnWarehouseCardexFragment;
        private System.Windows.Forms.rdsButton btnQualityControlCardexFragment;
        private System.Windows.Forms.rdsButton btnPermissionCardexFragment;
        private System.Windows.Forms.rdsButton btnInventoryGoodFragment;
    }
}
