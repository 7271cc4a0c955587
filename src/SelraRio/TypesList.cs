/*
 * Shows the options of one property in a grid with a tick column, narrows them by a filter text
 * and leaves the ticks in lstTypesFiled for the caller to read. IsStuffProp picks one of two
 * manager pairs for the title lookup, for every list load and for the editor form. FillGrid is the
 * only path that reloads the list and rebinds the grid, and it runs on load, on each filter
 * keystroke and after the editor closes. Ticks move both ways: CellValueChanged copies the focused
 * row's tick into the list, and FillGrid carries earlier ticks onto the fresh rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SelraRio.BusinessLogic;
using SelraRio.StuffUI;
using Model.Table.Types;
using Janus.Windows.GridEX;
using SharedLibrary;

namespace SelraRio
{
    /// <summary>
    /// Selection dialog over the options of one property; the caller reads lstTypesFiled to find
    /// the ticked ones.
    /// </summary>
    public class TypesList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Passed as an int to the stuff manager and the editors, but as a string to the types
        /// manager.
        /// </summary>
        int PropertyID;
        /// <summary>
        /// Also decides whether the Code column is shown.
        /// </summary>
        bool IsStuffProp;
        /// <summary>
        /// FillGrid assigns a new list here on each reload, so a reference taken before a reload
        /// still points at the old list and misses later ticks.
        /// </summary>
        internal List<TypesFieldRow> lstTypesFiled
        {
            get { return _lstTypesFiled; }
            set { _lstTypesFiled = value; }
        }
        /// <summary>
        /// Both managers are created with the form whichever kind of property is shown; only the
        /// one matching IsStuffProp is used.
        /// </summary>
        TypesManager objTypes = new TypesManager();
        StuffPropItemsManager objStuffPropItems = new StuffPropItemsManager();
        List<TypesFieldRow> _lstTypesFiled = new List<TypesFieldRow>();
        /// <summary>
        /// The form title is the property's name, loaded by ID before the group caption is built
        /// from it.
        /// </summary>
        public TypesList(bool _IsStuffProp, int _PropertyID)
        {
            PropertyID = _PropertyID;
            IsStuffProp = _IsStuffProp;
            InitializeComponent();
            // These lookups run before Load, so an exception here reaches whoever constructs the
            // form rather than the message box in TypesList_Load.
            this.Text = IsStuffProp ? StuffPropertiesManager.GetStuffPropertiesByID(PropertyID).Name :
                GoodPropertyManager.GetPropertiesByID(PropertyID).Name;
            rdsGroupControl1.Text = this.Text + " های مورد نظر خود را جهت اضافه کردن انتخاب کنید";
        }
        private void TypesList_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the managers or the column setup is caught below and shown,
                // and the form stays open.
                FillGrid("");

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error");

            }
            finally
            {
                // Focus goes to the filter box even when loading failed.
                this.ActiveControl = txtFilter;
            }
        }
        private void FillGrid(string filter)
        {
            // Every call replaces the list with a fresh query; ticks made before are carried over,
            // and ticked rows outside the current filter are kept in the list.
            List<TypesFieldRow> ticked = lstTypesFiled.Where(w => w.IsSelected).ToList();
            // Row objects come fresh from the manager, so IsSelected on them starts from whatever
            // the manager sets; the loop below restores ticks.
            lstTypesFiled = IsStuffProp ? objStuffPropItems.GetStuffPropItemsListByPropID(PropertyID, filter) :
                objTypes.GetTypesListByPropID(PropertyID.ToString(), filter);
            foreach (TypesFieldRow r in ticked)
            {
                // Ticks are matched by ID. Example: IDs 3 and 8 ticked, filter "ab" returns rows 3
                // and 5; row 3 is re-ticked, row 8 is appended so its tick survives, row 5 stays
                // as loaded. With an empty filter an unmatched ticked row is dropped.
                TypesFieldRow match = lstTypesFiled.FirstOrDefault(p => p.ID == r.ID);
                if (match != null)
                    match.IsSelected = true;
                else if (filter != "")
                    lstTypesFiled.Add(r);
            }
            // Binding the list directly lets the grid generate one column per public property of
            // TypesFieldRow.
            grdTypes.DataSource = lstTypesFiled;
            // These columns only exist after DataSource is set, and the column names must match
            // TypesFieldRow properties, or the indexer returns null.
            grdViewTypes.Columns["ID"].Visible = false;
            grdViewTypes.Columns["PropID"].Visible = false;
            grdViewTypes.Columns["Visible"].Visible = false;
            // Code is shown only for non-stuff properties.
            if (IsStuffProp)
                grdViewTypes.Columns["Code"].Visible = false;
            else
                grdViewTypes.Columns["Code"].Visible = true;
            grdViewTypes.Columns["Code"].Caption = "کد";
            grdViewTypes.Columns["Code"].VisibleIndex = 0;
            grdViewTypes.Columns["Code"].OptionsColumn.ReadOnly = true;
            grdViewTypes.Columns["Code"].OptionsColumn.AllowEdit = false;

            grdViewTypes.Columns["Name"].Caption = "نام ";
            grdViewTypes.Columns["Name"].VisibleIndex = 1;
            grdViewTypes.Columns["Name"].OptionsColumn.ReadOnly = true;
            grdViewTypes.Columns["Name"].OptionsColumn.AllowEdit = false;
            grdViewTypes.Columns["NameEng"].Caption = "نام لاتين";
            grdViewTypes.Columns["NameEng"].OptionsColumn.ReadOnly = true;
            grdViewTypes.Columns["NameEng"].OptionsColumn.AllowEdit = false;

            
            grdViewTypes.Columns["IsSelected"].Caption = "انتخاب";
            // Count is one past the last index, so the tick column always lands at the far end
            // after Code and Name.
            grdViewTypes.Columns["IsSelected"].VisibleIndex = grdViewTypes.Columns.Count;
            grdViewTypes.Columns["IsSelected"].OptionsColumn.AllowEdit = true;
            // Centred headers are set again on every reload along with the rest of the column
            // layout.
            grdViewTypes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
        private void TypesList_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears ticks and closes, like Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set in InitializeComponent, so Escape reaches this handler even
                // while the grid or filter box has focus.
                foreach (TypesFieldRow r in lstTypesFiled)
                    r.IsSelected = false;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel unticks every row before the form is disposed, so a caller still holding
            // lstTypesFiled sees nothing selected.
            foreach (TypesFieldRow r in lstTypesFiled.Where(w => w.IsSelected).ToList())
            {
                r.IsSelected = false;
            }
            this.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraForm frm = null;
            if (IsStuffProp)
                frm = new StuffUI.BaseStuffPropItems(PropertyID);
            else
                frm = new BaseTypes(PropertyID);

            // The editor's name gets the "_mnu" prefix before it is shown.
            frm.Name = "_mnu" + frm.Name;
            // The editor is modal, so the reload below only runs once it is closed.
            frm.ShowDialog();
            // Reloads after the editor closes so added, renamed or removed options appear; the
            // filter text is not reapplied.
            FillGrid("");
            // The editor is disposed only after the grid is reloaded; if FillGrid throws, this
            // line is not reached.
            frm.Dispose();
            frm = null;
        }

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box also unticks every row, not only those ticked through it.
            if (chkCheckAll.Checked)
            {
                checkOrUncheckAll(true);
            }
            else
            {
                checkOrUncheckAll(false);
            }
        }
        void checkOrUncheckAll(bool aBool)
        {
            // Both the grid cells and the list items are set, so rows hidden by the current filter
            // are not left out of the bound list.
            for (int i = 0; i < grdViewTypes.RowCount; i++)
            {
                // RowCount counts the rows the view currently shows, so this loop reaches only
                // rows in the current filter result.
                grdViewTypes.SetRowCellValue(i, "IsSelected", aBool);
            }
            foreach (var Type in lstTypesFiled)
            {
                Type.IsSelected = aBool;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Accept only ends the dialog (not disposed), so the caller can still read lstTypesFiled and the ticks
            // in it afterwards.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs a new query; an emptied box passes "" and reloads the full list.
            FillGrid(txtFilter.Text);
        }

        private void grdViewTypes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // The changed row is looked up by the focused row's ID, not by e.RowHandle; if no list
            // item has that ID, FirstOrDefault returns null and the assignment throws.
            lstTypesFiled.FirstOrDefault(p => p.ID == Convert.ToInt32(grdViewTypes.GetFocusedRowCellValue("ID").ToString())).IsSelected =
                     Extension.ToBoolean(grdViewTypes.GetFocusedRowCellValue("IsSelected"));
        }

        /// <summary>
        /// components owns the binding source created in InitializeComponent; the grid and other
        /// controls are disposed through the form's own Controls collection by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the handlers: Load, KeyDown, filter
        /// TextChanged, button Clicks, check-all CheckedChanged and the grid's CellValueChanged.
        /// The grid view blocks adding and deleting rows, so the tick column is the only way users
        /// change data here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.typesFieldRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnAccept = new System.Windows.Forms.rdsButton();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.grdTypes = new DevExpress.XtraGrid.GridControl();
            this.grdViewTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typesFieldRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdTypes);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 58);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(632, 439);
            this.rdsGroupControl1.TabIndex = 1;
            // 
            // typesFieldRowBindingSource
            // 
            this.typesFieldRowBindingSource.DataSource = typeof(Model.Table.Types.TypesFieldRow);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::SelraRio.Properties.Resources.edit24;
            this.btnEdit.Location = new System.Drawing.Point(442, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(113, 30);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "ویرایش ویژگی";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SelraRio.Properties.Resources.undo24;
            this.btnCancel.Location = new System.Drawing.Point(368, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Controls.Add(this.imgSearch);
            this.rdsGroupControl2.Controls.Add(this.txtFilter);
            this.rdsGroupControl2.Controls.Add(this.btnAccept);
            this.rdsGroupControl2.Controls.Add(this.btnCancel);
            this.rdsGroupControl2.Controls.Add(this.chkCheckAll);
            this.rdsGroupControl2.Controls.Add(this.btnEdit);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(632, 58);
            this.rdsGroupControl2.TabIndex = 0;
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(305, 30);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(21, 17);
            this.imgSearch.TabIndex = 36;
            this.imgSearch.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(103, 27);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(196, 20);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnAccept
            // 
            this.btnAccept.Image = global::SelraRio.Properties.Resources.accept24;
            this.btnAccept.Location = new System.Drawing.Point(556, 24);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 30);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "تایید";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.AutoSize = true;
            this.chkCheckAll.Location = new System.Drawing.Point(5, 29);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(79, 17);
            this.chkCheckAll.TabIndex = 4;
            this.chkCheckAll.Text = "انتخاب همه";
            this.chkCheckAll.UseVisualStyleBackColor = true;
            this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
            // 
            // grdTypes
            // 
            this.grdTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTypes.Location = new System.Drawing.Point(2, 23);
            this.grdTypes.MainView = this.grdViewTypes;
            this.grdTypes.Name = "grdTypes";
            this.grdTypes.Size = new System.Drawing.Size(628, 414);
            this.grdTypes.TabIndex = 0;
            this.grdTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewTypes});
            // 
            // grdViewTypes
            // 
            this.grdViewTypes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewTypes.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewTypes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewTypes.GridControl = this.grdTypes;
            this.grdViewTypes.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewTypes.Name = "grdViewTypes";
            this.grdViewTypes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewTypes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewTypes.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewTypes.OptionsCustomization.AllowFilter = false;
            this.grdViewTypes.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewTypes.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewTypes.OptionsFilter.AllowFilterEditor = false;
            this.grdViewTypes.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewTypes.OptionsMenu.EnableColumnMenu = false;
            this.grdViewTypes.OptionsMenu.EnableFooterMenu = false;
            this.grdViewTypes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTypes.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewTypes.OptionsView.ShowGroupPanel = false;
            this.grdViewTypes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewTypes_CellValueChanged);
            // 
            // TypesList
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
            this.Name = "TypesList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TypesList";
            this.Load += new System.EventHandler(this.TypesList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TypesList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.typesFieldRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            this.rdsGroupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTypes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnCancel;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.CheckBox chkCheckAll;
        private System.Windows.Forms.rdsButton btnAccept;
        private System.Windows.Forms.PictureBox imgSearch;
        /// <summary>
        /// Public unlike the other controls, so code outside the form can reach the filter box;
        /// changing its Text triggers FillGrid through TextChanged.
        /// </summary>
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.BindingSource typesFieldRowBindingSource;
        private DevExpress.XtraGrid.GridControl grdTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTypes;
    }
}
