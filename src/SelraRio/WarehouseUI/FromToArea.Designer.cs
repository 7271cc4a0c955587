using System;
using System.Windows.Forms;
using CustomControls;

namespace SelraRio.WarehouseUI
{
    public partial class FromToArea : DevExpress.XtraEditors.XtraForm
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnActions = new rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.groupPanel1 = new System.Windows.Forms.rdsGroupControl();
            this.grdFromToArea = new DevExpress.XtraGrid.GridControl();
            this.grdViewFromToArea = new DevExpress.XtraGrid.Views.Grid.GridView();
            System.Windows.Forms.Label nameEngLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            this.grpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFromToArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromToArea)).BeginInit();
            this.SuspendLayout();
            // 
            // nameEngLabel
            // 
            nameEngLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            nameEngLabel.AutoSize = true;
            nameEngLabel.Location = new System.Drawing.Point(864, 85);
            nameEngLabel.Name = "nameEngLabel";
            nameEngLabel.Size = new System.Drawing.Size(73, 13);
            nameEngLabel.TabIndex = 5;
            nameEngLabel.Text = "نام انگليسي :";
            // 
            // nameLabel
            // 
            nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(864, 58);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(56, 13);
            nameLabel.TabIndex = 3;
            nameLabel.Text = "نام ناحیه  :";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(864, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 7;
            label1.Text = "كد ناحیه  :";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCode.Location = new System.Drawing.Point(382, 28);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(476, 20);
            this.txtCode.TabIndex = 3;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtCode.ValidChar = null;
            // 
            // txtNameEng
            // 
            this.txtNameEng.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtNameEng.Location = new System.Drawing.Point(71, 82);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(787, 20);
            this.txtNameEng.TabIndex = 6;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameEng.ValidChar = null;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtName.Location = new System.Drawing.Point(71, 55);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(787, 20);
            this.txtName.TabIndex = 4;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // grpAction
            // 
            this.grpAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpAction.Appearance.Options.UseBackColor = true;
            this.grpAction.Controls.Add(this.btnHelp);
            this.grpAction.Controls.Add(this.imgSearch);
            this.grpAction.Controls.Add(this.txtFilter);
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Location = new System.Drawing.Point(0, 0);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(970, 49);
            this.grpAction.TabIndex = 16;
            this.grpAction.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(27, 27);
            this.btnHelp.TabIndex = 40;
            this.btnHelp.ToolTip = "راهنما";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(362, 27);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(25, 19);
            this.imgSearch.TabIndex = 34;
            this.imgSearch.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFilter.Location = new System.Drawing.Point(2, 27);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(354, 20);
            this.txtFilter.TabIndex = 33;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnActions
            // 
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
            this.btnActions.btnCancelText = "انصراف";
            this.btnActions.btnDeleteText = "حذف";
            this.btnActions.btnEditText = "ویرایش";
            this.btnActions.btnExcelText = "اکسل";
            this.btnActions.btnNewText = "جدید";
            this.btnActions.btnNewVisible = true;
            this.btnActions.btnPrintText = "چاپ";
            this.btnActions.btnSaveText = "ذخیره";
            this.btnActions.Cancel = false;
            this.btnActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnActions.HideQuestions = false;
            this.btnActions.IsEditMode = false;
            this.btnActions.Location = new System.Drawing.Point(413, 25);
            this.btnActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.TabIndex = 14;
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
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(nameEngLabel);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 477);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(970, 112);
            this.grpDetail.TabIndex = 17;
            this.grpDetail.Text = "ناحیه";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Appearance.Options.UseBackColor = true;
            this.groupPanel1.Controls.Add(this.grdFromToArea);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 49);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(970, 428);
            this.groupPanel1.TabIndex = 18;
            this.groupPanel1.Text = "نواحی طرف حساب انبار";
            // 
            // grdFromToArea
            // 
            this.grdFromToArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFromToArea.Location = new System.Drawing.Point(2, 23);
            this.grdFromToArea.MainView = this.grdViewFromToArea;
            this.grdFromToArea.Name = "grdFromToArea";
            this.grdFromToArea.Size = new System.Drawing.Size(966, 403);
            this.grdFromToArea.TabIndex = 0;
            this.grdFromToArea.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewFromToArea});
            // 
            // grdViewFromToArea
            // 
            this.grdViewFromToArea.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewFromToArea.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewFromToArea.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewFromToArea.GridControl = this.grdFromToArea;
            this.grdViewFromToArea.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewFromToArea.Name = "grdViewFromToArea";
            this.grdViewFromToArea.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromToArea.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewFromToArea.OptionsBehavior.Editable = false;
            this.grdViewFromToArea.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewFromToArea.OptionsCustomization.AllowFilter = false;
            this.grdViewFromToArea.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewFromToArea.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewFromToArea.OptionsFilter.AllowFilterEditor = false;
            this.grdViewFromToArea.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewFromToArea.OptionsMenu.EnableColumnMenu = false;
            this.grdViewFromToArea.OptionsMenu.EnableFooterMenu = false;
            this.grdViewFromToArea.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewFromToArea.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewFromToArea.OptionsView.ShowGroupPanel = false;
            this.grdViewFromToArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewFromToArea_FocusedRowChanged);
            // 
            // FromToArea
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(970, 589);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(750, 400);
            this.Name = "FromToArea";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نواحی طرف حساب";
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            this.grpAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFromToArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFromToArea)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsGroupControl groupPanel1;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.GridControl grdFromToArea;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewFromToArea;
    }
}
