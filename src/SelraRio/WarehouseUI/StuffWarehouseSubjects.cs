/*
 * Maintains the subject items of one field in a grid with a detail panel below it. Load sets the
 * default mode, fills the grid and reads the user's button permissions. Every action button routes
 * to btn_Click, which checks permission and then switches on the button name. NewMode, EditMode
 * and DefaultMode swap which of the grid and the detail panel is enabled and set EditBool. That
 * flag decides whether Save updates the selected row or inserts one. Selection changes copy the
 * row into the detail fields, while Visible edits in the grid are written straight to the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using rdsControls;
using SelraRio.BusinessLogic;
using Model.View;
using System.Timers;
using SharedLibrary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Maintenance form for the subject items of one field: each item has a name and a Visible
    /// flag, and every load and save is scoped to FieldNameID.
    /// </summary>
    public class StuffWarehouseSubjects : RibbonForm
    {
        /// <summary>
        /// Filled in Load for the current user, product and this form's Name, then consulted on
        /// every button click.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True only between EditMode and the next NewMode or DefaultMode, and Save reads it to
        /// choose between update and insert.
        /// </summary>
        private bool EditBool = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.DataGridView grdMain;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.Label lblNameOfSub;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraEditors.CheckEdit chkVisible;
        /// <summary>
        /// One manager instance serves every load, save, delete and Visible update on this form.
        /// </summary>
        private SelraRio.BusinessLogic.SubjectManager objSubject = new SelraRio.BusinessLogic.SubjectManager();
        /// <summary>
        /// Holds -1 until the constructor stores the caller's value, and every query passes it as a
        /// string.
        /// </summary>
        private int FieldNameID = -1;

        public StuffWarehouseSubjects(int fieldNameID)
        {
            InitializeComponent();
            // Print is hidden and its case in btn_Click does nothing.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Tag = "InVis";
            this.FieldNameID = fieldNameID;
        }
        /// <summary>
        /// DefaultMode runs before the first fill so the grid is enabled and the detail panel
        /// locked when rows appear.
        /// </summary>
        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid(-1);
            // The permission list is loaded after the first fill. Every action button is checked
            // against it by button name in btn_Click.
            lstButtonPermission = new SelraRio.BusinessLogic.ObjectUserManager().GetrdsButtonsPermission(global::Utility.General.CurrentUserID, global::Utility.General.ProductID, this.Name);
        }
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                #region MyRegion
                // Cancel is cleared at the start of every click and set to true only on a
                // permission denial, a failed validation or an exception.
                btnActions.Cancel = false;
                // A sender that is not a SimpleButton throws here, and the catch below then sets
                // Cancel.
                SimpleButton TheButton = (SimpleButton)sender;
                if (global::Utility.General.Instance.GetButtonPermission(lstButtonPermission, TheButton.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", (global::Utility.General.ResManager.GetString("msgErrorTitle")), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }
                // Names not listed here fall through the switch and do nothing.
                switch (TheButton.Name)
                {
                    case "btnNew":
                        #region MyRegion
                        // The fields are reset before the panel is enabled, so a new item starts
                        // with an empty name and Visible checked.
                        ClearTexts();
                        NewMode();
                        #endregion
                        break;
                    case "btnEdit":
                        #region MyRegion
                        // Edit keeps the values FillTexts copied from the current selection.
                        EditMode();
                        #endregion
                        break;
                    case "btnSave":
                        #region MyRegion
                        string strID = "-1";

                        // Outside edit mode EditBool is false, so "-1" is sent as the ID. After
                        // the save, FillGrid(-1) matches no row and keeps the previous selection
                        // index.
                        if (grdMain.Rows.Count > 0 && EditBool == true)
                            strID = grdMain.CurrentRow.Cells["ID"].Value.ToString();

                        Tuple<bool, String>[] lstValidation = ValidateForm();

                        if (lstValidation.Any(a => a.Item1 == false))
                        {
                            rdsMessageBox.Show(global::Utility.General.ResManager.GetString("msgRequiredField") + "\n" +
                                                  String.Join(",", lstValidation.Where(w => w.Item1.IsNullOrEmpty() == false && w.Item1 == false).Select(s => s.Item2).ToArray()),
                                               global::Utility.General.ResManager.GetString("msgErrorTitle"), System.Windows.Forms.MessageBoxButtons.OK,
                                               System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            btnActions.Cancel = true;
                            return;
                        }
                        // Every argument is sent as a string. The name is trimmed and the flag is
                        // the boolean's text form.
                        objSubject.InsertUpdateStuffWarehouseSubjectItems(strID, this.FieldNameID.ToString(),
                            txtName.Text.Trim(),
                            chkVisible.Checked.ToString());

                        // The grid is refilled before DefaultMode so that the restored selection
                        // drives FillTexts while the detail panel is being disabled.
                        FillGrid(strID.ToInt32());
                        DefaultMode();

                        #endregion
                        break;
                    case "btnDelete":
                        #region MyRegion
                        // With no current row, Delete returns without refreshing the grid.
                        if (grdMain.CurrentRow.IsNullOrEmpty())
                        {
                            return;
                        }
                        // The item is deleted by the selected row's ID. The refill with -1 then
                        // keeps the previous selection index.
                        objSubject.DeleteStuffWarehouseSubjectItemsByID(grdMain.CurrentRow.Cells["ID"].Value.ToString());
                        FillGrid(-1);
                        #endregion
                        break;
                    case "btnCancel":
                        #region MyRegion
                        // Cancel drops unsaved detail edits: FillGrid restores the selection, and
                        // the detail fields follow it.
                        DefaultMode();
                        FillGrid(-1);

                        #endregion
                        break;
                    case "btnExcel":
                        #region MyRegion
                        rdsControls.General.Export2Excel(grdMain, false);
                        #endregion
                        break;
                    case "btnPrint":
                        #region MyRegion
                        #endregion
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Opens the detail panel for a new item. EditBool is cleared so Save inserts with ID "-1".
        /// </summary>
        private void NewMode()
        {
            try
            {
                grpDetail.Enabled = true;
                // The grid is disabled while editing so the selection cannot change under the
                // detail fields.
                grdMain.Enabled = false;

                this.EditBool = false;
                txtName.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Returns to browsing, with the grid enabled, the detail panel locked and EditBool
        /// cleared.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                grdMain.Enabled = true;
                grpDetail.Enabled = false;

                this.EditBool = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Opens the detail panel to edit the selected item, and EditBool tells Save to send that
        /// row's ID.
        /// </summary>
        private void EditMode()
        {
            try
            {
                grdMain.Enabled = false;
                grpDetail.Enabled = true;

                this.EditBool = true;
                txtName.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Reloads the items of FieldNameID and restores a selection. IDInsertUpdate of -1 means
        /// the previous position is kept.
        /// </summary>
        private void FillGrid(int IDInsertUpdate)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = objSubject.GetStuffWarehouseSubjectItemsByFieldNameID(this.FieldNameID.ToString());
                // The selected index is read before DataSource is replaced, so the position
                // survives the reload when no row matches IDInsertUpdate.
                int currentRow = global::Utility.General.GetGridSelectedIndex(grdMain);
                grdMain.DataSource = dt;
                // A row whose ID equals IDInsertUpdate takes priority over the saved index, so an
                // edited item stays selected after the reload.
                DataGridViewRow dr = grdMain.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["ID"].Value.ToInt32() == IDInsertUpdate).FirstOrDefault();
                if (dr != null)
                    currentRow = dr.Index;
                global::Utility.General.SetGridSelectedIndex(grdMain, currentRow);

                // The counter shows "0/N" when the saved index is past the end. For example, index
                // 4 with 3 rows gives "0/3", and index 1 of 3 gives "2/3".
                grpDetail.Text = (grdMain.RowCount < currentRow + 1 ? "0" : (currentRow + 1).ToString()) + "/" + grdMain.RowCount.ToString();

                // Column setup runs only when the query returned columns; otherwise the lookups by
                // name below would fail.
                if (grdMain.Columns.Count > 0)
                {
                    grdMain.Columns["ID"].Visible = false;
                    grdMain.Columns["FieldNameID"].Visible = false;

                    grdMain.Columns["Name"].HeaderText = global::Utility.General.ResManager.GetString("PropName");
                    grdMain.Columns["Visible"].HeaderText = global::Utility.General.ResManager.GetString("Visible");

                    // Sixty pixels are reserved and the rest is split 90/10. At a grid width of
                    // 532, Name gets 472*90/100 = 424 and Visible gets 47, with integer
                    // truncation.
                    grdMain.Columns["Name"].Width = (grdMain.Width - 60) * 90 / 100;
                    grdMain.Columns["Visible"].Width = (grdMain.Width - 60) * 10 / 100;

                    grdMain.Columns["Name"].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Visible defaults to checked, the same as the designer's initial value for chkVisible.
        /// </summary>
        private void ClearTexts()
        {
            try
            {
                txtName.Text = "";
                chkVisible.Checked = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Copies the selected row into the detail fields and updates the panel title counter.
        /// </summary>
        private void FillTexts()
        {
            try
            {
                // The name and the Visible flag are copied from the selected row; a null flag
                // shows as checked.
                if (grdMain.SelectedRows.Count > 0)
                {
                    txtName.Text = grdMain.SelectedRows[0].Cells["Name"].Value.ToString();
                    chkVisible.Checked = grdMain.SelectedRows[0].Cells["Visible"].Value.IsNullOrDBNull() ? true : grdMain.SelectedRows[0].Cells["Visible"].Value.ToBoolean();

                    // The total comes from the bound DataTable, which FillGrid always assigns as
                    // the DataSource.
                    grpDetail.Text = (grdMain.SelectedRows[0].Index + 1).ToString() + "/" + ((System.Data.DataTable)grdMain.DataSource).Rows.Count.ToString();

                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Returns one pass/fail and label pair per check, with all slots starting as passed.
        /// </summary>
        private Tuple<bool, string>[] ValidateForm()
        {
            // Slot 0 always passes and only slot 1 carries the Name check. The error message joins
            // the labels of the failing slots, so new checks need their own slot.
            Tuple<bool, string>[] lstValidation = new Tuple<bool, string>[] { new Tuple<bool, string>(true, ""), 
                                                                              new Tuple<bool, string>(true, "") };

            if (txtName.Text.IsNullOrEmpty())
            {
                lstValidation[1] = new Tuple<bool, string>(false, "Name");
            }
            return lstValidation;
        }

        /// <summary>
        /// Inverts the Visible cell in memory when it is clicked. Saving that value is left to
        /// CellValueChanged.
        /// </summary>
        private void grdMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdMain.Columns[e.ColumnIndex].Name == "Visible")
                {
                    // A null or DBNull flag becomes true on the first click; otherwise the stored
                    // value is inverted.
                    grdMain.Rows[e.RowIndex].Cells["Visible"].Value = grdMain.Rows[e.RowIndex].Cells["Visible"].Value.IsNullOrDBNull() ? true : !grdMain.Rows[e.RowIndex].Cells["Visible"].Value.ToBoolean();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Persists a Visible change for one row by its ID, separately from the detail panel and
        /// the Save button.
        /// </summary>
        private void grdMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row. A Visible change is written to the database
                // immediately, outside the Save path, and null values are skipped.
                if (e.RowIndex != -1)
                    if (grdMain.Columns[e.ColumnIndex].Name == "Visible")
                        if (!grdMain.Rows[e.RowIndex].Cells["Visible"].Value.IsNullOrDBNull())
                        {
                            objSubject.UpdateVisibleStuffWarehouseSubjectItemsByID(grdMain.Rows[e.RowIndex].Cells["ID"].Value.ToString(),
                                           grdMain.Rows[e.RowIndex].Cells["Visible"].Value.ToBoolean());
                        }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Opens help for this form through the shared utility.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            #region MyRegion
            global::Utility.General.ShowHelp(this);
            #endregion
        }

        /// <summary>
        /// Disposes the designer container when it exists, then the base form.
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
        /// Builds three docked areas: action buttons on top, the grid filling the middle and the
        /// detail panel at the bottom. The grid is read-only with full-row single selection. All
        /// seven action events go to btn_Click, and the form's Load is wired to AnbarBaseData_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.lblNameOfSub = new System.Windows.Forms.Label();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnActions = new CustomControls.rdsButtons();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.chkVisible);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.lblNameOfSub);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(0, 386);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(536, 51);
            this.grpDetail.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(169, 23);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(199, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // lblNameOfSub
            // 
            this.lblNameOfSub.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblNameOfSub.AutoSize = true;
            this.lblNameOfSub.Location = new System.Drawing.Point(374, 26);
            this.lblNameOfSub.Name = "lblNameOfSub";
            this.lblNameOfSub.Size = new System.Drawing.Size(27, 13);
            this.lblNameOfSub.TabIndex = 0;
            this.lblNameOfSub.Text = "نام :";
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.grdMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(2, 20);
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(532, 311);
            this.grdMain.TabIndex = 0;
            this.grdMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellContentClick);
            this.grdMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellValueChanged);
            this.grdMain.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Controls.Add(this.btnHelp);
            this.rdsGroupControl2.Controls.Add(this.btnActions);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(536, 53);
            this.rdsGroupControl2.TabIndex = 0;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnActions
            // 
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
            this.btnActions.btnCancelText = "انصراف";
            this.btnActions.btnDeleteText = "حذف";
            this.btnActions.btnEditText = "ویرایش";
            this.btnActions.btnExcelText = "اکسل";
            this.btnActions.btnNewText = "جدید";
            this.btnActions.btnNewVisible = true;
            this.btnActions.btnPrintText = "چاپ";
            this.btnActions.btnSaveText = "ذخیره";
            this.btnActions.Cancel = false;
            this.btnActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnActions.HideQuestions = false;
            this.btnActions.IsEditMode = false;
            this.btnActions.Location = new System.Drawing.Point(21, 25);
            this.btnActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(505, 24);
            this.btnActions.TabIndex = 0;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdMain);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 53);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(536, 333);
            this.rdsGroupControl1.TabIndex = 1;
            // 
            // chkVisible
            // 
            this.chkVisible.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkVisible.EditValue = true;
            this.chkVisible.Location = new System.Drawing.Point(119, 24);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Properties.Caption = "فعال";
            this.chkVisible.Size = new System.Drawing.Size(44, 19);
            this.chkVisible.TabIndex = 2;
            // 
            // StuffWarehouseSubjects
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(536, 437);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.rdsGroupControl2);
            this.Controls.Add(this.grpDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "StuffWarehouseSubjects";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
