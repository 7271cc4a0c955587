namespace SelraRio
{
    partial class StoreList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdStoreList = new DevExpress.XtraGrid.GridControl();
            this.grdViewStoreList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnAccept = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStoreList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewStoreList)).BeginInit();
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
            this.rdsGroupControl1.Controls.Add(this.grdStoreList);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 57);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(632, 440);
            this.rdsGroupControl1.TabIndex = 0;
            // 
            // grdStoreList
            // 
            this.grdStoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStoreList.Location = new System.Drawing.Point(2, 23);
            this.grdStoreList.MainView = this.grdViewStoreList;
            this.grdStoreList.Name = "grdStoreList";
            this.grdStoreList.Size = new System.Drawing.Size(628, 415);
            this.grdStoreList.TabIndex = 2;
            this.grdStoreList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewStoreList});
            // 
            // grdViewStoreList
            // 
            this.grdViewStoreList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewStoreList.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewStoreList.GridControl = this.grdStoreList;
            this.grdViewStoreList.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewStoreList.Name = "grdViewStoreList";
            this.grdViewStoreList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewStoreList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewStoreList.OptionsCustomization.AllowFilter = false;
            this.grdViewStoreList.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewStoreList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewStoreList.OptionsFilter.AllowFilterEditor = false;
            this.grdViewStoreList.OptionsFind.AllowFindPanel = false;
            this.grdViewStoreList.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewStoreList.OptionsMenu.EnableColumnMenu = false;
            this.grdViewStoreList.OptionsMenu.EnableFooterMenu = false;
            this.grdViewStoreList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewStoreList.OptionsSelection.MultiSelect = true;
            this.grdViewStoreList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdViewStoreList.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewStoreList.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewStoreList.OptionsView.ShowAutoFilterRow = true;
            this.grdViewStoreList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.ImageOptions.Image = global::SelraRio.Properties.Resources.edit24;
            this.btnEdit.Location = new System.Drawing.Point(439, 26);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(113, 25);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "ویرایش انبار";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.ImageOptions.Image = global::SelraRio.Properties.Resources.undo24;
            this.btnCancel.Location = new System.Drawing.Point(365, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 25);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Controls.Add(this.imgSearch);
            this.rdsGroupControl2.Controls.Add(this.txtFilter);
            this.rdsGroupControl2.Controls.Add(this.btnAccept);
            this.rdsGroupControl2.Controls.Add(this.btnCancel);
            this.rdsGroupControl2.Controls.Add(this.btnEdit);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(632, 57);
            this.rdsGroupControl2.TabIndex = 12;
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(302, 28);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(17, 20);
            this.imgSearch.TabIndex = 36;
            this.imgSearch.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(12, 28);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(286, 20);
            this.txtFilter.TabIndex = 35;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAccept.ImageOptions.Image = global::SelraRio.Properties.Resources.accept24;
            this.btnAccept.Location = new System.Drawing.Point(554, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 25);
            this.btnAccept.TabIndex = 14;
            this.btnAccept.Text = "تایید";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // StoreList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(632, 497);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.rdsGroupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StoreList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TypesList";
            this.Load += new System.EventHandler(this.TypesList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TypesList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStoreList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewStoreList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnCancel;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsButton btnAccept;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private DevExpress.XtraGrid.GridControl grdStoreList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewStoreList;
    }
}
