namespace SelraRio
{
    partial class DocTypesXPermissions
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
            this.cmbPermission = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPermission = new System.Windows.Forms.Label();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnActions = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.grdDocType = new DevExpress.XtraGrid.GridControl();
            this.grdViewDocType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdDocTypeXPermission = new DevExpress.XtraGrid.GridControl();
            this.grdViewDocTypeXPermission = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpAction.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbPermission
            // 
            this.cmbPermission.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPermission.Location = new System.Drawing.Point(489, 28);
            this.cmbPermission.Name = "cmbPermission";
            this.cmbPermission.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbPermission.Size = new System.Drawing.Size(228, 20);
            this.cmbPermission.TabIndex = 1;
            // 
            // lblPermission
            // 
            this.lblPermission.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPermission.AutoSize = true;
            this.lblPermission.Location = new System.Drawing.Point(718, 32);
            this.lblPermission.Name = "lblPermission";
            this.lblPermission.Text = "مجوز :";
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnHelp);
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
            this.grpDetail.Controls.Add(this.cmbPermission);
            this.grpDetail.Controls.Add(this.lblPermission);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 518);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 62);
            this.grpDetail.Text = "مجوز نوع سند";
            // 
            // grdDocType
            // 
            this.grdDocType.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdDocType.Location = new System.Drawing.Point(566, 53);
            this.grdDocType.MainView = this.grdViewDocType;
            this.grdDocType.Name = "grdDocType";
            this.grdDocType.Size = new System.Drawing.Size(300, 465);
            this.grdDocType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDocType});
            // 
            // grdViewDocType
            // 
            this.grdViewDocType.GridControl = this.grdDocType;
            this.grdViewDocType.Name = "grdViewDocType";
            this.grdViewDocType.OptionsBehavior.Editable = false;
            this.grdViewDocType.OptionsView.ShowGroupPanel = false;
            this.grdViewDocType.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grdViewDocType_FocusedRowObjectChanged);
            // 
            // grdDocTypeXPermission
            // 
            this.grdDocTypeXPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocTypeXPermission.Location = new System.Drawing.Point(0, 53);
            this.grdDocTypeXPermission.MainView = this.grdViewDocTypeXPermission;
            this.grdDocTypeXPermission.Name = "grdDocTypeXPermission";
            this.grdDocTypeXPermission.Size = new System.Drawing.Size(566, 465);
            this.grdDocTypeXPermission.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDocTypeXPermission});
            // 
            // grdViewDocTypeXPermission
            // 
            this.grdViewDocTypeXPermission.GridControl = this.grdDocTypeXPermission;
            this.grdViewDocTypeXPermission.Name = "grdViewDocTypeXPermission";
            this.grdViewDocTypeXPermission.OptionsBehavior.Editable = false;
            this.grdViewDocTypeXPermission.OptionsView.ShowGroupPanel = false;
            // 
            // DocTypesXPermissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grdDocTypeXPermission);
            this.Controls.Add(this.grdDocType);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DocTypesXPermissions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نوع سند و مجوزها";
            this.Load += new System.EventHandler(this.DocTypesXPermissions_Load);
            this.grpAction.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit cmbPermission;
        private System.Windows.Forms.Label lblPermission;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsButton btnHelp;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private DevExpress.XtraGrid.GridControl grdDocType;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDocType;
        private DevExpress.XtraGrid.GridControl grdDocTypeXPermission;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDocTypeXPermission;
    }
}
