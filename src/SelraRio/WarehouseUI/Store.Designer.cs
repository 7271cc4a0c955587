namespace SelraRio.WarehouseUI
{
    partial class Store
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
            this.grpStoreAction = new System.Windows.Forms.rdsGroupControl();
            this.txtStoreFilter = new System.Windows.Forms.rdsTextBox();
            this.btnStoreActions = new CustomControls.rdsButtons();
            this.grpStoreDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameEng = new System.Windows.Forms.Label();
            this.chkIsStuffStore = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsCheckGoodCode = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckQC = new DevExpress.XtraEditors.CheckEdit();
            this.grdStore = new DevExpress.XtraGrid.GridControl();
            this.grdViewStore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpStoreAction.SuspendLayout();
            this.grpStoreDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStoreAction
            // 
            this.grpStoreAction.Controls.Add(this.txtStoreFilter);
            this.grpStoreAction.Controls.Add(this.btnStoreActions);
            this.grpStoreAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStoreAction.Name = "grpStoreAction";
            this.grpStoreAction.Size = new System.Drawing.Size(866, 52);
            this.grpStoreAction.Text = "عمليات";
            // 
            // txtStoreFilter
            // 
            this.txtStoreFilter.Location = new System.Drawing.Point(5, 25);
            this.txtStoreFilter.Name = "txtStoreFilter";
            this.txtStoreFilter.Properties.NullValuePrompt = "جستجو";
            this.txtStoreFilter.Size = new System.Drawing.Size(260, 20);
            this.txtStoreFilter.TextChanged += new System.EventHandler(this.txtStoreFilter_TextChanged);
            // 
            // btnStoreActions
            // 
            this.btnStoreActions.btnCancelText = "انصراف";
            this.btnStoreActions.btnDeleteText = "حذف";
            this.btnStoreActions.btnEditText = "ویرایش";
            this.btnStoreActions.btnExcelText = "اکسل";
            this.btnStoreActions.btnNewText = "جدید";
            this.btnStoreActions.btnNewVisible = true;
            this.btnStoreActions.btnPrintText = "چاپ";
            this.btnStoreActions.btnSaveText = "ذخیره";
            this.btnStoreActions.Location = new System.Drawing.Point(315, 25);
            this.btnStoreActions.Name = "btnStoreActions";
            this.btnStoreActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnStoreActions.Size = new System.Drawing.Size(537, 24);
            this.btnStoreActions.btnNew_OnClick += new System.EventHandler(this.btnStore_Click);
            this.btnStoreActions.btnEdit_OnClick += new System.EventHandler(this.btnStore_Click);
            this.btnStoreActions.btnSave_OnClick += new System.EventHandler(this.btnStore_Click);
            this.btnStoreActions.btnDelete_OnClick += new System.EventHandler(this.btnStore_Click);
            this.btnStoreActions.btnCancel_OnClick += new System.EventHandler(this.btnStore_Click);
            this.btnStoreActions.btnExcel_OnClick += new System.EventHandler(this.btnStore_Click);
            // 
            // grpStoreDetail
            // 
            this.grpStoreDetail.Controls.Add(this.txtCode);
            this.grpStoreDetail.Controls.Add(this.txtName);
            this.grpStoreDetail.Controls.Add(this.txtNameEng);
            this.grpStoreDetail.Controls.Add(this.lblCode);
            this.grpStoreDetail.Controls.Add(this.lblName);
            this.grpStoreDetail.Controls.Add(this.lblNameEng);
            this.grpStoreDetail.Controls.Add(this.chkIsStuffStore);
            this.grpStoreDetail.Controls.Add(this.chkIsCheckGoodCode);
            this.grpStoreDetail.Controls.Add(this.chkCheckQC);
            this.grpStoreDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpStoreDetail.Name = "grpStoreDetail";
            this.grpStoreDetail.Size = new System.Drawing.Size(866, 90);
            this.grpStoreDetail.Text = "مشخصات انبار";
            // 
            // txtCode, txtName, txtNameEng and their labels
            // 
            this.txtCode.Location = new System.Drawing.Point(680, 30);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 20);
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(785, 33);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "کد انبار :";
            this.txtName.Location = new System.Drawing.Point(400, 30);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(605, 33);
            this.lblName.Name = "lblName";
            this.lblName.Text = "نام انبار :";
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(100, 30);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(200, 20);
            this.lblNameEng.AutoSize = true;
            this.lblNameEng.Location = new System.Drawing.Point(305, 33);
            this.lblNameEng.Name = "lblNameEng";
            this.lblNameEng.Text = "نام لاتین انبار :";
            // 
            // chkIsStuffStore, chkIsCheckGoodCode, chkCheckQC
            // 
            this.chkIsStuffStore.Location = new System.Drawing.Point(680, 60);
            this.chkIsStuffStore.Name = "chkIsStuffStore";
            this.chkIsStuffStore.Properties.Caption = "انبار تعدادی";
            this.chkIsStuffStore.Size = new System.Drawing.Size(150, 20);
            this.chkIsCheckGoodCode.Location = new System.Drawing.Point(450, 60);
            this.chkIsCheckGoodCode.Name = "chkIsCheckGoodCode";
            this.chkIsCheckGoodCode.Properties.Caption = "کنترل کد کالا";
            this.chkIsCheckGoodCode.Size = new System.Drawing.Size(150, 20);
            this.chkCheckQC.Location = new System.Drawing.Point(220, 60);
            this.chkCheckQC.Name = "chkCheckQC";
            this.chkCheckQC.Properties.Caption = "کنترل کیفیت";
            this.chkCheckQC.Size = new System.Drawing.Size(150, 20);
            // 
            // grdStore
            // 
            this.grdStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStore.MainView = this.grdViewStore;
            this.grdStore.Name = "grdStore";
            this.grdStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewStore});
            // 
            // grdViewStore
            // 
            this.grdViewStore.GridControl = this.grdStore;
            this.grdViewStore.Name = "grdViewStore";
            this.grdViewStore.OptionsBehavior.Editable = false;
            this.grdViewStore.OptionsView.ShowGroupPanel = false;
            this.grdViewStore.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewStore_FocusedRowChanged);
            // 
            // Store
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grdStore);
            this.Controls.Add(this.grpStoreDetail);
            this.Controls.Add(this.grpStoreAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Store";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انبارها";
            this.Load += new System.EventHandler(this.Store_Load);
            this.grpStoreAction.ResumeLayout(false);
            this.grpStoreDetail.ResumeLayout(false);
            this.grpStoreDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpStoreAction;
        private System.Windows.Forms.rdsTextBox txtStoreFilter;
        private CustomControls.rdsButtons btnStoreActions;
        private System.Windows.Forms.rdsGroupControl grpStoreDetail;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameEng;
        private DevExpress.XtraEditors.CheckEdit chkIsStuffStore;
        private DevExpress.XtraEditors.CheckEdit chkIsCheckGoodCode;
        private DevExpress.XtraEditors.CheckEdit chkCheckQC;
        private DevExpress.XtraGrid.GridControl grdStore;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewStore;
    }
}
