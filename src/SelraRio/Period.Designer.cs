namespace SelraRio
{
    partial class Period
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
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.lblNameEng = new System.Windows.Forms.Label();
            this.cmbStore = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStore = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.rdsTextBox();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.btnActive = new System.Windows.Forms.Button();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.grdPeriod = new DevExpress.XtraGrid.GridControl();
            this.grdViewPeriod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpAction.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(489, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(228, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(718, 32);
            this.lblName.Name = "lblName";
            this.lblName.Text = "نام :";
            // 
            // txtNameEng
            // 
            this.txtNameEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(489, 55);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(228, 20);
            this.txtNameEng.TabIndex = 2;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblNameEng
            // 
            this.lblNameEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNameEng.AutoSize = true;
            this.lblNameEng.Location = new System.Drawing.Point(718, 59);
            this.lblNameEng.Name = "lblNameEng";
            this.lblNameEng.Text = "نام لاتین :";
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(154, 28);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(225, 20);
            this.cmbStore.TabIndex = 3;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(381, 32);
            this.lblStore.Name = "lblStore";
            this.lblStore.Text = "انبار :";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartDate.Location = new System.Drawing.Point(154, 55);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Properties.NullValuePrompt = "1405/01/01";
            this.txtStartDate.Size = new System.Drawing.Size(225, 20);
            this.txtStartDate.TabIndex = 4;
            this.txtStartDate.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(381, 59);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Text = "تاریخ شروع :";
            // 
            // btnActive
            // 
            this.btnActive.Location = new System.Drawing.Point(30, 25);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(150, 24);
            this.btnActive.TabIndex = 5;
            this.btnActive.Text = "فعال/غیرفعال کردن دوره";
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.btnActive);
            this.grpAction.Controls.Add(this.txtFilter);
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Location = new System.Drawing.Point(0, 0);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(866, 53);
            this.grpAction.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.ToolTip = "راهنما";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(130, 20);
            this.txtFilter.Location = new System.Drawing.Point(182, 26);
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnActions
            // 
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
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
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.lblName);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(this.lblNameEng);
            this.grpDetail.Controls.Add(this.cmbStore);
            this.grpDetail.Controls.Add(this.lblStore);
            this.grpDetail.Controls.Add(this.txtStartDate);
            this.grpDetail.Controls.Add(this.lblStartDate);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 488);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 92);
            this.grpDetail.Text = "مشخصات دوره";
            // 
            // grdPeriod
            // 
            this.grdPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPeriod.Location = new System.Drawing.Point(0, 53);
            this.grdPeriod.MainView = this.grdViewPeriod;
            this.grdPeriod.Name = "grdPeriod";
            this.grdPeriod.Size = new System.Drawing.Size(866, 435);
            this.grdPeriod.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewPeriod});
            // 
            // grdViewPeriod
            // 
            this.grdViewPeriod.GridControl = this.grdPeriod;
            this.grdViewPeriod.Name = "grdViewPeriod";
            this.grdViewPeriod.OptionsBehavior.Editable = false;
            this.grdViewPeriod.OptionsView.ShowGroupPanel = false;
            this.grdViewPeriod.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grdViewPeriod_FocusedRowObjectChanged);
            // 
            // Period
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grdPeriod);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Period";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دوره ها";
            this.Load += new System.EventHandler(this.Period_Load);
            this.grpAction.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.Label lblNameEng;
        private DevExpress.XtraEditors.LookUpEdit cmbStore;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.rdsTextBox txtStartDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Button btnActive;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsButton btnHelp;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private DevExpress.XtraGrid.GridControl grdPeriod;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPeriod;
    }
}
