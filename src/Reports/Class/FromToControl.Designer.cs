namespace Reports.Class
{
    partial class FromToControl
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

        #region Component Designer generated code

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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblFromToCompany = new System.Windows.Forms.Label();
            this.lblFromTo = new System.Windows.Forms.Label();
            this.chkAllFromToInCompany = new DevExpress.XtraEditors.CheckEdit();
            this.cmbFromToCompany = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.viewCompanyFromTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbFromTo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.viewFromTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllFromToInCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompanyFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFromTo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromToCompany
            // 
            this.lblFromToCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromToCompany.AutoSize = true;
            this.lblFromToCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromToCompany.Location = new System.Drawing.Point(228, 4);
            this.lblFromToCompany.Name = "lblFromToCompany";
            this.lblFromToCompany.Size = new System.Drawing.Size(48, 13);
            this.lblFromToCompany.TabIndex = 3;
            this.lblFromToCompany.Text = "شرکت :";
            // 
            // lblFromTo
            // 
            this.lblFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromTo.AutoSize = true;
            this.lblFromTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromTo.Location = new System.Drawing.Point(228, 55);
            this.lblFromTo.Name = "lblFromTo";
            this.lblFromTo.Size = new System.Drawing.Size(77, 13);
            this.lblFromTo.TabIndex = 4;
            this.lblFromTo.Text = "طرف حساب :";
            // 
            // chkAllFromToInCompany
            // 
            this.chkAllFromToInCompany.Location = new System.Drawing.Point(59, 27);
            this.chkAllFromToInCompany.Name = "chkAllFromToInCompany";
            this.chkAllFromToInCompany.Properties.Caption = "تمام اشخاص شرکت انتخابی";
            this.chkAllFromToInCompany.Size = new System.Drawing.Size(162, 20);
            this.chkAllFromToInCompany.TabIndex = 1;
            this.chkAllFromToInCompany.CheckedChanged += new System.EventHandler(this.chkAllFromToInCompany_CheckedChanged);
            // 
            // cmbFromToCompany
            // 
            this.cmbFromToCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromToCompany.Location = new System.Drawing.Point(3, 1);
            this.cmbFromToCompany.Name = "cmbFromToCompany";
            this.cmbFromToCompany.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromToCompany.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbFromToCompany.Properties.AppearanceFocused.Options.UseBackColor = true;
            editorButtonImageOptions1.Image = global::Reports.Properties.Resources.team_16x16;
            this.cmbFromToCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Del", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "خالی کردن شرکت", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbFromToCompany.Properties.NullText = "انتخاب نشده است";
            this.cmbFromToCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbFromToCompany.Properties.PopupView = this.viewCompanyFromTo;
            this.cmbFromToCompany.Size = new System.Drawing.Size(218, 24);
            this.cmbFromToCompany.TabIndex = 0;
            this.cmbFromToCompany.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbFromToCompany_ButtonClick);
            this.cmbFromToCompany.EditValueChanged += new System.EventHandler(this.cmbFromToCompany_EditValueChanged);
            this.cmbFromToCompany.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbFromToCompany_EditValueChanging);
            this.cmbFromToCompany.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cmbFromToCompany_CustomDisplayText);
            // 
            // viewCompanyFromTo
            // 
            this.viewCompanyFromTo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.IsSelected,
            this.gridColumn9});
            this.viewCompanyFromTo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCompanyFromTo.Name = "viewCompanyFromTo";
            this.viewCompanyFromTo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCompanyFromTo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCompanyFromTo.OptionsBehavior.ReadOnly = true;
            this.viewCompanyFromTo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewCompanyFromTo.OptionsFind.AllowFindPanel = false;
            this.viewCompanyFromTo.OptionsFind.AlwaysVisible = true;
            this.viewCompanyFromTo.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.viewCompanyFromTo.OptionsFind.FindNullPrompt = "... جستجو";
            this.viewCompanyFromTo.OptionsSelection.CheckBoxSelectorField = "IsSelected";
            this.viewCompanyFromTo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCompanyFromTo.OptionsSelection.MultiSelect = true;
            this.viewCompanyFromTo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewCompanyFromTo.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.viewCompanyFromTo.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.viewCompanyFromTo.OptionsView.ShowAutoFilterRow = true;
            this.viewCompanyFromTo.OptionsView.ShowChildrenInGroupPanel = true;
            this.viewCompanyFromTo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewCompanyFromTo.OptionsView.ShowGroupedColumns = true;
            this.viewCompanyFromTo.OptionsView.ShowGroupPanel = false;
            this.viewCompanyFromTo.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ViewCompany_SelectionChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "ID";
            this.gridColumn3.FieldName = "ID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "کد";
            this.gridColumn5.FieldName = "Code";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "شرکت";
            this.gridColumn6.FieldName = "FirstCompanyName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // IsSelected
            // 
            this.IsSelected.FieldName = "IsSelected";
            this.IsSelected.Name = "IsSelected";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "نقش";
            this.gridColumn9.FieldName = "RolesName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // cmbFromTo
            // 
            this.cmbFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromTo.Location = new System.Drawing.Point(3, 52);
            this.cmbFromTo.Name = "cmbFromTo";
            this.cmbFromTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromTo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbFromTo.Properties.AppearanceFocused.Options.UseBackColor = true;
            editorButtonImageOptions3.Image = global::Reports.Properties.Resources.customer_16x16;
            this.cmbFromTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Del", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "خالی کردن طرف حساب", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbFromTo.Properties.NullText = "انتخاب نشده است";
            this.cmbFromTo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbFromTo.Properties.PopupView = this.viewFromTo;
            this.cmbFromTo.Size = new System.Drawing.Size(218, 24);
            this.cmbFromTo.TabIndex = 2;
            this.cmbFromTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbFromTo_Properties_ButtonClick);
            this.cmbFromTo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbFromTo_EditValueChanging);
            this.cmbFromTo.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cmbFromTo_CustomDisplayText);
            // 
            // viewFromTo
            // 
            this.viewFromTo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn2});
            this.viewFromTo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewFromTo.Name = "viewFromTo";
            this.viewFromTo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewFromTo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewFromTo.OptionsBehavior.ReadOnly = true;
            this.viewFromTo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewFromTo.OptionsFilter.AllowFilterEditor = false;
            this.viewFromTo.OptionsFilter.AllowMRUFilterList = false;
            this.viewFromTo.OptionsFind.AlwaysVisible = true;
            this.viewFromTo.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.viewFromTo.OptionsFind.FindNullPrompt = "... جستجو";
            this.viewFromTo.OptionsSelection.CheckBoxSelectorField = "IsSelected";
            this.viewFromTo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewFromTo.OptionsSelection.MultiSelect = true;
            this.viewFromTo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewFromTo.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.viewFromTo.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.viewFromTo.OptionsView.ShowAutoFilterRow = true;
            this.viewFromTo.OptionsView.ShowChildrenInGroupPanel = true;
            this.viewFromTo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewFromTo.OptionsView.ShowGroupedColumns = true;
            this.viewFromTo.OptionsView.ShowGroupPanel = false;
            this.viewFromTo.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ViewFromTo_SelectionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "کد";
            this.gridColumn4.FieldName = "Code";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "نام";
            this.gridColumn7.FieldName = "Name";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "شرکت";
            this.gridColumn8.FieldName = "CompanyName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "نقش";
            this.gridColumn2.FieldName = "RolesName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // FromToControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkAllFromToInCompany);
            this.Controls.Add(this.lblFromToCompany);
            this.Controls.Add(this.lblFromTo);
            this.Controls.Add(this.cmbFromToCompany);
            this.Controls.Add(this.cmbFromTo);
            this.Name = "FromToControl";
            this.Size = new System.Drawing.Size(308, 74);
            this.Load += new System.EventHandler(this.FromToControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllFromToInCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompanyFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFromTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkAllFromToInCompany;
        private System.Windows.Forms.Label lblFromToCompany;
        private System.Windows.Forms.Label lblFromTo;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbFromToCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCompanyFromTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbFromTo;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFromTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn IsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
