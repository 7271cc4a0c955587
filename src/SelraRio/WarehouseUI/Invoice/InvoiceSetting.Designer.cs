namespace SelraRio.WarehouseUI.Invoice
{
    partial class InvoiceSetting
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
            this.btnActions = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.rdsTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.rdsTextBox();
            this.chkIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.grpList = new System.Windows.Forms.rdsGroupControl();
            this.grdDescription = new DevExpress.XtraGrid.GridControl();
            this.grdViewDescription = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpConfig = new System.Windows.Forms.rdsGroupControl();
            this.grdConfig = new DevExpress.XtraGrid.GridControl();
            this.grdViewConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // grpAction
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(866, 52);
            this.grpAction.Text = "عمليات";
            // btnActions
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.Location = new System.Drawing.Point(315, 25);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btnActions_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btnActions_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btnActions_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btnActions_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btnActions_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btnActions_Click);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btnActions_Click);
            // grpDetail
            this.grpDetail.Controls.Add(this.lblTitle);
            this.grpDetail.Controls.Add(this.txtTitle);
            this.grpDetail.Controls.Add(this.lblDescription);
            this.grpDetail.Controls.Add(this.txtDescription);
            this.grpDetail.Controls.Add(this.chkIsActive);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 120);
            this.grpDetail.Text = "مشخصات شرح فاکتور";
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(780, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "عنوان :";
            this.txtTitle.Location = new System.Drawing.Point(480, 30);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(290, 20);
            this.txtTitle.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(780, 62);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "شرح :";
            this.txtDescription.Location = new System.Drawing.Point(120, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(650, 50);
            this.txtDescription.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.chkIsActive.Location = new System.Drawing.Point(360, 30);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Properties.Caption = "فعال";
            this.chkIsActive.Size = new System.Drawing.Size(100, 20);
            // grpList
            this.grpList.Controls.Add(this.grdDescription);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Name = "grpList";
            this.grpList.Text = "لیست شرح های فاکتور";
            this.grdDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDescription.MainView = this.grdViewDescription;
            this.grdDescription.Name = "grdDescription";
            this.grdDescription.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewDescription });
            this.grdViewDescription.GridControl = this.grdDescription;
            this.grdViewDescription.Name = "grdViewDescription";
            this.grdViewDescription.OptionsBehavior.Editable = false;
            this.grdViewDescription.OptionsView.ShowGroupPanel = false;
            this.grdViewDescription.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewDescription_FocusedRowChanged);
            // grpConfig
            this.grpConfig.Controls.Add(this.grdConfig);
            this.grpConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(300, 400);
            this.grpConfig.Text = "تنظیمات فاکتور";
            this.grdConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConfig.MainView = this.grdViewConfig;
            this.grdConfig.Name = "grdConfig";
            this.grdConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewConfig });
            this.grdViewConfig.GridControl = this.grdConfig;
            this.grdViewConfig.Name = "grdViewConfig";
            this.grdViewConfig.OptionsBehavior.Editable = false;
            this.grdViewConfig.OptionsView.ShowGroupPanel = false;
            // InvoiceSetting
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpConfig);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "InvoiceSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تنظیمات فاکتور";
            this.Load += new System.EventHandler(this.InvoiceSetting_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.rdsTextBox txtTitle;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.rdsTextBox txtDescription;
        private DevExpress.XtraEditors.CheckEdit chkIsActive;
        private System.Windows.Forms.rdsGroupControl grpList;
        private DevExpress.XtraGrid.GridControl grdDescription;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDescription;
        private System.Windows.Forms.rdsGroupControl grpConfig;
        private DevExpress.XtraGrid.GridControl grdConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewConfig;
    }
}
