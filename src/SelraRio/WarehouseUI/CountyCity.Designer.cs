namespace SelraRio.WarehouseUI
{
    partial class CountyCity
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
            this.cmbState = new DevExpress.XtraEditors.LookUpEdit();
            this.lblState = new System.Windows.Forms.Label();
            this.grpList = new System.Windows.Forms.rdsGroupControl();
            this.grdCountyCity = new DevExpress.XtraGrid.GridControl();
            this.grdViewCountyCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCountyCity = new System.Windows.Forms.rdsTextBox();
            this.lblCountyCity = new System.Windows.Forms.Label();
            this.txtCountyCityEng = new System.Windows.Forms.rdsTextBox();
            this.lblCountyCityEng = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCountyCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCountyCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyCityEng.Properties)).BeginInit();
            this.grpAction.SuspendLayout();
            this.grpList.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // grpAction
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.txtFilter);
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Controls.Add(this.cmbState);
            this.grpAction.Controls.Add(this.lblState);
            this.cmbState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbState.Location = new System.Drawing.Point(483, 53);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(255, 20);
            this.cmbState.EditValueChanged += new System.EventHandler(this.cmbState_EditValueChanged);
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(740, 56);
            this.lblState.Name = "lblState";
            this.lblState.Text = "استان :";
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Location = new System.Drawing.Point(0, 0);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(866, 80);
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
            this.grpList.Controls.Add(this.grdCountyCity);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Location = new System.Drawing.Point(0, 80);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(866, 430);
            this.grpList.Text = "لیست شهرستان ها";
            // grdCountyCity
            this.grdCountyCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCountyCity.MainView = this.grdViewCountyCity;
            this.grdCountyCity.Name = "grdCountyCity";
            this.grdCountyCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewCountyCity });
            // grdViewCountyCity
            this.grdViewCountyCity.GridControl = this.grdCountyCity;
            this.grdViewCountyCity.Name = "grdViewCountyCity";
            this.grdViewCountyCity.OptionsBehavior.Editable = false;
            this.grdViewCountyCity.OptionsView.ShowGroupPanel = false;
            this.grdViewCountyCity.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewCountyCity_FocusedRowChanged);
            // grpDetail
            this.grpDetail.Controls.Add(this.txtCountyCity);
            this.grpDetail.Controls.Add(this.lblCountyCity);
            this.grpDetail.Controls.Add(this.txtCountyCityEng);
            this.grpDetail.Controls.Add(this.lblCountyCityEng);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 510);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 70);
            this.grpDetail.Text = "مشخصات شهرستان";
            // txtCountyCity
            this.txtCountyCity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCountyCity.Location = new System.Drawing.Point(483, 34);
            this.txtCountyCity.Name = "txtCountyCity";
            this.txtCountyCity.Size = new System.Drawing.Size(255, 20);
            this.txtCountyCity.TabIndex = 1;
            this.txtCountyCity.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.lblCountyCity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCountyCity.AutoSize = true;
            this.lblCountyCity.Location = new System.Drawing.Point(738, 37);
            this.lblCountyCity.Name = "lblCountyCity";
            this.lblCountyCity.Text = "نام شهرستان :";
            // txtCountyCityEng
            this.txtCountyCityEng.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCountyCityEng.Location = new System.Drawing.Point(56, 34);
            this.txtCountyCityEng.Name = "txtCountyCityEng";
            this.txtCountyCityEng.Size = new System.Drawing.Size(255, 20);
            this.txtCountyCityEng.TabIndex = 2;
            this.txtCountyCityEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.lblCountyCityEng.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCountyCityEng.AutoSize = true;
            this.lblCountyCityEng.Location = new System.Drawing.Point(311, 37);
            this.lblCountyCityEng.Name = "lblCountyCityEng";
            this.lblCountyCityEng.Text = "نام لاتین شهرستان :";
            // CountyCity
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CountyCity";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شهرستان و شهر";
            this.Load += new System.EventHandler(this.CountyCity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCountyCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCountyCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyCityEng.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LookUpEdit cmbState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.rdsGroupControl grpList;
        private DevExpress.XtraGrid.GridControl grdCountyCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewCountyCity;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtCountyCity;
        private System.Windows.Forms.Label lblCountyCity;
        private System.Windows.Forms.rdsTextBox txtCountyCityEng;
        private System.Windows.Forms.Label lblCountyCityEng;
    }
}
