namespace SelraRio
{
    partial class RoleList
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

        private void InitializeComponent()
        {
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdRoleList = new DevExpress.XtraGrid.GridControl();
            this.grdViewRoleList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.btnAccept = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdRoleList);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 57);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(630, 443);
            this.rdsGroupControl1.TabIndex = 0;
            // 
            // grdRoleList
            // 
            this.grdRoleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRoleList.Location = new System.Drawing.Point(2, 23);
            this.grdRoleList.MainView = this.grdViewRoleList;
            this.grdRoleList.Name = "grdRoleList";
            this.grdRoleList.Size = new System.Drawing.Size(626, 418);
            this.grdRoleList.TabIndex = 0;
            this.grdRoleList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRoleList});
            // 
            // grdViewRoleList
            // 
            this.grdViewRoleList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdViewRoleList.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewRoleList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewRoleList.GridControl = this.grdRoleList;
            this.grdViewRoleList.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewRoleList.Name = "grdViewRoleList";
            this.grdViewRoleList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewRoleList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewRoleList.OptionsBehavior.Editable = false;
            this.grdViewRoleList.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewRoleList.OptionsCustomization.AllowFilter = false;
            this.grdViewRoleList.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewRoleList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewRoleList.OptionsFilter.AllowFilterEditor = false;
            this.grdViewRoleList.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewRoleList.OptionsMenu.EnableColumnMenu = false;
            this.grdViewRoleList.OptionsMenu.EnableFooterMenu = false;
            this.grdViewRoleList.OptionsSelection.CheckBoxSelectorField = "IsSelect";
            this.grdViewRoleList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewRoleList.OptionsSelection.MultiSelect = true;
            this.grdViewRoleList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdViewRoleList.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewRoleList.OptionsView.ShowGroupPanel = false;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = global::SelraRio.Properties.Resources.edit24;
            this.btnEdit.Location = new System.Drawing.Point(194, 26);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(113, 25);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "ویرایش نقش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.Image = global::SelraRio.Properties.Resources.undo24;
            this.btnCancel.Location = new System.Drawing.Point(3, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 25);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Controls.Add(this.btnCancel);
            this.rdsGroupControl2.Controls.Add(this.btnEdit);
            this.rdsGroupControl2.Controls.Add(this.imgSearch);
            this.rdsGroupControl2.Controls.Add(this.btnAccept);
            this.rdsGroupControl2.Controls.Add(this.txtFilter);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(630, 57);
            this.rdsGroupControl2.TabIndex = 12;
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(605, 26);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(17, 20);
            this.imgSearch.TabIndex = 36;
            this.imgSearch.TabStop = false;
            // 
            // btnAccept
            // 
            this.btnAccept.ImageOptions.Image = global::SelraRio.Properties.Resources.accept24;
            this.btnAccept.Location = new System.Drawing.Point(87, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 25);
            this.btnAccept.TabIndex = 14;
            this.btnAccept.Text = "تایید";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(363, 26);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(238, 20);
            this.txtFilter.TabIndex = 35;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // RoleList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 500);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.rdsGroupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoleList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TypesList";
            this.Load += new System.EventHandler(this.TypesList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TypesList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnCancel;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsButton btnAccept;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private DevExpress.XtraGrid.GridControl grdRoleList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRoleList;
    }
}
