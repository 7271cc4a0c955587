namespace SelraRio.WarehouseUI
{
    partial class InvoiceTaxComplications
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
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceTaxComplications));
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnActions = new CustomControls.rdsButtons();
            this.grdGoodCode = new DevExpress.XtraGrid.GridControl();
            this.grdviewGoodCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtCategory = new System.Windows.Forms.rdsTextBox();
            this.txtTax = new System.Windows.Forms.rdsTextBox();
            this.txtGroupName = new System.Windows.Forms.rdsTextBox();
            this.txtGoodCodeName = new System.Windows.Forms.rdsTextBox();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtComplications = new System.Windows.Forms.rdsTextBox();
            this.lblPTax = new DevExpress.XtraEditors.LabelControl();
            this.lblPComplications = new DevExpress.XtraEditors.LabelControl();
            label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            this.grpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplications.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // nameLabel
            // 
            resources.ApplyResources(nameLabel, "nameLabel");
            nameLabel.Name = "nameLabel";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // grpAction
            // 
            this.grpAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpAction.Appearance.Options.UseBackColor = true;
            this.grpAction.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.customizegrid_16x16;
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.btnActions);
            resources.ApplyResources(this.grpAction, "grpAction");
            this.grpAction.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grpAction.Name = "grpAction";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnActions
            // 
            resources.ApplyResources(this.btnActions, "btnActions");
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
            this.btnActions.btnCancelText = "انصراف";
            this.btnActions.btnDeleteText = "حذف";
            this.btnActions.btnEditText = "ویرایش";
            this.btnActions.btnExcelText = "اکسل";
            this.btnActions.btnNewText = "جدید";
            this.btnActions.btnNewVisible = false;
            this.btnActions.btnPrintText = "چاپ";
            this.btnActions.btnSaveText = "ذخیره";
            this.btnActions.Cancel = false;
            this.btnActions.HideQuestions = false;
            this.btnActions.IsEditMode = false;
            this.btnActions.Name = "btnActions";
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // grdGoodCode
            // 
            resources.ApplyResources(this.grdGoodCode, "grdGoodCode");
            this.grdGoodCode.MainView = this.grdviewGoodCode;
            this.grdGoodCode.Name = "grdGoodCode";
            this.grdGoodCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewGoodCode});
            // 
            // grdviewGoodCode
            // 
            this.grdviewGoodCode.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdviewGoodCode.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewGoodCode.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdviewGoodCode.GridControl = this.grdGoodCode;
            resources.ApplyResources(this.grdviewGoodCode, "grdviewGoodCode");
            this.grdviewGoodCode.Name = "grdviewGoodCode";
            this.grdviewGoodCode.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdviewGoodCode.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdviewGoodCode.OptionsBehavior.Editable = false;
            this.grdviewGoodCode.OptionsCustomization.AllowColumnMoving = false;
            this.grdviewGoodCode.OptionsCustomization.AllowFilter = false;
            this.grdviewGoodCode.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdviewGoodCode.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdviewGoodCode.OptionsFilter.AllowFilterEditor = false;
            this.grdviewGoodCode.OptionsFind.AlwaysVisible = true;
            this.grdviewGoodCode.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdviewGoodCode.OptionsMenu.EnableColumnMenu = false;
            this.grdviewGoodCode.OptionsMenu.EnableFooterMenu = false;
            this.grdviewGoodCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdviewGoodCode.OptionsSelection.MultiSelect = true;
            this.grdviewGoodCode.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdviewGoodCode.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.grdviewGoodCode.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewGoodCode.OptionsView.ShowFooter = true;
            this.grdviewGoodCode.OptionsView.ShowGroupPanel = false;
            this.grdviewGoodCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdviewGoodCode_FocusedRowChanged);
            // 
            // txtCategory
            // 
            resources.ApplyResources(this.txtCategory, "txtCategory");
            this.txtCategory.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtCategory.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtCategory.Properties.MaskSettings.Set("mask", "\\d+");
            this.txtCategory.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCategory.ValidChar = null;
            // 
            // txtTax
            // 
            resources.ApplyResources(this.txtTax, "txtTax");
            this.txtTax.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtTax.Name = "txtTax";
            this.txtTax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTax.Properties.MaxLength = 50;
            this.txtTax.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtTax.ValidChar = null;
            this.txtTax.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtTax_EditValueChanging);
            // 
            // txtGroupName
            // 
            resources.ApplyResources(this.txtGroupName, "txtGroupName");
            this.txtGroupName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtGroupName.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtGroupName.Properties.MaskSettings.Set("mask", "\\d+");
            this.txtGroupName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtGroupName.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            resources.ApplyResources(this.txtGoodCodeName, "txtGoodCodeName");
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtGoodCodeName.ValidChar = null;
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.about_16x16;
            this.grpDetail.Controls.Add(this.lblPComplications);
            this.grpDetail.Controls.Add(this.lblPTax);
            this.grpDetail.Controls.Add(this.txtCategory);
            this.grpDetail.Controls.Add(label3);
            this.grpDetail.Controls.Add(this.txtComplications);
            this.grpDetail.Controls.Add(label4);
            this.grpDetail.Controls.Add(this.txtTax);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(this.txtGroupName);
            this.grpDetail.Controls.Add(label2);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Controls.Add(this.txtGoodCodeName);
            resources.ApplyResources(this.grpDetail, "grpDetail");
            this.grpDetail.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grpDetail.Name = "grpDetail";
            // 
            // txtComplications
            // 
            resources.ApplyResources(this.txtComplications, "txtComplications");
            this.txtComplications.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtComplications.Name = "txtComplications";
            this.txtComplications.Properties.Appearance.Options.UseTextOptions = true;
            this.txtComplications.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtComplications.Properties.MaxLength = 50;
            this.txtComplications.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtComplications.ValidChar = null;
            this.txtComplications.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtTax_EditValueChanging);
            // 
            // lblPTax
            // 
            resources.ApplyResources(this.lblPTax, "lblPTax");
            this.lblPTax.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font1")));
            this.lblPTax.Appearance.Options.UseFont = true;
            this.lblPTax.Name = "lblPTax";
            // 
            // lblPComplications
            // 
            resources.ApplyResources(this.lblPComplications, "lblPComplications");
            this.lblPComplications.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.lblPComplications.Appearance.Options.UseFont = true;
            this.lblPComplications.Name = "lblPComplications";
            // 
            // InvoiceTaxComplications
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdGoodCode);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.KeyPreview = true;
            this.Name = "InvoiceTaxComplications";
            this.Load += new System.EventHandler(this.InvoiceTaxComplications_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            this.grpAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplications.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.GridControl grdGoodCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdviewGoodCode;
        private System.Windows.Forms.rdsTextBox txtCategory;
        private System.Windows.Forms.rdsTextBox txtTax;
        private System.Windows.Forms.rdsTextBox txtGroupName;
        private System.Windows.Forms.rdsTextBox txtGoodCodeName;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtComplications;
        private DevExpress.XtraEditors.LabelControl lblPComplications;
        private DevExpress.XtraEditors.LabelControl lblPTax;
    }
}
