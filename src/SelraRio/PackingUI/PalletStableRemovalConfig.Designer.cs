namespace SelraRio.PackingUI
{
    partial class PalletStableRemovalConfig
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
            this.repositoryItemGridLookUpEditStuff = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.chkIsPaletAutoNull = new System.Windows.Forms.CheckBox();
            this.grdDocType = new DevExpress.XtraGrid.GridControl();
            this.grdViewDocType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoveFromPalletAfterReadBySerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRemoveFromPalletAfterReadByPallet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpTop = new System.Windows.Forms.rdsGroupControl();
            this.rdsLabel3 = new System.Windows.Forms.rdsLabel();
            this.grpHelp = new System.Windows.Forms.rdsGroupControl();
            this.rdsLabel8 = new System.Windows.Forms.rdsLabel();
            this.rdsLabel9 = new System.Windows.Forms.rdsLabel();
            this.rdsLabel10 = new System.Windows.Forms.rdsLabel();
            this.rdsLabel11 = new System.Windows.Forms.rdsLabel();
            this.rdsLabel13 = new System.Windows.Forms.rdsLabel();
            this.rdsLabel14 = new System.Windows.Forms.rdsLabel();
            this.rdsLabel1 = new System.Windows.Forms.rdsLabel();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditStuff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTop)).BeginInit();
            this.grpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpHelp)).BeginInit();
            this.grpHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemGridLookUpEditStuff
            // 
            this.repositoryItemGridLookUpEditStuff.AutoHeight = false;
            this.repositoryItemGridLookUpEditStuff.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEditStuff.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEditStuff.DisplayMember = "GoodCodeName";
            this.repositoryItemGridLookUpEditStuff.ImmediatePopup = true;
            this.repositoryItemGridLookUpEditStuff.Name = "repositoryItemGridLookUpEditStuff";
            this.repositoryItemGridLookUpEditStuff.NullText = "[بدون مقدار]";
            this.repositoryItemGridLookUpEditStuff.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemGridLookUpEditStuff.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.repositoryItemGridLookUpEditStuff.ValueMember = "GoodCodeID";
            // 
            // chkIsPaletAutoNull
            // 
            this.chkIsPaletAutoNull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsPaletAutoNull.AutoSize = true;
            this.chkIsPaletAutoNull.BackColor = System.Drawing.Color.Transparent;
            this.chkIsPaletAutoNull.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkIsPaletAutoNull.Location = new System.Drawing.Point(351, 27);
            this.chkIsPaletAutoNull.Name = "chkIsPaletAutoNull";
            this.chkIsPaletAutoNull.Size = new System.Drawing.Size(237, 17);
            this.chkIsPaletAutoNull.TabIndex = 48;
            this.chkIsPaletAutoNull.Text = "خالی کردن خودکار پالت پس از ثبت حواله";
            this.chkIsPaletAutoNull.UseVisualStyleBackColor = false;
            this.chkIsPaletAutoNull.CheckedChanged += new System.EventHandler(this.chkIsPaletAutoNull_CheckedChanged);
            // 
            // grdDocType
            // 
            this.grdDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocType.Location = new System.Drawing.Point(0, 63);
            this.grdDocType.MainView = this.grdViewDocType;
            this.grdDocType.Name = "grdDocType";
            this.grdDocType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdDocType.Size = new System.Drawing.Size(598, 347);
            this.grdDocType.TabIndex = 49;
            this.grdDocType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDocType});
            // 
            // grdViewDocType
            // 
            this.grdViewDocType.ActiveFilterEnabled = false;
            this.grdViewDocType.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdViewDocType.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewDocType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdViewDocType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdViewDocType.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdViewDocType.Appearance.Row.Options.UseFont = true;
            this.grdViewDocType.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.grdViewDocType.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grdViewDocType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocTypeID,
            this.colDocTypeName,
            this.colRemoveFromPalletAfterReadBySerial,
            this.colRemoveFromPalletAfterReadByPallet});
            this.grdViewDocType.GridControl = this.grdDocType;
            this.grdViewDocType.Name = "grdViewDocType";
            this.grdViewDocType.NewItemRowText = "جهت اضافه کردن سطر جدید کلیک کنید";
            this.grdViewDocType.OptionsCustomization.AllowFilter = false;
            this.grdViewDocType.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewDocType.OptionsFind.AlwaysVisible = true;
            this.grdViewDocType.OptionsLayout.Columns.AddNewColumns = false;
            this.grdViewDocType.OptionsLayout.Columns.RemoveOldColumns = false;
            this.grdViewDocType.OptionsMenu.EnableColumnMenu = false;
            this.grdViewDocType.OptionsMenu.EnableFooterMenu = false;
            this.grdViewDocType.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewDocType.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grdViewDocType.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewDocType.OptionsView.ShowGroupPanel = false;
            this.grdViewDocType.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewDocType_CellValueChanged);
            // 
            // colDocTypeID
            // 
            this.colDocTypeID.FieldName = "DocTypeID";
            this.colDocTypeID.Name = "colDocTypeID";
            this.colDocTypeID.OptionsColumn.ReadOnly = true;
            // 
            // colDocTypeName
            // 
            this.colDocTypeName.Caption = "سند";
            this.colDocTypeName.FieldName = "DocTypeName";
            this.colDocTypeName.Name = "colDocTypeName";
            this.colDocTypeName.OptionsColumn.ReadOnly = true;
            this.colDocTypeName.Visible = true;
            this.colDocTypeName.VisibleIndex = 0;
            // 
            // colRemoveFromPalletAfterReadBySerial
            // 
            this.colRemoveFromPalletAfterReadBySerial.Caption = "حذف تکی";
            this.colRemoveFromPalletAfterReadBySerial.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colRemoveFromPalletAfterReadBySerial.FieldName = "RemoveFromPalletAfterReadBySerial";
            this.colRemoveFromPalletAfterReadBySerial.Name = "colRemoveFromPalletAfterReadBySerial";
            this.colRemoveFromPalletAfterReadBySerial.Visible = true;
            this.colRemoveFromPalletAfterReadBySerial.VisibleIndex = 1;
            this.colRemoveFromPalletAfterReadBySerial.Width = 57;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colRemoveFromPalletAfterReadByPallet
            // 
            this.colRemoveFromPalletAfterReadByPallet.Caption = "حذف گروهی";
            this.colRemoveFromPalletAfterReadByPallet.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colRemoveFromPalletAfterReadByPallet.FieldName = "RemoveFromPalletAfterReadByPallet";
            this.colRemoveFromPalletAfterReadByPallet.Name = "colRemoveFromPalletAfterReadByPallet";
            this.colRemoveFromPalletAfterReadByPallet.Visible = true;
            this.colRemoveFromPalletAfterReadByPallet.VisibleIndex = 2;
            this.colRemoveFromPalletAfterReadByPallet.Width = 57;
            // 
            // grpTop
            // 
            this.grpTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpTop.Appearance.Options.UseBackColor = true;
            this.grpTop.Controls.Add(this.rdsLabel3);
            this.grpTop.Controls.Add(this.chkIsPaletAutoNull);
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Location = new System.Drawing.Point(0, 0);
            this.grpTop.Name = "grpTop";
            this.grpTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpTop.Size = new System.Drawing.Size(598, 63);
            this.grpTop.TabIndex = 51;
            this.grpTop.Text = "تنظیمات حذف پس از خواندن";
            // 
            // rdsLabel3
            // 
            this.rdsLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdsLabel3.Appearance.Options.UseFont = true;
            this.rdsLabel3.Location = new System.Drawing.Point(132, 44);
            this.rdsLabel3.Name = "rdsLabel3";
            this.rdsLabel3.Size = new System.Drawing.Size(438, 13);
            this.rdsLabel3.TabIndex = 69;
            this.rdsLabel3.Text = "با انتخاب این گزینه، سریال\u200Cها (تکی یا گروهی) بدون نمایش پیام، مستقیماً از پالت حذف می\u200Cشوند.";
            // 
            // grpHelp
            // 
            this.grpHelp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpHelp.Appearance.Options.UseBackColor = true;
            this.grpHelp.Controls.Add(this.rdsLabel1);
            this.grpHelp.Controls.Add(this.rdsLabel8);
            this.grpHelp.Controls.Add(this.rdsLabel9);
            this.grpHelp.Controls.Add(this.rdsLabel10);
            this.grpHelp.Controls.Add(this.rdsLabel11);
            this.grpHelp.Controls.Add(this.rdsLabel13);
            this.grpHelp.Controls.Add(this.rdsLabel14);
            this.grpHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpHelp.Location = new System.Drawing.Point(0, 410);
            this.grpHelp.Name = "grpHelp";
            this.grpHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpHelp.ShowCaption = false;
            this.grpHelp.Size = new System.Drawing.Size(598, 108);
            this.grpHelp.TabIndex = 52;
            this.grpHelp.Text = "?";
            // 
            // rdsLabel8
            // 
            this.rdsLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdsLabel8.Appearance.Options.UseFont = true;
            this.rdsLabel8.Location = new System.Drawing.Point(217, 4);
            this.rdsLabel8.Name = "rdsLabel8";
            this.rdsLabel8.Size = new System.Drawing.Size(377, 13);
            this.rdsLabel8.TabIndex = 73;
            this.rdsLabel8.Text = "حذف سریال(ها) از پالت با توجه به نوع سند (بدون درنظر گرفتن موجودی):";
            // 
            // rdsLabel9
            // 
            this.rdsLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdsLabel9.Appearance.Options.UseFont = true;
            this.rdsLabel9.Location = new System.Drawing.Point(88, 70);
            this.rdsLabel9.Name = "rdsLabel9";
            this.rdsLabel9.Size = new System.Drawing.Size(505, 13);
            this.rdsLabel9.TabIndex = 72;
            this.rdsLabel9.Text = "*در برنامه ویندوز، هنگام استفاده از «جستجوی پیشرفته» یا «انتخاب مجوز»، حالت «حذف تکی» اعمال می\u200Cشود.";
            // 
            // rdsLabel10
            // 
            this.rdsLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdsLabel10.Appearance.Options.UseFont = true;
            this.rdsLabel10.Location = new System.Drawing.Point(39, 45);
            this.rdsLabel10.Name = "rdsLabel10";
            this.rdsLabel10.Size = new System.Drawing.Size(456, 13);
            this.rdsLabel10.TabIndex = 71;
            this.rdsLabel10.Text = "با انتخاب این گزینه، کل سریال\u200Cهای پالت زمانی حذف می\u200Cشوند که پالت به طور کامل خوانده شده باشد.";
            // 
            // rdsLabel11
            // 
            this.rdsLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdsLabel11.Appearance.Options.UseFont = true;
            this.rdsLabel11.Location = new System.Drawing.Point(109, 25);
            this.rdsLabel11.Name = "rdsLabel11";
            this.rdsLabel11.Size = new System.Drawing.Size(386, 13);
            this.rdsLabel11.TabIndex = 70;
            this.rdsLabel11.Text = "با انتخاب این گزینه، پس از خواندن هر سریال، فقط همان سریال از پالت حذف می\u200Cشود.";
            // 
            // rdsLabel13
            // 
            this.rdsLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdsLabel13.Appearance.Options.UseFont = true;
            this.rdsLabel13.Location = new System.Drawing.Point(501, 45);
            this.rdsLabel13.Name = "rdsLabel13";
            this.rdsLabel13.Size = new System.Drawing.Size(73, 13);
            this.rdsLabel13.TabIndex = 50;
            this.rdsLabel13.Text = "حذف گروهی: ";
            // 
            // rdsLabel14
            // 
            this.rdsLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdsLabel14.Appearance.Options.UseFont = true;
            this.rdsLabel14.Location = new System.Drawing.Point(501, 25);
            this.rdsLabel14.Name = "rdsLabel14";
            this.rdsLabel14.Size = new System.Drawing.Size(57, 13);
            this.rdsLabel14.TabIndex = 49;
            this.rdsLabel14.Text = "حذف تکی: ";
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdsLabel1.Appearance.Options.UseFont = true;
            this.rdsLabel1.Location = new System.Drawing.Point(429, 90);
            this.rdsLabel1.Name = "rdsLabel1";
            this.rdsLabel1.Size = new System.Drawing.Size(164, 13);
            this.rdsLabel1.TabIndex = 74;
            this.rdsLabel1.Text = "*تنظیمات در لحظه ذخیره می شوند.";
            // 
            // PalletStableRemovalConfig
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 518);
            this.Controls.Add(this.grdDocType);
            this.Controls.Add(this.grpTop);
            this.Controls.Add(this.grpHelp);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "PalletStableRemovalConfig";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات حذف خودکار سریال از پالت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PalletStableRemovalConfig_FormClosing);
            this.Load += new System.EventHandler(this.PalletStableRemovalConfig_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PalletStableRemovalConfig_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditStuff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTop)).EndInit();
            this.grpTop.ResumeLayout(false);
            this.grpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpHelp)).EndInit();
            this.grpHelp.ResumeLayout(false);
            this.grpHelp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditStuff;
        private System.Windows.Forms.CheckBox chkIsPaletAutoNull;
        private DevExpress.XtraGrid.GridControl grdDocType;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colDocTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoveFromPalletAfterReadBySerial;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoveFromPalletAfterReadByPallet;
        private System.Windows.Forms.rdsGroupControl grpTop;
        private System.Windows.Forms.rdsLabel rdsLabel3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.rdsGroupControl grpHelp;
        private System.Windows.Forms.rdsLabel rdsLabel8;
        private System.Windows.Forms.rdsLabel rdsLabel9;
        private System.Windows.Forms.rdsLabel rdsLabel10;
        private System.Windows.Forms.rdsLabel rdsLabel11;
        private System.Windows.Forms.rdsLabel rdsLabel13;
        private System.Windows.Forms.rdsLabel rdsLabel14;
        private System.Windows.Forms.rdsLabel rdsLabel1;
    }
}
