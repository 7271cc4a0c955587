using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;
using SelraRio.BusinessLogic;
using Logic;
using Model.View;
namespace SelraRio.WarehouseUI
{
    public class StuffsBrowser : BaseFormBrowser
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtFilterStuff = new System.Windows.Forms.rdsTextBox();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.rdsGroupControlTop = new System.Windows.Forms.rdsGroupControl();
            this.rdsLabel1 = new System.Windows.Forms.rdsLabel();
            this.txtPagingCurrentPage = new System.Windows.Forms.rdsTextBox();
            this.btnMoveNextPage = new System.Windows.Forms.rdsButton();
            this.btnMovePreviousPage = new System.Windows.Forms.rdsButton();
            this.btnMoveFirstPage = new System.Windows.Forms.rdsButton();
            this.btnMoveLastPage = new System.Windows.Forms.rdsButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPagingTotalPage = new System.Windows.Forms.rdsLabel();
            this.grdStuffs = new DevExpress.XtraGrid.GridControl();
            this.grdViewStuffs = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterStuff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).BeginInit();
            this.rdsGroupControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagingCurrentPage.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStuffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewStuffs)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SelraRio.Properties.Resources.find16;
            this.pictureBox1.Location = new System.Drawing.Point(895, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 20);
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // 
            // txtFilterStuff
            // 
            this.txtFilterStuff.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilterStuff.Location = new System.Drawing.Point(167, 25);
            this.txtFilterStuff.Name = "txtFilterStuff";
            this.txtFilterStuff.Size = new System.Drawing.Size(722, 20);
            this.txtFilterStuff.TabIndex = 32;
            this.txtFilterStuff.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilterStuff.ValidChar = null;
            this.txtFilterStuff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilterStuff_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas24;
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AfterText;
            this.btnSave.Location = new System.Drawing.Point(88, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 31);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "تایید";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = global::SelraRio.Properties.Resources.delete24;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AfterText;
            this.btnDelete.Location = new System.Drawing.Point(11, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 31);
            this.btnDelete.TabIndex = 47;
            this.btnDelete.Text = "انصراف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // rdsGroupControlTop
            // 
            this.rdsGroupControlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControlTop.Appearance.Options.UseBackColor = true;
            this.rdsGroupControlTop.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControlTop.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControlTop.Controls.Add(this.txtFilterStuff);
            this.rdsGroupControlTop.Controls.Add(this.pictureBox1);
            this.rdsGroupControlTop.Controls.Add(this.btnDelete);
            this.rdsGroupControlTop.Controls.Add(this.btnSave);
            this.rdsGroupControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControlTop.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControlTop.Name = "rdsGroupControlTop";
            this.rdsGroupControlTop.Size = new System.Drawing.Size(918, 56);
            this.rdsGroupControlTop.TabIndex = 48;
            this.rdsGroupControlTop.Text = "انتخاب کالا";
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdsLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdsLabel1.Appearance.Options.UseFont = true;
            this.rdsLabel1.Location = new System.Drawing.Point(445, 8);
            this.rdsLabel1.Name = "rdsLabel1";
            this.rdsLabel1.Size = new System.Drawing.Size(12, 13);
            this.rdsLabel1.TabIndex = 53;
            this.rdsLabel1.Text = "از ";
            // 
            // txtPagingCurrentPage
            // 
            this.txtPagingCurrentPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPagingCurrentPage.EditValue = "1";
            this.txtPagingCurrentPage.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPagingCurrentPage.Location = new System.Drawing.Point(463, 5);
            this.txtPagingCurrentPage.Name = "txtPagingCurrentPage";
            this.txtPagingCurrentPage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagingCurrentPage.Properties.Appearance.Options.UseFont = true;
            this.txtPagingCurrentPage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPagingCurrentPage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPagingCurrentPage.Properties.Mask.EditMask = "n0";
            this.txtPagingCurrentPage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPagingCurrentPage.Size = new System.Drawing.Size(44, 20);
            this.txtPagingCurrentPage.TabIndex = 54;
            this.txtPagingCurrentPage.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPagingCurrentPage.ValidChar = null;
            this.txtPagingCurrentPage.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPagingCurrentPage_EditValueChanging);
            // 
            // btnMoveNextPage
            // 
            this.btnMoveNextPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMoveNextPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMovePreviousItem_Image;
            this.btnMoveNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            this.btnMoveNextPage.Location = new System.Drawing.Point(368, 5);
            this.btnMoveNextPage.Name = "btnMoveNextPage";
            this.btnMoveNextPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveNextPage.TabIndex = 49;
            this.btnMoveNextPage.ToolTip = "بعدی";
            this.btnMoveNextPage.Click += new System.EventHandler(this.btnOfPagination_Click);
            // 
            // btnMovePreviousPage
            // 
            this.btnMovePreviousPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMovePreviousPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMoveNextItem_Image;
            this.btnMovePreviousPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            this.btnMovePreviousPage.Location = new System.Drawing.Point(509, 5);
            this.btnMovePreviousPage.Name = "btnMovePreviousPage";
            this.btnMovePreviousPage.Size = new System.Drawing.Size(20, 20);
            this.btnMovePreviousPage.TabIndex = 50;
            this.btnMovePreviousPage.ToolTip = "قبلی";
            this.btnMovePreviousPage.Click += new System.EventHandler(this.btnOfPagination_Click);
            // 
            // btnMoveFirstPage
            // 
            this.btnMoveFirstPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMoveFirstPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMoveLastItem_Image;
            this.btnMoveFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            this.btnMoveFirstPage.Location = new System.Drawing.Point(535, 5);
            this.btnMoveFirstPage.Name = "btnMoveFirstPage";
            this.btnMoveFirstPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveFirstPage.TabIndex = 52;
            this.btnMoveFirstPage.ToolTip = "اولین";
            this.btnMoveFirstPage.Click += new System.EventHandler(this.btnOfPagination_Click);
            // 
            // btnMoveLastPage
            // 
            this.btnMoveLastPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMoveLastPage.ImageOptions.Image = global::SelraRio.Properties.Resources.btnMoveFirstItem_Image;
            this.btnMoveLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            this.btnMoveLastPage.Location = new System.Drawing.Point(342, 5);
            this.btnMoveLastPage.Name = "btnMoveLastPage";
            this.btnMoveLastPage.Size = new System.Drawing.Size(20, 20);
            this.btnMoveLastPage.TabIndex = 51;
            this.btnMoveLastPage.ToolTip = "آخرین";
            this.btnMoveLastPage.Click += new System.EventHandler(this.btnOfPagination_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPagingTotalPage);
            this.panel1.Controls.Add(this.btnMoveNextPage);
            this.panel1.Controls.Add(this.rdsLabel1);
            this.panel1.Controls.Add(this.btnMoveLastPage);
            this.panel1.Controls.Add(this.txtPagingCurrentPage);
            this.panel1.Controls.Add(this.btnMoveFirstPage);
            this.panel1.Controls.Add(this.btnMovePreviousPage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 335);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 28);
            this.panel1.TabIndex = 55;
            // 
            // lblPagingTotalPage
            // 
            this.lblPagingTotalPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPagingTotalPage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagingTotalPage.Appearance.Options.UseFont = true;
            this.lblPagingTotalPage.Appearance.Options.UseTextOptions = true;
            this.lblPagingTotalPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPagingTotalPage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPagingTotalPage.Location = new System.Drawing.Point(394, 3);
            this.lblPagingTotalPage.Name = "lblPagingTotalPage";
            this.lblPagingTotalPage.Size = new System.Drawing.Size(45, 20);
            this.lblPagingTotalPage.TabIndex = 55;
            // 
            // grdStuffs
            // 
            this.grdStuffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStuffs.Location = new System.Drawing.Point(0, 56);
            this.grdStuffs.MainView = this.grdViewStuffs;
            this.grdStuffs.Name = "grdStuffs";
            this.grdStuffs.Size = new System.Drawing.Size(918, 279);
            this.grdStuffs.TabIndex = 56;
            this.grdStuffs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewStuffs});
            // 
            // grdViewStuffs
            // 
            this.grdViewStuffs.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewStuffs.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewStuffs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewStuffs.GridControl = this.grdStuffs;
            this.grdViewStuffs.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            this.grdViewStuffs.Name = "grdViewStuffs";
            this.grdViewStuffs.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewStuffs.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewStuffs.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewStuffs.OptionsCustomization.AllowFilter = false;
            this.grdViewStuffs.OptionsCustomization.AllowGroup = false;
            this.grdViewStuffs.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewStuffs.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewStuffs.OptionsFilter.AllowFilterEditor = false;
            this.grdViewStuffs.OptionsFind.AllowFindPanel = false;
            this.grdViewStuffs.OptionsFind.AllowMruItems = false;
            this.grdViewStuffs.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewStuffs.OptionsMenu.EnableColumnMenu = false;
            this.grdViewStuffs.OptionsMenu.EnableFooterMenu = false;
            this.grdViewStuffs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewStuffs.OptionsSelection.MultiSelect = true;
            this.grdViewStuffs.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdViewStuffs.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewStuffs.OptionsView.ShowGroupPanel = false;
            this.grdViewStuffs.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grdViewStuffs_SelectionChanged);
            this.grdViewStuffs.DoubleClick += new System.EventHandler(this.grdViewStuffs_DoubleClick);
            // 
            // StuffsBrowser
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(918, 363);
            this.Controls.Add(this.grdStuffs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rdsGroupControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "StuffsBrowser";
            this.Text = "لیست کالا ها";
            this.Load += new System.EventHandler(this.StuffsBrowser_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StuffsBrowser_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterStuff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).EndInit();
            this.rdsGroupControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPagingCurrentPage.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStuffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewStuffs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SelraRio.BusinessLogic.PermissionManager objPermission;
        private DataTable dt = new DataTable();
        List<DevExpress.XtraGrid.Columns.GridColumn> lstColumnsUse = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        List<lstStuffSelectedRow> lstSelectedRowWithPageNo = new List<lstStuffSelectedRow>();
        bool IsLoadingPage = false;

        #region " Properties "
        public string strSQL { get; set; }
        public string strSQLFilter { get; set; }
        public int ColumnsCount = 0;
        int ParametersColCount = 0;
        public int? StoreID = null;
        bool WithoutBatch = false;
        SharedLibrary.Enum.PermissionFormType PermissionFormType = SharedLibrary.Enum.PermissionFormType.FrmOrderList;
        bool ReCalcPagingTotalPage { get; set; }
        #endregion

        #region " Class Constructor "
        public StuffsBrowser(bool _withoutBatch)
        {
            InitializeComponent();
            WithoutBatch = _withoutBatch;
            objPermission = new BusinessLogic.PermissionManager(PermissionFormType);

        }
        #endregion

        #region " Local Method "
        private void StuffsBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                strSQL = objPermission.MakeGoodInfoStuffSQLQuery(StoreID);
                lblPagingTotalPage.Text = objPermission.GetTotalCountOfStuffGoodCodeByPagination(strSQL).ToString();
                dt = TransactionManager.ExecuteQuery(strSQL.Replace(" /*$filter$*/ ", strSQLFilter + objPermission.MakePagination4StuffSQLQuer(1, 12)));
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }
        private void FillGrid()
        {
            try
            {
                grdStuffs.DataSource = dt;
                //Hide all column
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdViewStuffs.Columns)
                {
                    column.Visible = false;
                }
                if (!WithoutBatch)
                {
                    grdViewStuffs.Columns["TotalQty1"].Visible = true;
                    grdViewStuffs.Columns["TotalQty2"].Visible = true;
                    grdViewStuffs.Columns["TotalQty1"].VisibleIndex = 4;
                    grdViewStuffs.Columns["TotalQty2"].VisibleIndex = 5;
                    grdViewStuffs.Columns["TotalQty1"].Caption = "موجودی";
                    grdViewStuffs.Columns["TotalQty2"].Caption = "موجودی واحد فرعی";
                    grdViewStuffs.Columns["TotalQty1"].Tag = true;
                    grdViewStuffs.Columns["TotalQty2"].Tag = true;
                }
                grdViewStuffs.Columns["GoodCode"].Visible = true;
                grdViewStuffs.Columns["GoodCode"].VisibleIndex = 1;
                grdViewStuffs.Columns["GoodCodeName"].Visible = true;
                grdViewStuffs.Columns["GoodCodeName"].VisibleIndex = 2;
                grdViewStuffs.Columns["UnitName"].Visible = true;
                grdViewStuffs.Columns["UnitName"].VisibleIndex = 3;
                grdViewStuffs.Columns["SecUnitName"].Visible = true;
                grdViewStuffs.Columns["SecUnitName"].VisibleIndex = grdViewStuffs.Columns.Count;
                grdViewStuffs.Columns["GoodCode"].Caption = "کد کالا";
                grdViewStuffs.Columns["GoodCodeName"].Caption = "شرح کالا";
                grdViewStuffs.Columns["UnitName"].Caption = "واحد";
                grdViewStuffs.Columns["SecUnitName"].Caption = "واحد فرعی";
                grdViewStuffs.Columns[WithoutBatch ? "ID" : "GoodCodeID"].Tag = true;
                grdViewStuffs.Columns["GoodCode"].Tag = true;
                grdViewStuffs.Columns["GoodCodeName"].Tag = true;
                grdViewStuffs.Columns["UnitName"].Tag = true;
                grdViewStuffs.Columns["SecUnitName"].Tag = true;
                lstColumnsUse.Clear();
                lstColumnsUse = grdViewStuffs.Columns.Where(w => SharedLibrary.Extension.IsNull(w.Tag) == false).ToList();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in lstColumnsUse)
                {
                    col.OptionsColumn.AllowEdit = false;
                }
                this.grdViewStuffs.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      
                this.grdViewStuffs.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }

        }
        private void FilterGrid(int pageNumber)
        {
            try
            {
                strSQLFilter = objPermission.MakeGoodInfoSQLQueryByFilter(txtFilterStuff.Text, true, true, false);
                string strExceptedTotalPageNumberFilterForGetTotalCount = "";

                dt = TransactionManager.ExecuteQuery(strSQL.Replace(" /*$filter$*/ ", strSQLFilter + objPermission.MakePagination4StuffSQLQuer(pageNumber, 12)));
                if (ReCalcPagingTotalPage)
                {
                    var TotalCountResult = objPermission.GetTotalCountOfStuffGoodCodeByPagination(strSQL.Replace(" /*$filter$*/ ", strSQLFilter));
                    strExceptedTotalPageNumberFilterForGetTotalCount = TotalCountResult.ToString();
                    lblPagingTotalPage.Text = strExceptedTotalPageNumberFilterForGetTotalCount.ToString();
                }

                if (dt != null)
                {
                    bool ParamWithoutColumn4PuttingToDataSourceOfgrd = grdViewStuffs.Columns.Count <= 1;
                    IsLoadingPage = true;
                    grdStuffs.DataSource = dt;

                    if (ParamWithoutColumn4PuttingToDataSourceOfgrd && grdViewStuffs.Columns.Count > 1)
                    {
                        FillGrid();
                    }
                    IsLoadingPage = false;
                    if (this.lstSelectedRowWithPageNo.Count > 0)
                    {
                        for (var i = 0; i < grdViewStuffs.RowCount; i++)
                        {
                            if (lstSelectedRowWithPageNo.Any(a => a.ID == SharedLibrary.Extension.ToInt32(grdViewStuffs.GetRowCellValue(i, "GoodCodeID"))))
                            {
                                grdViewStuffs.SelectRow(i);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void StuffsBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Dispose(); this.Hide();
                    return;
                }

                if (e.KeyCode == Keys.Enter)
                {
                    if (txtFilterStuff.IsEditorActive) { }
                    else
                    {
                        CloseWindow();
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("Error:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CloseWindow()
        {
            try
            {
                if (grdViewStuffs.SelectedRowsCount > 0)
                {
                    List<lstStuffSelectedRow> lstTemp = this.lstSelectedRowWithPageNo.ToList();
                    foreach (lstStuffSelectedRow item in lstTemp)
                    {
                        GoodID = item.ID;
                        dt = TransactionManager.ExecuteQuery(strSQL.Replace(" /*$filter$*/ ", string.Format(" AND stuff.ID = {0} ", GoodID)));
                        DataTable dtFilter = new DataTable();
                        dtFilter = dt.Select("GoodCodeID =" + item.ID).CopyToDataTable();

                        Dictionary<string, string> Dic = new Dictionary<string, string>(ParametersColCount);
                        foreach (DataColumn item1 in dtFilter.Columns)
                        {
                            Dic.Add(item1.Caption, dtFilter.Rows[0][item1.Caption].ToString());
                        }
                        foreach (DataColumn col in dtFilter.Columns)
                        {
                            Dic[col.Caption] = ((col.Caption.ToLower() == "qtyreservation" && PermissionFormType == SharedLibrary.Enum.PermissionFormType.PartialOrderWrite) ? "0" : dtFilter.Rows[0][col.Caption].ToString());
                        }
                        Parameters.Add(Dic);
                    }
                }
                this.Hide();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.ToString(), "");
            }

        }
        #endregion

        #region " Control Method"
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                CloseWindow();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("Error:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.Dispose(); this.Hide();
        }
        private void txtFilterStuff_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                try
                {
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        ReCalcPagingTotalPage = true;
                        FilterGrid(1);
                        txtPagingCurrentPage.Text = "1";
                    }
                }
                catch (Exception ex)
                {
                    HandleException.GetError(ex, "", "");
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }

        }
        private void btnOfPagination_Click(object sender, EventArgs e)
        {
            try
            {
                switch ((sender as rdsButton).Name)
                {
                    case "btnMoveNextPage":
                        {
                            txtPagingCurrentPage.Text = (txtPagingCurrentPage.Text.ToInt32() + 1).ToString();
                            break;
                        }
                    case "btnMovePreviousPage":
                        {
                            txtPagingCurrentPage.Text = (txtPagingCurrentPage.Text.ToInt32() - 1).ToString();
                            break;
                        }
                    case "btnMoveFirstPage":
                        {
                            txtPagingCurrentPage.Text = "1";
                            break;
                        }
                    case "btnMoveLastPage":
                        {
                            txtPagingCurrentPage.Text = lblPagingTotalPage.Text;
                            break;
                        }
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }
        private void txtPagingCurrentPage_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if ((e.NewValue.ToInt32() <= 0) ||
                        (lblPagingTotalPage.Text.ToInt32() < e.NewValue.ToInt32()))
                {
                    e.Cancel = true;
                    return;
                }
                FilterGrid(e.NewValue.ToInt32());

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }
        private void grdViewStuffs_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (grdViewStuffs.FocusedRowHandle >= 0)
                {
                    grdViewStuffs.SelectRow(grdViewStuffs.FocusedRowHandle);
                    bool IsSelected = grdViewStuffs.IsRowSelected(grdViewStuffs.FocusedRowHandle);
                    if (IsSelected)
                        CloseWindow();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("Error:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdViewStuffs_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                int RowHandle;
                RowHandle = e.ControllerRow;
                if (e.Action == CollectionChangeAction.Add)
                {
                    if (!this.lstSelectedRowWithPageNo.Exists(x => x.ID == SharedLibrary.Extension.ToInt32(grdViewStuffs.GetRowCellValue(RowHandle, "GoodCodeID"))))
                        this.lstSelectedRowWithPageNo.Add(new lstStuffSelectedRow { ID = SharedLibrary.Extension.ToInt32(grdViewStuffs.GetRowCellValue(RowHandle, "GoodCodeID")), IsSelected = true });
                }
                else if (e.Action == CollectionChangeAction.Remove)
                {
                    this.lstSelectedRowWithPageNo.Remove(this.lstSelectedRowWithPageNo.FirstOrDefault(x => x.ID == SharedLibrary.Extension.ToInt32(grdViewStuffs.GetRowCellValue(RowHandle, "GoodCodeID"))));
                }
                else if (e.Action == CollectionChangeAction.Refresh && !IsLoadingPage)
                {
                    for (var i = 0; i < grdViewStuffs.RowCount; i++)
                    {
                        if (!grdViewStuffs.IsRowSelected(i))
                        {
                            int rowID = SharedLibrary.Extension.ToInt32(grdViewStuffs.GetRowCellValue(i, "GoodCodeID"));
                            lstSelectedRowWithPageNo.RemoveAll(x => x.ID == rowID);
                        }
                    }
                    int[] selectedRowHandles = grdViewStuffs.GetSelectedRows();
                    foreach (int curRow in selectedRowHandles)
                    {
                        int selID = SharedLibrary.Extension.ToInt32(grdViewStuffs.GetRowCellValue(curRow, "GoodCodeID"));
                        if (!this.lstSelectedRowWithPageNo.Exists(x => x.ID == selID))
                            this.lstSelectedRowWithPageNo.Add(new lstStuffSelectedRow { ID = selID, IsSelected = true });
                    }

                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("Error:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private System.Windows.Forms.rdsTextBox txtFilterStuff;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlTop;
        private System.Windows.Forms.rdsLabel rdsLabel1;
        private System.Windows.Forms.rdsTextBox txtPagingCurrentPage;
        private System.Windows.Forms.rdsButton btnMoveNextPage;
        private System.Windows.Forms.rdsButton btnMovePreviousPage;
        private System.Windows.Forms.rdsButton btnMoveFirstPage;
        private System.Windows.Forms.rdsButton btnMoveLastPage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.rdsLabel lblPagingTotalPage;
        private DevExpress.XtraGrid.GridControl grdStuffs;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewStuffs;
    }
}
