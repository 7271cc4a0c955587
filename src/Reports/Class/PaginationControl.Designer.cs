namespace Reports.Class
{
    partial class PaginationControl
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRowInPage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPagingTotalPage = new System.Windows.Forms.rdsLabel();
            this.rdsLabel1 = new System.Windows.Forms.rdsLabel();
            this.txtPagingCurrentPage = new System.Windows.Forms.rdsTextBox();
            this.btnMoveNextPage = new System.Windows.Forms.rdsButton();
            this.btnMovePreviousPage = new System.Windows.Forms.rdsButton();
            this.btnMoveFirstPage = new System.Windows.Forms.rdsButton();
            this.btnMoveLastPage = new System.Windows.Forms.rdsButton();
            this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRowInPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagingCurrentPage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(66, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "تعداد در صفحه :";
            // 
            // cmbRowInPage
            // 
            this.cmbRowInPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbRowInPage.EditValue = "10";
            this.cmbRowInPage.Location = new System.Drawing.Point(1, 2);
            this.cmbRowInPage.Name = "cmbRowInPage";
            this.cmbRowInPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRowInPage.Properties.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "همه"});
            this.cmbRowInPage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRowInPage.Size = new System.Drawing.Size(62, 20);
            this.cmbRowInPage.TabIndex = 6;
            this.cmbRowInPage.SelectedIndexChanged += new System.EventHandler(this.cmbRowInPage_SelectedIndexChanged);
            // 
            // lblPagingTotalPage
            // 
            this.lblPagingTotalPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblPagingTotalPage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPagingTotalPage.Appearance.Options.UseFont = true;
            this.lblPagingTotalPage.Appearance.Options.UseTextOptions = true;
            this.lblPagingTotalPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPagingTotalPage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPagingTotalPage.Location = new System.Drawing.Point(204, 2);
            this.lblPagingTotalPage.Name = "lblPagingTotalPage";
            this.lblPagingTotalPage.Size = new System.Drawing.Size(48, 20);
            this.lblPagingTotalPage.TabIndex = 5;
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.rdsLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdsLabel1.Appearance.Options.UseFont = true;
            this.rdsLabel1.Location = new System.Drawing.Point(256, 4);
            this.rdsLabel1.Name = "rdsLabel1";
            this.rdsLabel1.Size = new System.Drawing.Size(14, 14);
            this.rdsLabel1.TabIndex = 4;
            this.rdsLabel1.Text = "از ";
            // 
            // txtPagingCurrentPage
            // 
            this.txtPagingCurrentPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtPagingCurrentPage.EditValue = "1";
            this.txtPagingCurrentPage.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtPagingCurrentPage.Location = new System.Drawing.Point(273, 2);
            this.txtPagingCurrentPage.Name = "txtPagingCurrentPage";
            this.txtPagingCurrentPage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtPagingCurrentPage.Properties.Appearance.Options.UseFont = true;
            this.txtPagingCurrentPage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPagingCurrentPage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPagingCurrentPage.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPagingCurrentPage.Properties.MaskSettings.Set("mask", "n0");
            this.txtPagingCurrentPage.Size = new System.Drawing.Size(44, 20);
            this.txtPagingCurrentPage.TabIndex = 4;
            this.txtPagingCurrentPage.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtPagingCurrentPage.ValidChar = null;
            this.txtPagingCurrentPage.EditValueChanged += new System.EventHandler(this.txtPagingCurrentPage_EditValueChanged);
            this.txtPagingCurrentPage.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPagingCurrentPage_EditValueChanging);
            // 
            // btnMoveNextPage
            // 
            this.btnMoveNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnMoveNextPage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMoveNextPage.ImageOptions.Image = global::Reports.Properties.Resources.prev_16x16;
            this.btnMoveNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoveNextPage.Location = new System.Drawing.Point(178, 2);
            this.btnMoveNextPage.Name = "btnMoveNextPage";
            this.btnMoveNextPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveNextPage.TabIndex = 0;
            this.btnMoveNextPage.ToolTip = "بعدی";
            this.btnMoveNextPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // btnMovePreviousPage
            // 
            this.btnMovePreviousPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnMovePreviousPage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMovePreviousPage.ImageOptions.Image = global::Reports.Properties.Resources.next_16x16;
            this.btnMovePreviousPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMovePreviousPage.Location = new System.Drawing.Point(323, 2);
            this.btnMovePreviousPage.Name = "btnMovePreviousPage";
            this.btnMovePreviousPage.Size = new System.Drawing.Size(20, 20);
            this.btnMovePreviousPage.TabIndex = 1;
            this.btnMovePreviousPage.ToolTip = "قبلی";
            this.btnMovePreviousPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // btnMoveFirstPage
            // 
            this.btnMoveFirstPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnMoveFirstPage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMoveFirstPage.ImageOptions.Image = global::Reports.Properties.Resources.doublelast_16x16;
            this.btnMoveFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoveFirstPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMoveFirstPage.Location = new System.Drawing.Point(348, 2);
            this.btnMoveFirstPage.Name = "btnMoveFirstPage";
            this.btnMoveFirstPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveFirstPage.TabIndex = 3;
            this.btnMoveFirstPage.ToolTip = "اولین";
            this.btnMoveFirstPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // btnMoveLastPage
            // 
            this.btnMoveLastPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnMoveLastPage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMoveLastPage.ImageOptions.Image = global::Reports.Properties.Resources.doublefirst_16x16;
            this.btnMoveLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoveLastPage.Location = new System.Drawing.Point(153, 2);
            this.btnMoveLastPage.Name = "btnMoveLastPage";
            this.btnMoveLastPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveLastPage.TabIndex = 2;
            this.btnMoveLastPage.ToolTip = "آخرین";
            this.btnMoveLastPage.Click += new System.EventHandler(this.btnMovePages_Click);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCount.Appearance.Options.UseFont = true;
            this.lblTotalCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalCount.Location = new System.Drawing.Point(374, 6);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(143, 14);
            this.lblTotalCount.TabIndex = 47;
            this.lblTotalCount.Text = "تعداد کل:  0";
            // 
            // PaginationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTotalCount);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbRowInPage);
            this.Controls.Add(this.lblPagingTotalPage);
            this.Controls.Add(this.rdsLabel1);
            this.Controls.Add(this.txtPagingCurrentPage);
            this.Controls.Add(this.btnMoveNextPage);
            this.Controls.Add(this.btnMovePreviousPage);
            this.Controls.Add(this.btnMoveFirstPage);
            this.Controls.Add(this.btnMoveLastPage);
            this.MinimumSize = new System.Drawing.Size(520, 25);
            this.Name = "PaginationControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(520, 25);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRowInPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagingCurrentPage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRowInPage;
        private System.Windows.Forms.rdsLabel lblPagingTotalPage;
        private System.Windows.Forms.rdsLabel rdsLabel1;
        private System.Windows.Forms.rdsTextBox txtPagingCurrentPage;
        private System.Windows.Forms.rdsButton btnMoveNextPage;
        private System.Windows.Forms.rdsButton btnMovePreviousPage;
        private System.Windows.Forms.rdsButton btnMoveFirstPage;
        private System.Windows.Forms.rdsButton btnMoveLastPage;
        private DevExpress.XtraEditors.LabelControl lblTotalCount;
    }
}
