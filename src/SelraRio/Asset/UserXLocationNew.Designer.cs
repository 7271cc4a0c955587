namespace SelraRio.Asset
{
	partial class UserXLocationNew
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpLocation = new DevExpress.XtraEditors.GroupControl();
            this.treeLocation = new DevExpress.XtraTreeList.TreeList();
            this.pnlSave = new DevExpress.XtraEditors.PanelControl();
            this.chkChooseChildWithParent = new DevExpress.XtraEditors.CheckEdit();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.grpUser = new DevExpress.XtraEditors.GroupControl();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grdViewUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowLoaction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoShowAccessLocation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLocation)).BeginInit();
            this.grpLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSave)).BeginInit();
            this.pnlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChooseChildWithParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUser)).BeginInit();
            this.grpUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoShowAccessLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grpLocation);
            this.splitContainerControl1.Panel1.MinSize = 704;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.grpUser);
            this.splitContainerControl1.Panel2.MinSize = 368;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1082, 746);
            this.splitContainerControl1.SplitterPosition = 704;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // grpLocation
            // 
            this.grpLocation.AppearanceCaption.Options.UseTextOptions = true;
            this.grpLocation.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpLocation.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.customerlocation_16x16;
            this.grpLocation.Controls.Add(this.treeLocation);
            this.grpLocation.Controls.Add(this.pnlSave);
            this.grpLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLocation.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.grpLocation.Location = new System.Drawing.Point(0, 0);
            this.grpLocation.MinimumSize = new System.Drawing.Size(704, 746);
            this.grpLocation.Name = "grpLocation";
            this.grpLocation.Size = new System.Drawing.Size(704, 746);
            this.grpLocation.TabIndex = 1;
            this.grpLocation.Text = "موقعیت ها";
            // 
            // treeLocation
            // 
            this.treeLocation.ActiveFilterEnabled = false;
            this.treeLocation.AllowDrop = true;
            this.treeLocation.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.treeLocation.Appearance.OddRow.Options.UseBackColor = true;
            this.treeLocation.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.treeLocation.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeLocation.CheckBoxFieldName = "Checked";
            this.treeLocation.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLocation.Location = new System.Drawing.Point(2, 77);
            this.treeLocation.Name = "treeLocation";
            this.treeLocation.OptionsBehavior.Editable = false;
            this.treeLocation.OptionsCustomization.AllowBandMoving = false;
            this.treeLocation.OptionsCustomization.AllowColumnMoving = false;
            this.treeLocation.OptionsCustomization.AllowFilter = false;
            this.treeLocation.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeLocation.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeLocation.OptionsDragAndDrop.InsertNodesInSelectionOrder = false;
            this.treeLocation.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeLocation.OptionsFilter.AllowFilterEditor = false;
            this.treeLocation.OptionsFilter.AllowMRUFilterList = false;
            this.treeLocation.OptionsFilter.ExpandNodesOnFiltering = true;
            this.treeLocation.OptionsFind.AllowFindPanel = false;
            this.treeLocation.OptionsMenu.EnableColumnMenu = false;
            this.treeLocation.OptionsMenu.EnableNodeMenu = false;
            this.treeLocation.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeLocation.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeLocation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeLocation.OptionsSelection.MultiSelect = true;
            this.treeLocation.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.AllAnimations;
            this.treeLocation.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeLocation.OptionsView.EnableAppearanceOddRow = true;
            this.treeLocation.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeLocation.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.treeLocation.OptionsView.ShowAutoFilterRow = true;
            this.treeLocation.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.ActiveFilterString;
            this.treeLocation.Size = new System.Drawing.Size(700, 667);
            this.treeLocation.TabIndex = 67;
            this.treeLocation.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeLocation_AfterCheckNode);
            // 
            // pnlSave
            // 
            this.pnlSave.Controls.Add(this.chkChooseChildWithParent);
            this.pnlSave.Controls.Add(this.lblWarning);
            this.pnlSave.Controls.Add(this.btnSave);
            this.pnlSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSave.Location = new System.Drawing.Point(2, 23);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(700, 54);
            this.pnlSave.TabIndex = 0;
            // 
            // chkChooseChildWithParent
            // 
            this.chkChooseChildWithParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkChooseChildWithParent.EditValue = true;
            this.chkChooseChildWithParent.Location = new System.Drawing.Point(451, 5);
            this.chkChooseChildWithParent.Name = "chkChooseChildWithParent";
            this.chkChooseChildWithParent.Properties.Caption = "انتخاب تمامی زیر مجموعه ها با انتخاب سرگروه";
            this.chkChooseChildWithParent.Size = new System.Drawing.Size(239, 20);
            this.chkChooseChildWithParent.TabIndex = 45;
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Appearance.Options.UseFont = true;
            this.lblWarning.Appearance.Options.UseForeColor = true;
            this.lblWarning.Location = new System.Drawing.Point(135, 31);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(555, 13);
            this.lblWarning.TabIndex = 44;
            this.lblWarning.Text = "در نظر داشته باشید که دسترسیهای پیشین کاربران به موقعیتها حذف و موقعیتهای فعلی جایگزین خواهند شد";
            this.lblWarning.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSave.Location = new System.Drawing.Point(2, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 24);
            this.btnSave.TabIndex = 43;
            this.btnSave.Text = "ذخیره";
            this.btnSave.ToolTip = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpUser
            // 
            this.grpUser.AppearanceCaption.Options.UseTextOptions = true;
            this.grpUser.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpUser.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.usergroup_16x16;
            this.grpUser.Controls.Add(this.grdUser);
            this.grpUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUser.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.grpUser.Location = new System.Drawing.Point(0, 0);
            this.grpUser.MinimumSize = new System.Drawing.Size(368, 746);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(368, 746);
            this.grpUser.TabIndex = 0;
            this.grpUser.Text = "کاربران";
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Location = new System.Drawing.Point(2, 23);
            this.grdUser.MainView = this.grdViewUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repoShowAccessLocation});
            this.grdUser.Size = new System.Drawing.Size(364, 721);
            this.grdUser.TabIndex = 6;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewUser});
            // 
            // grdViewUser
            // 
            this.grdViewUser.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewUser.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colFirstname,
            this.colLastname,
            this.colFullName,
            this.colShowLoaction});
            this.grdViewUser.GridControl = this.grdUser;
            this.grdViewUser.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewUser.Name = "grdViewUser";
            this.grdViewUser.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewUser.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewUser.OptionsBehavior.ReadOnly = true;
            this.grdViewUser.OptionsCustomization.AllowFilter = false;
            this.grdViewUser.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewUser.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewUser.OptionsFilter.AllowFilterEditor = false;
            this.grdViewUser.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewUser.OptionsMenu.EnableColumnMenu = false;
            this.grdViewUser.OptionsMenu.EnableFooterMenu = false;
            this.grdViewUser.OptionsSelection.CheckBoxSelectorField = "Checked";
            this.grdViewUser.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewUser.OptionsSelection.MultiSelect = true;
            this.grdViewUser.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.grdViewUser.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewUser.OptionsView.ShowGroupPanel = false;
            this.grdViewUser.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grdViewUser_SelectionChanged);
            this.grdViewUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colFirstname
            // 
            this.colFirstname.Caption = "FirstName";
            this.colFirstname.FieldName = "FirstName";
            this.colFirstname.Name = "colFirstname";
            // 
            // colLastname
            // 
            this.colLastname.Caption = "LastName";
            this.colLastname.FieldName = "LastName";
            this.colLastname.Name = "colLastname";
            // 
            // colFullName
            // 
            this.colFullName.Caption = "کاربر";
            this.colFullName.FieldName = "colFullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.UnboundDataType = typeof(string);
            this.colFullName.UnboundExpression = "[FirstName] + \' \' + [LastName]";
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 1;
            this.colFullName.Width = 295;
            // 
            // colShowLoaction
            // 
            this.colShowLoaction.Caption = "نمایش دسترسی";
            this.colShowLoaction.ColumnEdit = this.repoShowAccessLocation;
            this.colShowLoaction.Name = "colShowLoaction";
            this.colShowLoaction.OptionsColumn.FixedWidth = true;
            this.colShowLoaction.Visible = true;
            this.colShowLoaction.VisibleIndex = 2;
            this.colShowLoaction.Width = 99;
            // 
            // repoShowAccessLocation
            // 
            this.repoShowAccessLocation.AutoHeight = false;
            this.repoShowAccessLocation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repoShowAccessLocation.Name = "repoShowAccessLocation";
            this.repoShowAccessLocation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repoShowAccessLocation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoShowAccessLocation_ButtonClick);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // UserXLocationNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 746);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "UserXLocationNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دسترسی به موقعیت ها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.UserXLocationNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLocation)).EndInit();
            this.grpLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSave)).EndInit();
            this.pnlSave.ResumeLayout(false);
            this.pnlSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChooseChildWithParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUser)).EndInit();
            this.grpUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoShowAccessLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.GroupControl grpLocation;
		private DevExpress.XtraEditors.GroupControl grpUser;
		private DevExpress.XtraEditors.PanelControl pnlSave;
		private DevExpress.XtraGrid.GridControl grdUser;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private SelraRio.BusinessLogic.UsersManager objUsers = new SelraRio.BusinessLogic.UsersManager();
		private SelraRio.BusinessLogic.AssetManager objAssetManager = new SelraRio.BusinessLogic.AssetManager();
		private System.Collections.Generic.List<UserSelect> lstUsers = new System.Collections.Generic.List<UserSelect>();
		private System.Collections.Generic.List<LocationSelect> lstLocations = new System.Collections.Generic.List<LocationSelect>();
		private DevExpress.XtraTreeList.TreeList treeLocation;
		private System.Collections.Generic.List<SharedLibrary.User.ViewModel> LstAllUsers = new System.Collections.Generic.List<SharedLibrary.User.ViewModel>();
		private System.Windows.Forms.rdsButton btnSave;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoShowAccessLocation;
		private DevExpress.XtraEditors.LabelControl lblWarning;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
		private DevExpress.XtraGrid.Columns.GridColumn colLastname;
		private DevExpress.XtraGrid.Columns.GridColumn colShowLoaction;
		private DevExpress.XtraGrid.Columns.GridColumn colFullName;
		private DevExpress.XtraEditors.CheckEdit chkChooseChildWithParent;
	}
}
