/*
 * Shows subject records from SubjectManager in a read-only grid and lets the user add, edit,
 * delete or export them to Excel. On load the form enters default mode, fills the grid and reads
 * the current user's button permissions. Every action button in btnActions is routed to btn_Click,
 * which checks permission and then dispatches on the button's Name. NewMode, EditMode and
 * DefaultMode switch control between the grid and the detail panel, and set the EditBool flag that
 * the save branch reads to choose between insert and update. Selecting a grid row copies its Name
 * cell into the text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utility;

namespace SelraRio.WarehouseUI {
    public class WarehouseSubject6 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region 不不不不不 Variables 不不不不不

        /// <summary>
        /// Null until the Load handler fills it; btn_Click passes it to GetButtonPermission on
        /// every click.
        /// </summary>
        List<Model.View.ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Starts false; set by NewMode and EditMode and read only by the save branch of btn_Click.
        /// </summary>
        bool EditBool = false;

        /// <summary>
        /// One manager instance serves the reads, saves and deletes for the lifetime of the form.
        /// </summary>
        BusinessLogic.SubjectManager objSubject = new BusinessLogic.SubjectManager();
        #endregion

        #region 不不不不不 Constructor 不不不不不

        public WarehouseSubject6()
        {
            // Must run before the btnPrint lines, because btnActions is created inside
            // InitializeComponent.
            InitializeComponent();

            // Print is not offered on this form, so its button is hidden and its caption cleared.
            btnActions.btnPrint.Visible = false;

            btnActions.btnPrint.Text = "";
        }
        #endregion

        #region 不不不不不 Events 不不不不不
        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            // DefaultMode runs before FillGrid, so the grid is enabled and the detail panel locked
            // before the SelectionChanged that FillGrid raises copies the first row into the text
            // box.
            DefaultMode();
            FillGrid();
            // Permissions are keyed by this form's Name, so changing Name in the designer changes
            // which permission set applies.
            lstButtonPermission = new BusinessLogic.ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
            // The label reuses the form's title, so the caption shown next to the text box follows
            // whatever Text the form is opened with.
            lblNameOfSub.Text = this.Text + ":";
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click so a denial or exception from an earlier click does not
                // carry over; it is set back to true on denial and in the catch below.
                btnActions.Cancel = false;
                // Each btnActions click event is wired to this handler in InitializeComponent; a
                // sender of another type would make the cast throw and land in the catch below.
                DevExpress.XtraEditors.SimpleButton myButton = (DevExpress.XtraEditors.SimpleButton)sender;

                // Permission is looked up by the button's Name, so button names must match the
                // names stored in the permission records.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, myButton.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }


                // Dispatch is also by button Name: renaming a button inside btnActions silently
                // drops both its action and its permission check.
                switch (myButton.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        if (grdMain.CurrentRow == null)
                            btnActions.Cancel = true;

                        EditMode();
                        break;
                    case "btnSave":

                        string id;

                        // Id "-1" asks InsertUpdateSubject6 for an insert: used when the grid is
                        // empty or the form is in new mode; otherwise the selected row's ID is
                        // sent so that row is updated.
                        if (grdMain.Rows.Count == 0 || !EditBool)
                        {
                            id = "-1";
                        }
                        else
                        {
                            // With EditBool true and a selected row whose ID cell holds 7, id
                            // becomes "7" and that row is updated. The grid is disabled in edit
                            // mode, so the selection can't change between Edit and Save.
                            id = grdMain.CurrentRow.Cells["ID"].Value.ToString();

                        }

                        objSubject.InsertUpdateSubject6(id, txtSubject.Text);

                        // The grid is reloaded first so the saved row appears, then DefaultMode
                        // re-enables the grid and locks the detail panel.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // Uses the hidden ID cell of the selected row, then reloads the grid so
                        // the deleted row disappears.
                        objSubject.DeleteSubject6ByID(grdMain.CurrentRow.Cells["ID"].Value.ToString());
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Returns to default mode without saving; the reload then raises
                        // SelectionChanged, which overwrites the text box with the selected row's
                        // stored Name.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdMain, false);
                        break;


                }


            }
            catch (Exception ex)
            {
                // Any exception from permission lookup, saving, deleting or export ends here and
                // is handed to HandleException.GetError.
                btnActions.Cancel = true;
                BusinessLogic.HandleException.GetError(ex);
            }
        }
        #endregion

        #region 不不不不不 Methods 不不不不不

        /// <summary>
        /// Grid and detail panel are enabled one at a time; EditBool false makes the next save an
        /// insert.
        /// </summary>
        void NewMode()
        {
            try
            {
                grpDetail.Enabled = true;
                grdMain.Enabled = false;
                EditBool = false;
                txtSubject.Focus();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Leaves EditBool unchanged; only NewMode and EditMode set it.
        /// </summary>
        void DefaultMode()
        {
            try
            {
                grdMain.Enabled = true;
                grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// EditBool true makes the next save update the selected row.
        /// </summary>
        void EditMode()
        {
            try
            {
                grdMain.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;
                txtSubject.Focus();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Replaces the grid's data source with a fresh GetSubject6 result each time, so every call
        /// rereads the stored records.
        /// </summary>
        void FillGrid()
        {
            try
            {
                grdMain.DataSource = objSubject.GetSubject6();
                // Columns exist only after the data source has supplied them; without this guard
                // the "ID" and "Name" indexers would fail on a source with no columns.
                if (grdMain.Columns.Count > 0)
                {
                    // Hidden from view but still read through Cells["ID"] by the save and delete
                    // branches.
                    grdMain.Columns["ID"].Visible = false;
                    grdMain.Columns["Name"].HeaderText = "نام";

                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Empties the subject text box so the detail panel starts blank for a new record.
        /// </summary>
        void ClearTexts()
        {
            try
            {
                txtSubject.Text = "";


            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Also fires when FillGrid replaces the data source, which keeps the text box in step with
        /// the selected row.
        /// </summary>
        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex);
            }
        }

        void FillTexts()
        {
            try
            {
                // CurrentRow is null when the grid has no rows, so the text box then keeps its
                // previous value.
                if (grdMain.CurrentRow != null)
                {
                    // The grid is single-select with full-row selection, so CurrentRow is the one
                    // record the text box reflects.
                    txtSubject.Text = grdMain.CurrentRow.Cells["Name"].Value.ToString();

                }

            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex);
            }

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Owned components, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.DataGridView grdMain;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsTextBox txtSubject;
        private System.Windows.Forms.Label lblNameOfSub;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: the grid's SelectionChanged, the six btnActions
        /// click events and the form's Load. The detail panel starts disabled, and the grid is
        /// read-only, full-row and single-select, with user adding and deleting of rows turned off.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtSubject = new System.Windows.Forms.rdsTextBox();
            this.lblNameOfSub = new System.Windows.Forms.Label();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.txtSubject);
            this.grpDetail.Controls.Add(this.lblNameOfSub);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(0, 383);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(536, 54);
            this.grpDetail.TabIndex = 13;
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtSubject.Location = new System.Drawing.Point(102, 26);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(321, 22);
            this.txtSubject.TabIndex = 26;
            this.txtSubject.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSubject.ValidChar = null;
            // 
            // lblNameOfSub
            // 
            this.lblNameOfSub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNameOfSub.AutoSize = true;
            this.lblNameOfSub.Location = new System.Drawing.Point(429, 29);
            this.lblNameOfSub.Name = "lblNameOfSub";
            this.lblNameOfSub.Size = new System.Drawing.Size(68, 17);
            this.lblNameOfSub.TabIndex = 29;
            this.lblNameOfSub.Text = "نام عنوان :";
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(2, 25);
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(532, 303);
            this.grdMain.TabIndex = 12;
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
            this.rdsGroupControl2.TabIndex = 15;
            this.rdsGroupControl2.Text = "عمليات";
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
            this.btnActions.TabIndex = 15;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.grdMain);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 53);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(536, 330);
            this.rdsGroupControl1.TabIndex = 17;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            // 
            // WarehouseSubject6
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(536, 437);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.rdsGroupControl2);
            this.Controls.Add(this.grpDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "WarehouseSubject6";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AnbarBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
