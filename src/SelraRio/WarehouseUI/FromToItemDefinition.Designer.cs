namespace SelraRio.WarehouseUI
{
    partial class FromToItemDefinition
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdCompeleteDetail = new DevExpress.XtraGrid.GridControl();
            this.grdViewCompeleteDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromToID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromToPropsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbStateID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCountyCityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbCountyCityID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbCityID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAcceptRowChange = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDeleteRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCancel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompeleteDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCompeleteDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStateID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountyCityID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCityID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAcceptRowChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelRow)).BeginInit();
            this.SuspendLayout();
            // 
            // grdCompeleteDetail
            // 
            this.grdCompeleteDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCompeleteDetail.Location = new System.Drawing.Point(0, 0);
            this.grdCompeleteDetail.MainView = this.grdViewCompeleteDetail;
            this.grdCompeleteDetail.Name = "grdCompeleteDetail";
            this.grdCompeleteDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbStateID,
            this.cmbCountyCityID,
            this.cmbCityID,
            this.btnDeleteRow,
            this.btnAcceptRowChange,
            this.btnCancelRow});
            this.grdCompeleteDetail.Size = new System.Drawing.Size(740, 283);
            this.grdCompeleteDetail.TabIndex = 81;
            this.grdCompeleteDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewCompeleteDetail});
            // 
            // grdViewCompeleteDetail
            // 
            this.grdViewCompeleteDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colFromToID,
            this.colFromToPropsID,
            this.colRowStatus,
            this.colValue,
            this.colZipCode,
            this.colStateID,
            this.colCountyCityID,
            this.colCityID,
            this.colIsDefault,
            this.colIsVisible,
            this.colAccept,
            this.colDelete,
            this.colCancel});
            this.grdViewCompeleteDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewCompeleteDetail.GridControl = this.grdCompeleteDetail;
            this.grdViewCompeleteDetail.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewCompeleteDetail.Name = "grdViewCompeleteDetail";
            this.grdViewCompeleteDetail.NewItemRowText = "جهت اضافه کردن سطر جدید کلیک کنید";
            this.grdViewCompeleteDetail.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.grdViewCompeleteDetail.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewCompeleteDetail.OptionsCustomization.AllowFilter = false;
            this.grdViewCompeleteDetail.OptionsCustomization.AllowGroup = false;
            this.grdViewCompeleteDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewCompeleteDetail.OptionsCustomization.AllowSort = false;
            this.grdViewCompeleteDetail.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewCompeleteDetail.OptionsFilter.AllowFilterEditor = false;
            this.grdViewCompeleteDetail.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewCompeleteDetail.OptionsMenu.EnableColumnMenu = false;
            this.grdViewCompeleteDetail.OptionsMenu.EnableFooterMenu = false;
            this.grdViewCompeleteDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.grdViewCompeleteDetail.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewCompeleteDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grdViewCompeleteDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewCompeleteDetail.OptionsView.ShowGroupPanel = false;
            this.grdViewCompeleteDetail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdViewCompeleteDetail_RowStyle);
            this.grdViewCompeleteDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdViewCompeleteDetail_InitNewRow);
            this.grdViewCompeleteDetail.ShownEditor += new System.EventHandler(this.grdViewCompeleteDetail_ShownEditor);
            this.grdViewCompeleteDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewCompeleteDetail_CellValueChanged);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colFromToID
            // 
            this.colFromToID.Caption = "FromToID";
            this.colFromToID.FieldName = "FromToID";
            this.colFromToID.Name = "colFromToID";
            // 
            // colFromToPropsID
            // 
            this.colFromToPropsID.Caption = "FromToPropsID";
            this.colFromToPropsID.FieldName = "FromToPropsID";
            this.colFromToPropsID.Name = "colFromToPropsID";
            // 
            // colRowStatus
            // 
            this.colRowStatus.Caption = "RowStatus";
            this.colRowStatus.FieldName = "RowStatus";
            this.colRowStatus.Name = "colRowStatus";
            // 
            // colValue
            // 
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 0;
            // 
            // colZipCode
            // 
            this.colZipCode.Caption = "ZipCode";
            this.colZipCode.FieldName = "ZipCode";
            this.colZipCode.Name = "colZipCode";
            this.colZipCode.Visible = true;
            this.colZipCode.VisibleIndex = 1;
            // 
            // colStateID
            // 
            this.colStateID.Caption = "StateID";
            this.colStateID.ColumnEdit = this.cmbStateID;
            this.colStateID.FieldName = "StateID";
            this.colStateID.Name = "colStateID";
            this.colStateID.Visible = true;
            this.colStateID.VisibleIndex = 2;
            // 
            // cmbStateID
            // 
            this.cmbStateID.AutoHeight = false;
            this.cmbStateID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStateID.Name = "cmbStateID";
            this.cmbStateID.NullText = "انتخاب نشده";
            this.cmbStateID.EditValueChanged += new System.EventHandler(this.cmbStateID_EditValueChanged);
            // 
            // colCountyCityID
            // 
            this.colCountyCityID.Caption = "CountyCityID";
            this.colCountyCityID.ColumnEdit = this.cmbCountyCityID;
            this.colCountyCityID.FieldName = "CountyCityID";
            this.colCountyCityID.Name = "colCountyCityID";
            this.colCountyCityID.Visible = true;
            this.colCountyCityID.VisibleIndex = 3;
            // 
            // cmbCountyCityID
            // 
            this.cmbCountyCityID.AutoHeight = false;
            this.cmbCountyCityID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCountyCityID.DisplayMember = "CountyCity";
            this.cmbCountyCityID.Name = "cmbCountyCityID";
            this.cmbCountyCityID.NullText = "انتخاب نشده";
            this.cmbCountyCityID.ValueMember = "ID";
            this.cmbCountyCityID.EditValueChanged += new System.EventHandler(this.cmbCountyCityID_EditValueChanged);
            // 
            // colCityID
            // 
            this.colCityID.Caption = "CityID";
            this.colCityID.ColumnEdit = this.cmbCityID;
            this.colCityID.FieldName = "CityID";
            this.colCityID.Name = "colCityID";
            this.colCityID.Visible = true;
            this.colCityID.VisibleIndex = 4;
            // 
            // cmbCityID
            // 
            this.cmbCityID.AutoHeight = false;
            this.cmbCityID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCityID.DisplayMember = "City";
            this.cmbCityID.Name = "cmbCityID";
            this.cmbCityID.NullText = "انتخاب نشده";
            this.cmbCityID.ValueMember = "ID";
            // 
            // colIsDefault
            // 
            this.colIsDefault.Caption = "IsDefault";
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 5;
            // 
            // colIsVisible
            // 
            this.colIsVisible.Caption = "IsVisible";
            this.colIsVisible.FieldName = "IsVisible";
            this.colIsVisible.Name = "colIsVisible";
            // 
            // colAccept
            // 
            this.colAccept.Caption = "ذخیره";
            this.colAccept.ColumnEdit = this.btnAcceptRowChange;
            this.colAccept.Name = "colAccept";
            this.colAccept.Visible = true;
            this.colAccept.VisibleIndex = 6;
            // 
            // btnAcceptRowChange
            // 
            this.btnAcceptRowChange.AutoHeight = false;
            this.btnAcceptRowChange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "ذخیره کردن سطر جاری", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnAcceptRowChange.Name = "btnAcceptRowChange";
            this.btnAcceptRowChange.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnAcceptRowChange.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDeleteAndUndoDelete_ButtonClick);
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.btnDeleteRow;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 7;
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.AutoHeight = false;
            this.btnDeleteRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "حذف کردن سطر انتخاب شده", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDeleteRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDeleteAndUndoDelete_ButtonClick);
            // 
            // colCancel
            // 
            this.colCancel.Caption = "انصراف";
            this.colCancel.ColumnEdit = this.btnCancelRow;
            this.colCancel.Name = "colCancel";
            this.colCancel.Visible = true;
            this.colCancel.VisibleIndex = 8;
            // 
            // btnCancelRow
            // 
            this.btnCancelRow.AutoHeight = false;
            this.btnCancelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "انصراف", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnCancelRow.Name = "btnCancelRow";
            this.btnCancelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCancelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDeleteAndUndoDelete_ButtonClick);
            // 
            // FromToItemDefinition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 283);
            this.Controls.Add(this.grdCompeleteDetail);
            this.MinimumSize = new System.Drawing.Size(742, 315);
            this.Name = "FromToItemDefinition";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف";
            this.Load += new System.EventHandler(this.FromToItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompeleteDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCompeleteDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStateID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountyCityID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCityID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAcceptRowChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelRow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdCompeleteDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewCompeleteDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colFromToID;
        private DevExpress.XtraGrid.Columns.GridColumn colFromToPropsID;
        private DevExpress.XtraGrid.Columns.GridColumn colZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStateID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbStateID;
        private DevExpress.XtraGrid.Columns.GridColumn colCountyCityID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbCountyCityID;
        private DevExpress.XtraGrid.Columns.GridColumn colCityID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbCityID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVisible;
        private DevExpress.XtraGrid.Columns.GridColumn colAccept;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAcceptRowChange;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDeleteRow;
        private DevExpress.XtraGrid.Columns.GridColumn colRowStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnCancelRow;
    }
}
