namespace SelraRio
{
    partial class LabelCustomization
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
            this.grpLabelCustomization = new System.Windows.Forms.rdsGroupControl();
            this.MenuTree = new DevExpress.XtraTreeList.TreeList();
            this.grpConfig = new System.Windows.Forms.rdsGroupControl();
            this.btnSaveConfig = new System.Windows.Forms.rdsButton();
            this.colorPickerForeColor = new global::CustomColorPickEdit();
            this.cmbFontStyle = new System.Windows.Forms.ComboBox();
            this.txtTextOfControl = new System.Windows.Forms.rdsTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpLabelCustomization)).BeginInit();
            this.grpLabelCustomization.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).BeginInit();
            this.grpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickerForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextOfControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLabelCustomization
            // 
            this.grpLabelCustomization.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpLabelCustomization.Appearance.Options.UseBackColor = true;
            this.grpLabelCustomization.AppearanceCaption.Options.UseTextOptions = true;
            this.grpLabelCustomization.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpLabelCustomization.Controls.Add(this.MenuTree);
            this.grpLabelCustomization.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpLabelCustomization.Location = new System.Drawing.Point(301, 0);
            this.grpLabelCustomization.Name = "grpLabelCustomization";
            this.grpLabelCustomization.Size = new System.Drawing.Size(477, 468);
            this.grpLabelCustomization.TabIndex = 38;
            this.grpLabelCustomization.Text = "آیتم های سیستم";
            // 
            // MenuTree
            // 
            this.MenuTree.ActiveFilterEnabled = false;
            this.MenuTree.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.MenuTree.Appearance.FocusedCell.Options.UseBackColor = true;
            this.MenuTree.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.MenuTree.Appearance.FocusedRow.Options.UseBackColor = true;
            this.MenuTree.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.MenuTree.Appearance.OddRow.Options.UseBackColor = true;
            this.MenuTree.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.MenuTree.Appearance.SelectedRow.Options.UseBackColor = true;
            this.MenuTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.MenuTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuTree.Location = new System.Drawing.Point(2, 23);
            this.MenuTree.Name = "MenuTree";
            this.MenuTree.OptionsCustomization.AllowBandMoving = false;
            this.MenuTree.OptionsCustomization.AllowColumnMoving = false;
            this.MenuTree.OptionsCustomization.AllowFilter = false;
            this.MenuTree.OptionsFilter.AllowColumnMRUFilterList = false;
            this.MenuTree.OptionsFilter.AllowFilterEditor = false;
            this.MenuTree.OptionsFilter.AllowMRUFilterList = false;
            this.MenuTree.OptionsFilter.ExpandNodesOnFiltering = true;
            this.MenuTree.OptionsFind.AllowFindPanel = false;
            this.MenuTree.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.AnimateAllContent;
            this.MenuTree.OptionsView.EnableAppearanceOddRow = true;
            this.MenuTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.MenuTree.OptionsView.ShowColumns = false;
            this.MenuTree.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.MenuTree.Size = new System.Drawing.Size(473, 443);
            this.MenuTree.TabIndex = 0;
            this.MenuTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.MenuTree_FocusedNodeChanged);
            // 
            // grpConfig
            // 
            this.grpConfig.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpConfig.Appearance.Options.UseBackColor = true;
            this.grpConfig.Controls.Add(this.btnSaveConfig);
            this.grpConfig.Controls.Add(this.colorPickerForeColor);
            this.grpConfig.Controls.Add(this.cmbFontStyle);
            this.grpConfig.Controls.Add(this.txtTextOfControl);
            this.grpConfig.Controls.Add(this.label3);
            this.grpConfig.Controls.Add(this.label2);
            this.grpConfig.Controls.Add(this.label1);
            this.grpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpConfig.Location = new System.Drawing.Point(0, 0);
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(301, 468);
            this.grpConfig.TabIndex = 31;
            this.grpConfig.Text = "تنظیمات";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveConfig.Appearance.Options.UseFont = true;
            this.btnSaveConfig.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSaveConfig.Location = new System.Drawing.Point(12, 134);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSaveConfig.Size = new System.Drawing.Size(133, 23);
            this.btnSaveConfig.TabIndex = 12;
            this.btnSaveConfig.Text = "ذخيره";
            this.btnSaveConfig.Click += new System.EventHandler(this.btn_Click);
            // 
            // colorPickerForeColor
            // 
            this.colorPickerForeColor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.colorPickerForeColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickerForeColor.Location = new System.Drawing.Point(18, 89);
            this.colorPickerForeColor.Name = "colorPickerForeColor";
            this.colorPickerForeColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.colorPickerForeColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickerForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickerForeColor.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.colorPickerForeColor.Properties.ColorDialogOptions.AllowTransparency = false;
            this.colorPickerForeColor.Properties.ColorDialogOptions.ShowTabs = DevExpress.XtraEditors.ShowTabs.RGBModel;
            this.colorPickerForeColor.Properties.NullText = "بدون رنگ";
            this.colorPickerForeColor.Properties.NullValuePrompt = "بدون رنگ";
            this.colorPickerForeColor.Properties.ShowAutomaticButton = false;
            this.colorPickerForeColor.Properties.ShowSystemColors = false;
            this.colorPickerForeColor.Properties.ShowWebColors = false;
            this.colorPickerForeColor.Properties.StoreColorAsInteger = true;
            this.colorPickerForeColor.Properties.TooltipFormat = DevExpress.XtraEditors.ColorTooltipFormat.Hex;
            this.colorPickerForeColor.Size = new System.Drawing.Size(194, 20);
            this.colorPickerForeColor.TabIndex = 31;
            // 
            // cmbFontStyle
            // 
            this.cmbFontStyle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontStyle.FormattingEnabled = true;
            this.cmbFontStyle.Location = new System.Drawing.Point(18, 56);
            this.cmbFontStyle.Name = "cmbFontStyle";
            this.cmbFontStyle.Size = new System.Drawing.Size(194, 21);
            this.cmbFontStyle.TabIndex = 4;
            // 
            // txtTextOfControl
            // 
            this.txtTextOfControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTextOfControl.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtTextOfControl.Location = new System.Drawing.Point(18, 26);
            this.txtTextOfControl.Name = "txtTextOfControl";
            this.txtTextOfControl.Size = new System.Drawing.Size(194, 20);
            this.txtTextOfControl.TabIndex = 3;
            this.txtTextOfControl.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtTextOfControl.ValidChar = null;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "رنگ نوشته :";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "قالب فونت :";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(218, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن :";
            // 
            // LabelCustomization
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 468);
            this.Controls.Add(this.grpConfig);
            this.Controls.Add(this.grpLabelCustomization);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.IconOptions.Image = global::SelraRio.Properties.Resources.LabelCustomization_32;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(780, 500);
            this.Name = "LabelCustomization";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سفارشی سازی";
            this.Load += new System.EventHandler(this.LabelCustomization_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpLabelCustomization)).EndInit();
            this.grpLabelCustomization.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).EndInit();
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickerForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextOfControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.rdsButton btnSaveConfig;
        private System.Windows.Forms.rdsGroupControl grpConfig;
        private System.Windows.Forms.rdsGroupControl grpLabelCustomization;
        private DevExpress.XtraTreeList.TreeList MenuTree;
        private System.Windows.Forms.ComboBox cmbFontStyle;
        private System.Windows.Forms.rdsTextBox txtTextOfControl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private global::CustomColorPickEdit colorPickerForeColor;
    }
}
