namespace SelraRio.WarehouseUI
{
    partial class Location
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
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.grpList = new System.Windows.Forms.rdsGroupControl();
            this.grdLocation = new DevExpress.XtraGrid.GridControl();
            this.grdViewLocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtX = new System.Windows.Forms.rdsTextBox();
            this.lblX = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.rdsTextBox();
            this.lblY = new System.Windows.Forms.Label();
            this.txtZ = new System.Windows.Forms.rdsTextBox();
            this.lblZ = new System.Windows.Forms.Label();
            this.txtT = new System.Windows.Forms.rdsTextBox();
            this.lblT = new System.Windows.Forms.Label();
            this.txtCapacityLoc = new System.Windows.Forms.rdsTextBox();
            this.lblCapacityLoc = new System.Windows.Forms.Label();
            this.chkIsLocationForOnlyOneGoodCode = new DevExpress.XtraEditors.CheckEdit();
            this.grpAction.SuspendLayout();
            this.grpList.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // grpAction
            this.grpAction.Controls.Add(this.lblStore);
            this.grpAction.Controls.Add(this.cmbStore);
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(866, 52);
            this.grpAction.Text = "عمليات";
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(240, 28);
            this.lblStore.Text = "انبار :";
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(5, 25);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(230, 21);
            this.cmbStore.SelectedIndexChanged += new System.EventHandler(this.cmbStore_SelectedIndexChanged);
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
            // grpList
            this.grpList.Controls.Add(this.grdLocation);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(866, 428);
            this.grpList.Text = "لیست موقعیت های انبار";
            // grdLocation
            this.grdLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLocation.MainView = this.grdViewLocation;
            this.grdLocation.Name = "grdLocation";
            this.grdLocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewLocation });
            this.grdViewLocation.GridControl = this.grdLocation;
            this.grdViewLocation.Name = "grdViewLocation";
            this.grdViewLocation.OptionsBehavior.Editable = false;
            this.grdViewLocation.OptionsView.ShowGroupPanel = false;
            this.grdViewLocation.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewLocation_FocusedRowChanged);
            // grpDetail
            this.grpDetail.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtX, this.lblX, this.txtY, this.lblY, this.txtZ, this.lblZ, this.txtT, this.lblT, this.txtCapacityLoc, this.lblCapacityLoc, this.chkIsLocationForOnlyOneGoodCode });
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 100);
            this.grpDetail.Text = "مشخصات موقعیت";
            this.txtX.Location = new System.Drawing.Point(640, 34);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(150, 20);
            this.txtX.TabIndex = 1;
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(795, 37);
            this.lblX.Text = "X :";
            this.txtY.Location = new System.Drawing.Point(360, 34);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(150, 20);
            this.txtY.TabIndex = 2;
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(515, 37);
            this.lblY.Text = "Y :";
            this.txtZ.Location = new System.Drawing.Point(80, 34);
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(150, 20);
            this.txtZ.TabIndex = 3;
            this.lblZ.AutoSize = true;
            this.lblZ.Location = new System.Drawing.Point(235, 37);
            this.lblZ.Text = "Z :";
            this.txtT.Location = new System.Drawing.Point(640, 64);
            this.txtT.Name = "txtT";
            this.txtT.Size = new System.Drawing.Size(150, 20);
            this.txtT.TabIndex = 4;
            this.lblT.AutoSize = true;
            this.lblT.Location = new System.Drawing.Point(795, 67);
            this.lblT.Text = "T :";
            this.txtCapacityLoc.Location = new System.Drawing.Point(360, 64);
            this.txtCapacityLoc.Name = "txtCapacityLoc";
            this.txtCapacityLoc.Size = new System.Drawing.Size(150, 20);
            this.txtCapacityLoc.TabIndex = 5;
            this.lblCapacityLoc.AutoSize = true;
            this.lblCapacityLoc.Location = new System.Drawing.Point(515, 67);
            this.lblCapacityLoc.Text = "ظرفیت :";
            this.chkIsLocationForOnlyOneGoodCode.Location = new System.Drawing.Point(80, 64);
            this.chkIsLocationForOnlyOneGoodCode.Name = "chkIsLocationForOnlyOneGoodCode";
            this.chkIsLocationForOnlyOneGoodCode.Properties.Caption = "فقط یک کد کالا";
            this.chkIsLocationForOnlyOneGoodCode.Size = new System.Drawing.Size(180, 20);
            this.chkIsLocationForOnlyOneGoodCode.TabIndex = 6;
            // Location
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Location";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "موقعیت های انبار";
            this.Load += new System.EventHandler(this.Location_Load);
            this.grpAction.ResumeLayout(false);
            this.grpAction.PerformLayout();
            this.grpList.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.ComboBox cmbStore;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpList;
        private DevExpress.XtraGrid.GridControl grdLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewLocation;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtX;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.rdsTextBox txtY;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.rdsTextBox txtZ;
        private System.Windows.Forms.Label lblZ;
        private System.Windows.Forms.rdsTextBox txtT;
        private System.Windows.Forms.Label lblT;
        private System.Windows.Forms.rdsTextBox txtCapacityLoc;
        private System.Windows.Forms.Label lblCapacityLoc;
        private DevExpress.XtraEditors.CheckEdit chkIsLocationForOnlyOneGoodCode;
    }
}
