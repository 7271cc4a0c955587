namespace SelraRio.WarehouseUI
{
    partial class GoodCodeXStore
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colCheckState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdGoodCode = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoodCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colCheckState
            // 
            this.colCheckState.Caption = " ";
            this.colCheckState.FieldName = "CheckState";
            this.colCheckState.Name = "colCheckState";
            this.colCheckState.Width = 41;
            // 
            // grdGoodCode
            // 
            this.grdGoodCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoodCode.Location = new System.Drawing.Point(0, 0);
            this.grdGoodCode.MainView = this.grdViewGoodCode;
            this.grdGoodCode.Name = "grdGoodCode";
            this.grdGoodCode.Size = new System.Drawing.Size(600, 349);
            this.grdGoodCode.TabIndex = 0;
            this.grdGoodCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewGoodCode});
            // 
            // grdViewGoodCode
            // 
            this.grdViewGoodCode.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewGoodCode.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewGoodCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodCodeID,
            this.colCheckState,
            this.colGroupName,
            this.ColGoodCode,
            this.colGoodCodeName});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colCheckState;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.grdViewGoodCode.FormatRules.Add(gridFormatRule1);
            this.grdViewGoodCode.GridControl = this.grdGoodCode;
            this.grdViewGoodCode.GroupPanelText = "برای گروه بندی ، سر ستون را به اینجا بکشید";
            this.grdViewGoodCode.Name = "grdViewGoodCode";
            this.grdViewGoodCode.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodCode.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdViewGoodCode.OptionsCustomization.AllowFilter = false;
            this.grdViewGoodCode.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewGoodCode.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewGoodCode.OptionsFilter.AllowFilterEditor = false;
            this.grdViewGoodCode.OptionsFind.AlwaysVisible = true;
            this.grdViewGoodCode.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewGoodCode.OptionsMenu.EnableColumnMenu = false;
            this.grdViewGoodCode.OptionsMenu.EnableFooterMenu = false;
            this.grdViewGoodCode.OptionsSelection.CheckBoxSelectorField = "CheckState";
            this.grdViewGoodCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewGoodCode.OptionsSelection.MultiSelect = true;
            this.grdViewGoodCode.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdViewGoodCode.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewGoodCode.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewGoodCode.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewGoodCode.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.grdViewGoodCode.OptionsView.ShowFooter = true;
            // 
            // colGoodCodeID
            // 
            this.colGoodCodeID.Caption = "GoodCodeID";
            this.colGoodCodeID.FieldName = "GoodCodeID";
            this.colGoodCodeID.Name = "colGoodCodeID";
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "گروه";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 1;
            this.colGroupName.Width = 237;
            // 
            // ColGoodCode
            // 
            this.ColGoodCode.Caption = "کد کالا";
            this.ColGoodCode.FieldName = "GoodCode";
            this.ColGoodCode.Name = "ColGoodCode";
            this.ColGoodCode.OptionsColumn.AllowEdit = false;
            this.ColGoodCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodCode", "تعداد : {0}")});
            this.ColGoodCode.Visible = true;
            this.ColGoodCode.VisibleIndex = 2;
            this.ColGoodCode.Width = 237;
            // 
            // colGoodCodeName
            // 
            this.colGoodCodeName.Caption = "نام کالا";
            this.colGoodCodeName.FieldName = "GoodCodeName";
            this.colGoodCodeName.Name = "colGoodCodeName";
            this.colGoodCodeName.OptionsColumn.AllowEdit = false;
            this.colGoodCodeName.Visible = true;
            this.colGoodCodeName.VisibleIndex = 3;
            this.colGoodCodeName.Width = 244;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 349);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(600, 31);
            this.panelControl1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.Image = global::SelraRio.Properties.Resources.cancelCircle_16x16;
            this.btnCancel.Location = new System.Drawing.Point(86, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.ImageOptions.Image = global::SelraRio.Properties.Resources.accept16;
            this.btnOk.Location = new System.Drawing.Point(4, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // GoodCodeXStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.grdGoodCode);
            this.Controls.Add(this.panelControl1);
            this.MinimumSize = new System.Drawing.Size(602, 412);
            this.Name = "GoodCodeXStore";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب کالاها";
            this.Load += new System.EventHandler(this.GoodCodeXStore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grdGoodCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCodeID;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckState;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn ColGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCodeName;
    }
}
