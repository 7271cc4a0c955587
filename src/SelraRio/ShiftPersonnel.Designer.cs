namespace SelraRio
{
    partial class ShiftPersonnel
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
            this.cmbShiftSupervisor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblShiftSupervisor = new System.Windows.Forms.Label();
            this.chkCanEdit = new DevExpress.XtraEditors.CheckEdit();
            this.chkCanDelete = new DevExpress.XtraEditors.CheckEdit();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.grdShiftPersonnel = new DevExpress.XtraGrid.GridControl();
            this.grdViewShiftPersonnel = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            // cmbShiftSupervisor
            // 
            this.cmbShiftSupervisor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShiftSupervisor.Location = new System.Drawing.Point(154, 28);
            this.cmbShiftSupervisor.Name = "cmbShiftSupervisor";
            this.cmbShiftSupervisor.Size = new System.Drawing.Size(225, 20);
            this.cmbShiftSupervisor.TabIndex = 3;
            // 
            // lblShiftSupervisor
            // 
            this.lblShiftSupervisor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShiftSupervisor.AutoSize = true;
            this.lblShiftSupervisor.Location = new System.Drawing.Point(381, 32);
            this.lblShiftSupervisor.Name = "lblShiftSupervisor";
            this.lblShiftSupervisor.Text = "سرپرست شیفت :";
            // 
            // chkCanEdit
            // 
            this.chkCanEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanEdit.Location = new System.Drawing.Point(254, 55);
            this.chkCanEdit.Name = "chkCanEdit";
            this.chkCanEdit.Size = new System.Drawing.Size(125, 20);
            this.chkCanEdit.TabIndex = 4;
            this.chkCanEdit.Text = "امکان ویرایش";
            // 
            // chkCanDelete
            // 
            this.chkCanDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanDelete.Location = new System.Drawing.Point(154, 55);
            this.chkCanDelete.Name = "chkCanDelete";
            this.chkCanDelete.Size = new System.Drawing.Size(95, 20);
            this.chkCanDelete.TabIndex = 5;
            this.chkCanDelete.Text = "امکان حذف";
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnHelp);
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
            this.txtFilter.Location = new System.Drawing.Point(0, 26);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(310, 20);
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
            this.grpDetail.Controls.Add(this.cmbShiftSupervisor);
            this.grpDetail.Controls.Add(this.lblShiftSupervisor);
            this.grpDetail.Controls.Add(this.chkCanEdit);
            this.grpDetail.Controls.Add(this.chkCanDelete);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 488);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 92);
            this.grpDetail.Text = "مشخصات پرسنل شیفت";
            // 
            // grdShiftPersonnel
            // 
            this.grdShiftPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShiftPersonnel.Location = new System.Drawing.Point(0, 53);
            this.grdShiftPersonnel.MainView = this.grdViewShiftPersonnel;
            this.grdShiftPersonnel.Name = "grdShiftPersonnel";
            this.grdShiftPersonnel.Size = new System.Drawing.Size(866, 435);
            this.grdShiftPersonnel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewShiftPersonnel});
            // 
            // grdViewShiftPersonnel
            // 
            this.grdViewShiftPersonnel.GridControl = this.grdShiftPersonnel;
            this.grdViewShiftPersonnel.Name = "grdViewShiftPersonnel";
            this.grdViewShiftPersonnel.OptionsBehavior.Editable = false;
            this.grdViewShiftPersonnel.OptionsView.ShowGroupPanel = false;
            this.grdViewShiftPersonnel.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grdViewShiftPersonnel_FocusedRowObjectChanged);
            // 
            // ShiftPersonnel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grdShiftPersonnel);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShiftPersonnel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شیفت پرسنل";
            this.Load += new System.EventHandler(this.ShiftPersonnel_Load);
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
        private DevExpress.XtraEditors.LookUpEdit cmbShiftSupervisor;
        private System.Windows.Forms.Label lblShiftSupervisor;
        private DevExpress.XtraEditors.CheckEdit chkCanEdit;
        private DevExpress.XtraEditors.CheckEdit chkCanDelete;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsButton btnHelp;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private DevExpress.XtraGrid.GridControl grdShiftPersonnel;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewShiftPersonnel;
    }
}
