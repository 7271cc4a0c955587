/*
 * Lets the user tick storage areas in a grid, with a text filter on code, name and English name, a
 * tick-all box, and an Edit button that opens the area editor and reloads. LstFromToArea holds the
 * full list from FromToAreaManager. The grid is bound to filtered copies that share the same item
 * objects, and its checkbox selector writes into each item's IsSelect. Accept hides the form and
 * Cancel clears every tick and disposes it, so a caller reads the choice from LstFromToArea after
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Lists storage areas for multi-selection; the chosen areas are the items in LstFromToArea
    /// with IsSelect set.
    /// </summary>
    public class FromToAreaList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private System.ComponentModel.IContainer components;
        private rdsGroupControl rdsGroupControl2;
        private rdsButton btnAccept;
        private rdsButton btnCancel;
        private CheckBox chkCheckAll;
        private rdsGroupControl rdsGroupControl1;
        private PictureBox imgSearch;
        public rdsTextBox txtFilter;
        private rdsButton btnEdit;
        private DevExpress.XtraGrid.GridControl grdProp;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewProp;

        FromToAreaManager objFromToArea = new FromToAreaManager();
        /// <summary>
        /// Each reload replaces the list object, so callers should read this property after the
        /// form closes rather than keep an earlier reference.
        /// </summary>
        internal List<FromToAreaManager.FromToArea> LstFromToArea { get; private set; } = new List<FromToAreaManager.FromToArea>();

        /// <summary>
        /// True makes the next FillGrid reload from FromToAreaManager; load and Edit set it, and
        /// any filter typing clears it.
        /// </summary>
        bool FirstEnter = true;
        public FromToAreaList()
        {
            InitializeComponent();
        }

        private void FromToAreaList_Load(object sender, EventArgs e)
        {
            // Reset on every load, since filter typing on an earlier showing may have cleared it,
            // so a shown form starts from a freshly loaded list.
            FirstEnter = true;
            FillGrid("");
        }

        private void FillGrid(string filter)
        {
            try
            {
                // Only the first fill reloads from FromToAreaManager; typing sets FirstEnter to
                // false so filtering never discards the user's ticks.
                if (FirstEnter)
                {
                    LstFromToArea = objFromToArea.GetFromToAreaList();
                }
                // The grid gets a new filtered list, but its rows are the same objects as in
                // LstFromToArea, so ticks made while filtered stay on the full list. Empty filter
                // matches every row, since every string contains "".
                grdProp.DataSource = LstFromToArea.Where(w => w.AreaCode.ToUpper().Contains(filter.ToUpper()) || w.AreaName.ToUpper().Contains(filter.ToUpper()) || w.AreaNameEng.ToUpper().Contains(filter.ToUpper())).ToList();
                // Column captions and read-only flags are reapplied on every fill because each new
                // DataSource can regenerate the columns; IsSelect stays editable so the user can
                // tick rows.
                grdViewProp.Columns["AreaID"].Visible = false;
                grdViewProp.Columns["AreaNameEng"].Caption = "نام انگلیسی ";
                grdViewProp.Columns["AreaNameEng"].OptionsColumn.ReadOnly = true;
                grdViewProp.Columns["AreaCode"].Caption = "کد ناحیه ";
                grdViewProp.Columns["AreaCode"].OptionsColumn.ReadOnly = true;
                grdViewProp.Columns["AreaName"].Caption = "نام ناحیه";
                grdViewProp.Columns["AreaName"].OptionsColumn.ReadOnly = true;
                grdViewProp.Columns["IsSelect"].Caption = "انتخاب";
                grdViewProp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                grdViewProp.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Resizes the columns to their content after each rebind.
                grdViewProp.BestFitColumns();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void chkCheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkCheckAll.Checked)
                {
                    // Ticks every area in the full list, including rows hidden by the current
                    // filter.
                    foreach (var item in LstFromToArea)
                    {
                        item.IsSelect = true;
                        // Redraws the grid so the changed IsSelect values show in the checkbox
                        // column.
                        grdViewProp.RefreshData();
                    }
                }
                else
                {
                    // Unticks the full list, including rows the filter hides.
                    foreach (var item in LstFromToArea)
                    {
                        item.IsSelect = false;
                        grdViewProp.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Hides instead of disposing so the caller can still read IsSelect from LstFromToArea
        /// after confirming.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Marks later fills as filter-only, so the ticked list is kept rather than reloaded;
            // typing "A" and then clearing back to "" still shows the same items with their ticks.
            FirstEnter = false;
            FillGrid(txtFilter.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the ticks before disposing lets a caller holding LstFromToArea see that
                // nothing was chosen.
                foreach (var item in LstFromToArea)
                {
                    item.IsSelect = false;
                }
                Dispose();
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FromToArea();
                frm.Name = "CMD" + frm.Name;
                // ShowDialog is modal, so the reload below runs only after the editor closes.
                frm.ShowDialog();
                // Reload from FromToAreaManager so the edited areas show, keeping the current filter.
                FirstEnter = true;
                FillGrid(txtFilter.Text);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// CheckBoxSelectorField binds the grid's selection checkboxes to each item's IsSelect,
        /// which is how ticks reach LstFromToArea; adding and deleting rows, grouping, filtering
        /// and the column menus are off, so the grid only shows and ticks.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.btnAccept = new System.Windows.Forms.rdsButton();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.grdProp = new DevExpress.XtraGrid.GridControl();
            this.grdViewProp = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProp)).BeginInit();
            this.SuspendLayout();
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
            this.rdsGroupControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdsGroupControl2.Size = new System.Drawing.Size(616, 54);
            this.rdsGroupControl2.TabIndex = 13;
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(302, 29);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(17, 20);
            this.imgSearch.TabIndex = 38;
            this.imgSearch.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(101, 29);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(190, 20);
            this.txtFilter.TabIndex = 37;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.ImageOptions.Image = SelraRio.Properties.Resources.accept24;
            this.btnAccept.Location = new System.Drawing.Point(538, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 25);
            this.btnAccept.TabIndex = 14;
            this.btnAccept.Text = "تایید";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImageOptions.Image = SelraRio.Properties.Resources.undo24;
            this.btnCancel.Location = new System.Drawing.Point(327, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 25);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.AutoSize = true;
            this.chkCheckAll.Location = new System.Drawing.Point(5, 27);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(79, 17);
            this.chkCheckAll.TabIndex = 13;
            this.chkCheckAll.Text = "انتخاب همه";
            this.chkCheckAll.UseVisualStyleBackColor = true;
            this.chkCheckAll.Click += new System.EventHandler(this.chkCheckAll_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.ImageOptions.Image = SelraRio.Properties.Resources.edit24;
            this.btnEdit.Location = new System.Drawing.Point(405, 26);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(127, 25);
            this.btnEdit.TabIndex = 39;
            this.btnEdit.Text = "ویرایش نواحی";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdProp);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 54);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(616, 405);
            this.rdsGroupControl1.TabIndex = 14;
            // 
            // grdProp
            // 
            this.grdProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProp.Location = new System.Drawing.Point(2, 23);
            this.grdProp.MainView = this.grdViewProp;
            this.grdProp.Name = "grdProp";
            this.grdProp.Size = new System.Drawing.Size(612, 380);
            this.grdProp.TabIndex = 0;
            this.grdProp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewProp});
            // 
            // grdViewProp
            // 
            this.grdViewProp.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewProp.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewProp.GridControl = this.grdProp;
            this.grdViewProp.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewProp.Name = "grdViewProp";
            this.grdViewProp.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewProp.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewProp.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewProp.OptionsCustomization.AllowFilter = false;
            this.grdViewProp.OptionsCustomization.AllowGroup = false;
            this.grdViewProp.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewProp.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewProp.OptionsFilter.AllowFilterEditor = false;
            this.grdViewProp.OptionsFind.AllowFindPanel = false;
            this.grdViewProp.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewProp.OptionsMenu.EnableColumnMenu = false;
            this.grdViewProp.OptionsMenu.EnableFooterMenu = false;
            this.grdViewProp.OptionsSelection.CheckBoxSelectorField = "IsSelect";
            this.grdViewProp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewProp.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewProp.OptionsView.ShowGroupPanel = false;
            // 
            // FromToAreaList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 459);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.rdsGroupControl2);
            this.Name = "FromToAreaList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FromToAreaList";
            this.Load += new System.EventHandler(this.FromToAreaList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            this.rdsGroupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProp)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer components when disposing is true; Cancel reaches this through
        /// Dispose(), while Accept only hides the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
