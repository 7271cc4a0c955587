namespace SelraRio
{
    partial class BaseDefinitionDivideMergeConfig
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
            this.grpSplit = new System.Windows.Forms.rdsGroupControl();
            this.lblSplitProp = new System.Windows.Forms.Label();
            this.cmbSplitProp = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSplitDefaultValue = new System.Windows.Forms.Label();
            this.txtSplitDefaultValue = new System.Windows.Forms.rdsTextBox();
            this.chkIsPropsForSplit = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddSplit = new System.Windows.Forms.rdsButton();
            this.btnDeleteSplit = new System.Windows.Forms.rdsButton();
            this.grdSplit = new DevExpress.XtraGrid.GridControl();
            this.grdViewSplit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpMerge = new System.Windows.Forms.rdsGroupControl();
            this.lblMergeProp = new System.Windows.Forms.Label();
            this.cmbMergeProp = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMergeDefaultValue = new System.Windows.Forms.Label();
            this.txtMergeDefaultValue = new System.Windows.Forms.rdsTextBox();
            this.chkIsPropsForMerge = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddMerge = new System.Windows.Forms.rdsButton();
            this.btnDeleteMerge = new System.Windows.Forms.rdsButton();
            this.grdMerge = new DevExpress.XtraGrid.GridControl();
            this.grdViewMerge = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grpSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSplitProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPropsForSplit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMergeProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMergeDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPropsForMerge.Properties)).BeginInit();
            this.grpSplit.SuspendLayout();
            this.grpMerge.SuspendLayout();
            this.SuspendLayout();
            // grpSplit
            this.grpSplit.Controls.Add(this.lblSplitProp);
            this.grpSplit.Controls.Add(this.cmbSplitProp);
            this.grpSplit.Controls.Add(this.lblSplitDefaultValue);
            this.grpSplit.Controls.Add(this.txtSplitDefaultValue);
            this.grpSplit.Controls.Add(this.chkIsPropsForSplit);
            this.grpSplit.Controls.Add(this.btnAddSplit);
            this.grpSplit.Controls.Add(this.btnDeleteSplit);
            this.grpSplit.Controls.Add(this.grdSplit);
            this.grpSplit.Location = new System.Drawing.Point(405, 0);
            this.grpSplit.Name = "grpSplit";
            this.grpSplit.Size = new System.Drawing.Size(400, 420);
            this.grpSplit.Text = "ویژگی های تقسیم سریال";
            this.lblSplitProp.AutoSize = true;
            this.lblSplitProp.Location = new System.Drawing.Point(330, 33);
            this.lblSplitProp.Name = "lblSplitProp";
            this.lblSplitProp.Text = "ویژگی :";
            this.cmbSplitProp.Location = new System.Drawing.Point(120, 30);
            this.cmbSplitProp.Name = "cmbSplitProp";
            this.cmbSplitProp.Size = new System.Drawing.Size(200, 20);
            this.lblSplitDefaultValue.AutoSize = true;
            this.lblSplitDefaultValue.Location = new System.Drawing.Point(330, 61);
            this.lblSplitDefaultValue.Name = "lblSplitDefaultValue";
            this.lblSplitDefaultValue.Text = "مقدار پیش فرض :";
            this.txtSplitDefaultValue.Location = new System.Drawing.Point(120, 58);
            this.txtSplitDefaultValue.Name = "txtSplitDefaultValue";
            this.txtSplitDefaultValue.Size = new System.Drawing.Size(200, 20);
            this.chkIsPropsForSplit.Location = new System.Drawing.Point(120, 84);
            this.chkIsPropsForSplit.Name = "chkIsPropsForSplit";
            this.chkIsPropsForSplit.Properties.Caption = "ویژگی تقسیم";
            this.chkIsPropsForSplit.Size = new System.Drawing.Size(200, 20);
            this.btnAddSplit.Location = new System.Drawing.Point(10, 28);
            this.btnAddSplit.Name = "btnAddSplit";
            this.btnAddSplit.Size = new System.Drawing.Size(100, 24);
            this.btnAddSplit.Text = "افزودن";
            this.btnAddSplit.Click += new System.EventHandler(this.btnAddSplit_Click);
            this.btnDeleteSplit.Location = new System.Drawing.Point(10, 56);
            this.btnDeleteSplit.Name = "btnDeleteSplit";
            this.btnDeleteSplit.Size = new System.Drawing.Size(100, 24);
            this.btnDeleteSplit.Text = "حذف";
            this.btnDeleteSplit.Click += new System.EventHandler(this.btnDeleteSplit_Click);
            this.grdSplit.Location = new System.Drawing.Point(5, 112);
            this.grdSplit.MainView = this.grdViewSplit;
            this.grdSplit.Name = "grdSplit";
            this.grdSplit.Size = new System.Drawing.Size(390, 300);
            this.grdSplit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewSplit });
            this.grdViewSplit.GridControl = this.grdSplit;
            this.grdViewSplit.Name = "grdViewSplit";
            this.grdViewSplit.OptionsBehavior.Editable = false;
            this.grdViewSplit.OptionsView.ShowGroupPanel = false;
            // grpMerge
            this.grpMerge.Controls.Add(this.lblMergeProp);
            this.grpMerge.Controls.Add(this.cmbMergeProp);
            this.grpMerge.Controls.Add(this.lblMergeDefaultValue);
            this.grpMerge.Controls.Add(this.txtMergeDefaultValue);
            this.grpMerge.Controls.Add(this.chkIsPropsForMerge);
            this.grpMerge.Controls.Add(this.btnAddMerge);
            this.grpMerge.Controls.Add(this.btnDeleteMerge);
            this.grpMerge.Controls.Add(this.grdMerge);
            this.grpMerge.Location = new System.Drawing.Point(0, 0);
            this.grpMerge.Name = "grpMerge";
            this.grpMerge.Size = new System.Drawing.Size(400, 420);
            this.grpMerge.Text = "ویژگی های ادغام سریال";
            this.lblMergeProp.AutoSize = true;
            this.lblMergeProp.Location = new System.Drawing.Point(330, 33);
            this.lblMergeProp.Name = "lblMergeProp";
            this.lblMergeProp.Text = "ویژگی :";
            this.cmbMergeProp.Location = new System.Drawing.Point(120, 30);
            this.cmbMergeProp.Name = "cmbMergeProp";
            this.cmbMergeProp.Size = new System.Drawing.Size(200, 20);
            this.lblMergeDefaultValue.AutoSize = true;
            this.lblMergeDefaultValue.Location = new System.Drawing.Point(330, 61);
            this.lblMergeDefaultValue.Name = "lblMergeDefaultValue";
            this.lblMergeDefaultValue.Text = "مقدار پیش فرض :";
            this.txtMergeDefaultValue.Location = new System.Drawing.Point(120, 58);
            this.txtMergeDefaultValue.Name = "txtMergeDefaultValue";
            this.txtMergeDefaultValue.Size = new System.Drawing.Size(200, 20);
            this.chkIsPropsForMerge.Location = new System.Drawing.Point(120, 84);
            this.chkIsPropsForMerge.Name = "chkIsPropsForMerge";
            this.chkIsPropsForMerge.Properties.Caption = "ویژگی ادغام";
            this.chkIsPropsForMerge.Size = new System.Drawing.Size(200, 20);
            this.btnAddMerge.Location = new System.Drawing.Point(10, 28);
            this.btnAddMerge.Name = "btnAddMerge";
            this.btnAddMerge.Size = new System.Drawing.Size(100, 24);
            this.btnAddMerge.Text = "افزودن";
            this.btnAddMerge.Click += new System.EventHandler(this.btnAddMerge_Click);
            this.btnDeleteMerge.Location = new System.Drawing.Point(10, 56);
            this.btnDeleteMerge.Name = "btnDeleteMerge";
            this.btnDeleteMerge.Size = new System.Drawing.Size(100, 24);
            this.btnDeleteMerge.Text = "حذف";
            this.btnDeleteMerge.Click += new System.EventHandler(this.btnDeleteMerge_Click);
            this.grdMerge.Location = new System.Drawing.Point(5, 112);
            this.grdMerge.MainView = this.grdViewMerge;
            this.grdMerge.Name = "grdMerge";
            this.grdMerge.Size = new System.Drawing.Size(390, 300);
            this.grdMerge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMerge });
            this.grdViewMerge.GridControl = this.grdMerge;
            this.grdViewMerge.Name = "grdViewMerge";
            this.grdViewMerge.OptionsBehavior.Editable = false;
            this.grdViewMerge.OptionsView.ShowGroupPanel = false;
            // BaseDefinitionDivideMergeConfig
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 425);
            this.Controls.Add(this.grpSplit);
            this.Controls.Add(this.grpMerge);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BaseDefinitionDivideMergeConfig";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات تقسیم و ادغام";
            this.Load += new System.EventHandler(this.BaseDefinitionDivideMergeConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSplitProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPropsForSplit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMergeProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMergeDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPropsForMerge.Properties)).EndInit();
            this.grpSplit.ResumeLayout(false);
            this.grpSplit.PerformLayout();
            this.grpMerge.ResumeLayout(false);
            this.grpMerge.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpSplit;
        private System.Windows.Forms.Label lblSplitProp;
        private DevExpress.XtraEditors.LookUpEdit cmbSplitProp;
        private System.Windows.Forms.Label lblSplitDefaultValue;
        private System.Windows.Forms.rdsTextBox txtSplitDefaultValue;
        private DevExpress.XtraEditors.CheckEdit chkIsPropsForSplit;
        private System.Windows.Forms.rdsButton btnAddSplit;
        private System.Windows.Forms.rdsButton btnDeleteSplit;
        private DevExpress.XtraGrid.GridControl grdSplit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSplit;
        private System.Windows.Forms.rdsGroupControl grpMerge;
        private System.Windows.Forms.Label lblMergeProp;
        private DevExpress.XtraEditors.LookUpEdit cmbMergeProp;
        private System.Windows.Forms.Label lblMergeDefaultValue;
        private System.Windows.Forms.rdsTextBox txtMergeDefaultValue;
        private DevExpress.XtraEditors.CheckEdit chkIsPropsForMerge;
        private System.Windows.Forms.rdsButton btnAddMerge;
        private System.Windows.Forms.rdsButton btnDeleteMerge;
        private DevExpress.XtraGrid.GridControl grdMerge;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewMerge;
    }
}
