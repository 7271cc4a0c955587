namespace SelraRio.WarehouseUI
{
    partial class LoadingType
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
            this.grdLoadingType = new DevExpress.XtraGrid.GridControl();
            this.grdViewLoadingType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.lblNameEng = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLoadingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewLoadingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).BeginInit();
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
            this.grpList.Controls.Add(this.grdLoadingType);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Location = new System.Drawing.Point(0, 52);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(866, 428);
            this.grpList.Text = "لیست انواع بارگیری";
            // grdLoadingType
            this.grdLoadingType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLoadingType.MainView = this.grdViewLoadingType;
            this.grdLoadingType.Name = "grdLoadingType";
            this.grdLoadingType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewLoadingType });
            // grdViewLoadingType
            this.grdViewLoadingType.GridControl = this.grdLoadingType;
            this.grdViewLoadingType.Name = "grdViewLoadingType";
            this.grdViewLoadingType.OptionsBehavior.Editable = false;
            this.grdViewLoadingType.OptionsView.ShowGroupPanel = false;
            this.grdViewLoadingType.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewLoadingType_FocusedRowChanged);
            // grpDetail
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.lblCode);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.lblName);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(this.lblNameEng);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 480);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 100);
            this.grpDetail.Text = "مشخصات نوع بارگیری";
            // txtCode
            this.txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCode.Location = new System.Drawing.Point(483, 34);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(255, 20);
            this.txtCode.TabIndex = 1;
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.lblCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(738, 37);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "کد نوع بارگیری :";
            // txtName
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtName.Location = new System.Drawing.Point(56, 34);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(255, 20);
            this.txtName.TabIndex = 2;
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(311, 37);
            this.lblName.Name = "lblName";
            this.lblName.Text = "نام نوع بارگیری :";
            // txtNameEng
            this.txtNameEng.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNameEng.Location = new System.Drawing.Point(483, 64);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(255, 20);
            this.txtNameEng.TabIndex = 3;
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.lblNameEng.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNameEng.AutoSize = true;
            this.lblNameEng.Location = new System.Drawing.Point(738, 67);
            this.lblNameEng.Name = "lblNameEng";
            this.lblNameEng.Text = "نام لاتین نوع بارگیری :";
            // LoadingType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LoadingType";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نوع بارگیری";
            this.Load += new System.EventHandler(this.LoadingType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLoadingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewLoadingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).EndInit();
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
        private DevExpress.XtraGrid.GridControl grdLoadingType;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewLoadingType;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.Label lblNameEng;
    }
}
