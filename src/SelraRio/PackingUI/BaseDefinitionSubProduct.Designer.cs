using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRio.PackingUI
{
    partial class BaseDefinitionSubProduct
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDefinitionSubProduct));
            this.toolTipAlwaysShow = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.grpSubProduct = new System.Windows.Forms.rdsGroupControl();
            this.grdSubProduct = new DevExpress.XtraGrid.GridControl();
            this.grdViewSubProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameEng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditIsActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ColBtnEdit_Save = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColBtnCancel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnCancel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColBtnDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColStateRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnSave = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmbSubProductProp = new System.Windows.Forms.rdsComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.lblPropIdSubProduct = new System.Windows.Forms.Label();
            this.rdsGroupControlTop = new System.Windows.Forms.rdsGroupControl();
            this.btnSubProductXTypes = new System.Windows.Forms.rdsButton();
            this.label2 = new System.Windows.Forms.Label();
            this.grpBottom = new System.Windows.Forms.rdsGroupControl();
            this.chListBoxSubProductXProp = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpSubProduct)).BeginInit();
            this.grpSubProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSubProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubProductProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).BeginInit();
            this.rdsGroupControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBottom)).BeginInit();
            this.grpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chListBoxSubProductXProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipAlwaysShow
            // 
            this.toolTipAlwaysShow.AutoPopDelay = 30000;
            this.toolTipAlwaysShow.InitialDelay = 500;
            this.toolTipAlwaysShow.ReshowDelay = 100;
            this.toolTipAlwaysShow.ShowAlways = true;
            this.toolTipAlwaysShow.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipAlwaysShow.ToolTipTitle = "راهنما";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(522, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "؟";
            this.toolTipAlwaysShow.SetToolTip(this.label1, "ویژگی از نوع کدکالا می باشد و برای مشخص شدن کالاهای مجاز برای هر محصول می باشد" +
                    "\r\nکالاها توسط کاربر مشخص می شوند" +
                    "\r\n*با انتخاب هر آیتم/حذف تغییرات بصورت لحظه ای اعمال می شود");
            // 
            // grpSubProduct
            // 
            this.grpSubProduct.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpSubProduct.Appearance.Options.UseBackColor = true;
            this.grpSubProduct.AppearanceCaption.Options.UseTextOptions = true;
            this.grpSubProduct.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpSubProduct.Controls.Add(this.grdSubProduct);
            this.grpSubProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSubProduct.Location = new System.Drawing.Point(0, 91);
            this.grpSubProduct.Name = "grpSubProduct";
            this.grpSubProduct.Size = new System.Drawing.Size(798, 276);
            this.grpSubProduct.TabIndex = 57;
            this.grpSubProduct.Text = "تعریف محصولات";
            // 
            // grdSubProduct
            // 
            this.grdSubProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSubProduct.Location = new System.Drawing.Point(2, 23);
            this.grdSubProduct.MainView = this.grdViewSubProduct;
            this.grdSubProduct.Name = "grdSubProduct";
            this.grdSubProduct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBtnEdit,
            this.repositoryItemBtnSave,
            this.repositoryItemBtnCancel,
            this.repositoryItemBtnDelete,
            this.repositoryItemCheckEditIsActive});
            this.grdSubProduct.Size = new System.Drawing.Size(794, 251);
            this.grdSubProduct.TabIndex = 9;
            this.grdSubProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewSubProduct});
            // 
            // grdViewSubProduct
            // 
            this.grdViewSubProduct.ActiveFilterEnabled = false;
            this.grdViewSubProduct.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grdViewSubProduct.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewSubProduct.Appearance.OddRow.BackColor = System.Drawing.Color.Gainsboro;
            this.grdViewSubProduct.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewSubProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colNameEng,
            this.colCode,
            this.colIsActive,
            this.ColBtnEdit_Save,
            this.ColBtnCancel,
            this.ColBtnDelete,
            this.ColStateRow});
            this.grdViewSubProduct.GridControl = this.grdSubProduct;
            this.grdViewSubProduct.Name = "grdViewSubProduct";
            this.grdViewSubProduct.NewItemRowText = "سطر جدید";
            this.grdViewSubProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewSubProduct.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.grdViewSubProduct.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewSubProduct.OptionsCustomization.AllowFilter = false;
            this.grdViewSubProduct.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewSubProduct.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewSubProduct.OptionsFilter.AllowFilterEditor = false;
            this.grdViewSubProduct.OptionsFilter.AllowMRUFilterList = false;
            this.grdViewSubProduct.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grdViewSubProduct.OptionsMenu.EnableColumnMenu = false;
            this.grdViewSubProduct.OptionsMenu.EnableFooterMenu = false;
            this.grdViewSubProduct.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grdViewSubProduct.OptionsNavigation.AutoFocusNewRow = true;
            this.grdViewSubProduct.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewSubProduct.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewSubProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grdViewSubProduct.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewSubProduct.OptionsView.ShowGroupPanel = false;
            this.grdViewSubProduct.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdViewSubProduct_CustomRowCellEdit);
            this.grdViewSubProduct.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdViewSubProduct_ShowingEditor);
            this.grdViewSubProduct.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdViewSubProduct_InitNewRow);
            this.grdViewSubProduct.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewSubProduct_FocusedRowChanged);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 145;
            // 
            // colNameEng
            // 
            this.colNameEng.AppearanceHeader.Options.UseTextOptions = true;
            this.colNameEng.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNameEng.Caption = "نام انگلیسی";
            this.colNameEng.FieldName = "NameEng";
            this.colNameEng.Name = "colNameEng";
            this.colNameEng.Visible = true;
            this.colNameEng.VisibleIndex = 1;
            this.colNameEng.Width = 162;
            // 
            // colCode
            // 
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            this.colCode.Width = 164;
            // 
            // colIsActive
            // 
            this.colIsActive.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsActive.Caption = "فعال";
            this.colIsActive.ColumnEdit = this.repositoryItemCheckEditIsActive;
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.OptionsColumn.FixedWidth = true;
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 3;
            this.colIsActive.Width = 50;
            // 
            // repositoryItemCheckEditIsActive
            // 
            this.repositoryItemCheckEditIsActive.Name = "repositoryItemCheckEditIsActive";
            // 
            // ColBtnEdit_Save
            // 
            this.ColBtnEdit_Save.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBtnEdit_Save.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColBtnEdit_Save.Caption = "ویرایش";
            this.ColBtnEdit_Save.ColumnEdit = this.repositoryItemBtnEdit;
            this.ColBtnEdit_Save.Name = "ColBtnEdit_Save";
            this.ColBtnEdit_Save.OptionsColumn.FixedWidth = true;
            this.ColBtnEdit_Save.Visible = true;
            this.ColBtnEdit_Save.VisibleIndex = 4;
            this.ColBtnEdit_Save.Width = 50;
            // 
            // repositoryItemBtnEdit
            // 
            this.repositoryItemBtnEdit.AutoHeight = false;
            editorButtonImageOptions5.Image = global::SelraRio.Properties.Resources.edit_16x16;
            this.repositoryItemBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "E", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemBtnEdit.Name = "repositoryItemBtnEdit";
            this.repositoryItemBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtons_ButtonClick);
            // 
            // ColBtnCancel
            // 
            this.ColBtnCancel.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBtnCancel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColBtnCancel.Caption = "انصراف";
            this.ColBtnCancel.ColumnEdit = this.repositoryItemBtnCancel;
            this.ColBtnCancel.Name = "ColBtnCancel";
            this.ColBtnCancel.OptionsColumn.FixedWidth = true;
            this.ColBtnCancel.Visible = true;
            this.ColBtnCancel.VisibleIndex = 5;
            this.ColBtnCancel.Width = 50;
            // 
            // repositoryItemBtnCancel
            // 
            this.repositoryItemBtnCancel.AutoHeight = false;
            editorButtonImageOptions6.Image = global::SelraRio.Properties.Resources.undo16;
            this.repositoryItemBtnCancel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "C", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemBtnCancel.Name = "repositoryItemBtnCancel";
            this.repositoryItemBtnCancel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemBtnCancel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtons_ButtonClick);
            // 
            // ColBtnDelete
            // 
            this.ColBtnDelete.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBtnDelete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColBtnDelete.Caption = "حذف";
            this.ColBtnDelete.ColumnEdit = this.repositoryItemBtnDelete;
            this.ColBtnDelete.Name = "ColBtnDelete";
            this.ColBtnDelete.OptionsColumn.FixedWidth = true;
            this.ColBtnDelete.Visible = true;
            this.ColBtnDelete.VisibleIndex = 6;
            this.ColBtnDelete.Width = 50;
            // 
            // repositoryItemBtnDelete
            // 
            this.repositoryItemBtnDelete.AutoHeight = false;
            editorButtonImageOptions7.Image = global::SelraRio.Properties.Resources.delete16;
            this.repositoryItemBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "D", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemBtnDelete.Name = "repositoryItemBtnDelete";
            this.repositoryItemBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemBtnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtons_ButtonClick);
            // 
            // ColStateRow
            // 
            this.ColStateRow.Caption = "StateRow";
            this.ColStateRow.FieldName = "RowStatus";
            this.ColStateRow.Name = "ColStateRow";
            this.ColStateRow.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemBtnSave
            // 
            this.repositoryItemBtnSave.AutoHeight = false;
            editorButtonImageOptions8.Image = global::SelraRio.Properties.Resources.saveas16;
            this.repositoryItemBtnSave.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "S", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemBtnSave.Name = "repositoryItemBtnSave";
            this.repositoryItemBtnSave.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemBtnSave.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtons_ButtonClick);
            // 
            // cmbSubProductProp
            // 
            this.cmbSubProductProp.Location = new System.Drawing.Point(269, 62);
            this.cmbSubProductProp.Name = "cmbSubProductProp";
            this.cmbSubProductProp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbSubProductProp.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbSubProductProp.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbSubProductProp.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbSubProductProp.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbSubProductProp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbSubProductProp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbSubProductProp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "انتخاب")});
            this.cmbSubProductProp.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbSubProductProp.Properties.ShowFooter = false;
            this.cmbSubProductProp.Size = new System.Drawing.Size(201, 20);
            this.cmbSubProductProp.TabIndex = 82;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(475, 65);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(43, 13);
            this.label67.TabIndex = 81;
            this.label67.Text = "ویژگی :";
            // 
            // lblPropIdSubProduct
            // 
            this.lblPropIdSubProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPropIdSubProduct.Location = new System.Drawing.Point(2, 23);
            this.lblPropIdSubProduct.Name = "lblPropIdSubProduct";
            this.lblPropIdSubProduct.Size = new System.Drawing.Size(794, 15);
            this.lblPropIdSubProduct.TabIndex = 30;
            this.lblPropIdSubProduct.Text = "ویژگی های انتخاب شده، در فرم لیبلینگ مربوط به هر محصول می آیند (ثبت به صورت لحظه" +
    " ای انجام می شود)";
            // 
            // rdsGroupControlTop
            // 
            this.rdsGroupControlTop.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControlTop.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControlTop.Controls.Add(this.btnSubProductXTypes);
            this.rdsGroupControlTop.Controls.Add(this.cmbSubProductProp);
            this.rdsGroupControlTop.Controls.Add(this.label2);
            this.rdsGroupControlTop.Controls.Add(this.label67);
            this.rdsGroupControlTop.Controls.Add(this.label1);
            this.rdsGroupControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControlTop.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControlTop.Name = "rdsGroupControlTop";
            this.rdsGroupControlTop.Size = new System.Drawing.Size(798, 91);
            this.rdsGroupControlTop.TabIndex = 56;
            this.rdsGroupControlTop.Text = "ویژگی تفکیک محصولات بر اساس نوع کالا";
            // 
            // btnSubProductXTypes
            // 
            this.btnSubProductXTypes.ImageOptions.Image = global::SelraRio.Properties.Resources.MultiProduct_24;
            this.btnSubProductXTypes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSubProductXTypes.Location = new System.Drawing.Point(5, 54);
            this.btnSubProductXTypes.Name = "btnSubProductXTypes";
            this.btnSubProductXTypes.Size = new System.Drawing.Size(140, 33);
            this.btnSubProductXTypes.TabIndex = 83;
            this.btnSubProductXTypes.Text = "کالاهای هر محصول";
            this.btnSubProductXTypes.Click += new System.EventHandler(this.btnSubProductXTypes_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(794, 30);
            this.label2.TabIndex = 51;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // grpBottom
            // 
            this.grpBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpBottom.Appearance.Options.UseBackColor = true;
            this.grpBottom.AppearanceCaption.Options.UseTextOptions = true;
            this.grpBottom.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpBottom.Controls.Add(this.chListBoxSubProductXProp);
            this.grpBottom.Controls.Add(this.searchControl1);
            this.grpBottom.Controls.Add(this.lblPropIdSubProduct);
            this.grpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpBottom.Location = new System.Drawing.Point(0, 367);
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.Size = new System.Drawing.Size(798, 201);
            this.grpBottom.TabIndex = 58;
            this.grpBottom.Text = "ویژگی های مربوط به محصول ";
            // 
            // chListBoxSubProductXProp
            // 
            this.chListBoxSubProductXProp.CheckOnClick = true;
            this.chListBoxSubProductXProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chListBoxSubProductXProp.Location = new System.Drawing.Point(2, 58);
            this.chListBoxSubProductXProp.MultiColumn = true;
            this.chListBoxSubProductXProp.Name = "chListBoxSubProductXProp";
            this.chListBoxSubProductXProp.Size = new System.Drawing.Size(794, 141);
            this.chListBoxSubProductXProp.TabIndex = 49;
            this.chListBoxSubProductXProp.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chListBoxSubProductXProp_ItemCheck);
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.chListBoxSubProductXProp;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(2, 38);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.chListBoxSubProductXProp;
            this.searchControl1.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.searchControl1.Size = new System.Drawing.Size(794, 20);
            this.searchControl1.TabIndex = 50;
            // 
            // BaseDefinitionSubProduct
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 568);
            this.Controls.Add(this.grpSubProduct);
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.rdsGroupControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "BaseDefinitionSubProduct";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف محصولات تولیدی";
            this.Load += new System.EventHandler(this.BaseDefinitionSubProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSubProduct)).EndInit();
            this.grpSubProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSubProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSubProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubProductProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).EndInit();
            this.rdsGroupControlTop.ResumeLayout(false);
            this.rdsGroupControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBottom)).EndInit();
            this.grpBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chListBoxSubProductXProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ToolTip toolTipAlwaysShow;
        private System.Windows.Forms.rdsGroupControl grpSubProduct;
        private Label lblPropIdSubProduct;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlTop;
        private System.Windows.Forms.rdsComboBox cmbSubProductProp;
        private Label label67;
        private Label label1;
        private rdsGroupControl grpBottom;
        private DevExpress.XtraGrid.GridControl grdSubProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSubProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameEng;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn ColBtnEdit_Save;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn ColBtnCancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn ColBtnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn ColStateRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnSave;
        private DevExpress.XtraEditors.CheckedListBoxControl chListBoxSubProductXProp;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private System.Windows.Forms.rdsButton btnSubProductXTypes;
        private Label label2;
    }
}
