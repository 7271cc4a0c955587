namespace SelraRio.WarehouseUI
{
    partial class ConfigSLAccountCode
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
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.grpList = new System.Windows.Forms.rdsGroupControl();
            this.grdSLAccountCode = new DevExpress.XtraGrid.GridControl();
            this.grdViewSLAccountCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.cmbGoodCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtSLAccountCode = new System.Windows.Forms.rdsTextBox();
            this.lblSLAccountCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSLAccountCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSLAccountCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLAccountCode.Properties)).BeginInit();
            this.grpAction.SuspendLayout();
            this.grpList.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // grpAction
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.txtFilter);
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Location = new System.Drawing.Point(0, 0);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(866, 52);
            this.grpAction.Text = "عمليات";
            // btnHelp
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // txtFilter
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(5, 25);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(260, 20);
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // btnActions
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.Location = new System.Drawing.Point(315, 25);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // grpList
            this.grpList.Controls.Add(this.grdSLAccountCode);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Location = new System.Drawing.Point(0, 52);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(866, 458);
            this.grpList.Text = "لیست کد معین کالاها";
            // grdSLAccountCode
            this.grdSLAccountCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSLAccountCode.MainView = this.grdViewSLAccountCode;
            this.grdSLAccountCode.Name = "grdSLAccountCode";
            this.grdSLAccountCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewSLAccountCode });
            // grdViewSLAccountCode
            this.grdViewSLAccountCode.GridControl = this.grdSLAccountCode;
            this.grdViewSLAccountCode.Name = "grdViewSLAccountCode";
            this.grdViewSLAccountCode.OptionsBehavior.Editable = false;
            this.grdViewSLAccountCode.OptionsView.ShowGroupPanel = false;
            this.grdViewSLAccountCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewSLAccountCode_FocusedRowChanged);
            // grpDetail
            this.grpDetail.Controls.Add(this.cmbGoodCode);
            this.grpDetail.Controls.Add(this.lblGoodCode);
            this.grpDetail.Controls.Add(this.txtSLAccountCode);
            this.grpDetail.Controls.Add(this.lblSLAccountCode);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 510);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 70);
            this.grpDetail.Text = "کد معین کالا";
            // cmbGoodCode
            this.cmbGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbGoodCode.Location = new System.Drawing.Point(483, 34);
            this.cmbGoodCode.Name = "cmbGoodCode";
            this.cmbGoodCode.Size = new System.Drawing.Size(255, 20);
            this.cmbGoodCode.TabIndex = 1;
            this.lblGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(738, 37);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Text = "کالا :";
            // txtSLAccountCode
            this.txtSLAccountCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSLAccountCode.Location = new System.Drawing.Point(56, 34);
            this.txtSLAccountCode.Name = "txtSLAccountCode";
            this.txtSLAccountCode.Size = new System.Drawing.Size(255, 20);
            this.txtSLAccountCode.TabIndex = 2;
            this.txtSLAccountCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.lblSLAccountCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSLAccountCode.AutoSize = true;
            this.lblSLAccountCode.Location = new System.Drawing.Point(311, 37);
            this.lblSLAccountCode.Name = "lblSLAccountCode";
            this.lblSLAccountCode.Text = "کد معین :";
            // ConfigSLAccountCode
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigSLAccountCode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیم کد حساب معین";
            this.Load += new System.EventHandler(this.ConfigSLAccountCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSLAccountCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSLAccountCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLAccountCode.Properties)).EndInit();
            this.grpAction.ResumeLayout(false);
            this.grpList.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.rdsTextBox txtFilter;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpList;
        private DevExpress.XtraGrid.GridControl grdSLAccountCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSLAccountCode;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private DevExpress.XtraEditors.LookUpEdit cmbGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.rdsTextBox txtSLAccountCode;
        private System.Windows.Forms.Label lblSLAccountCode;
    }
}
