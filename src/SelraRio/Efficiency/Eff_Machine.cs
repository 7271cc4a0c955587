/*
 * Shows machine records in a grid with a detail panel above it and a bar of action buttons below.
 * Every action button raises btn_Click, which checks the current user's permission by button name
 * and then switches the form between browse and edit modes, refreshes the grid's column setup,
 * exports to Excel or prints a barcode label. Selecting a grid row copies that row into the text
 * boxes. The Load handler must run before any button click, because it loads the permission list
 * that btn_Click reads.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using System.Data;
using Microsoft.Reporting.WinForms;
using SelraRio.BusinessLogic;
using Model.View;
using System;
using rdsControls;
using General = Utility.General;

namespace SelraRio.Efficiency
{
    /// <summary>
    ///  ماشین  
    /// </summary>
    public class Eff_Machine : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Eff_MachineManager objMachine = new BusinessLogic.Eff_MachineManager();

        /// <summary>
        /// Holds the permissions for the current user, product and this form's Name, which
        /// InitializeComponent sets to "Eff_Machine".
        /// </summary>
        List<ButtonPermission> lstButtonPermission;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private rdsGroupControl grpDetail;
        private rdsTextBox txtName;
        private DataGridView grdMachine;
        private rdsTextBox txtCode;
        private rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnActions;
        private rdsTextBox txtNameEng;
        private rdsButton btnHelp;

        /// <summary>
        /// Builds the controls and wires their events. The rest of the setup waits for the Load
        /// event.
        /// </summary>
        public Eff_Machine()
        {
            InitializeComponent();
        }
        private void Eff_Machine_Load(object sender, EventArgs e)
        {
            // Replaces the designer title "BaseData" at load time.
            base.Text = "ماشین آلات";
            // Starts in browse mode, with the grid enabled and the detail fields locked, and then
            // applies the column setup.
            DefaultMode();
            FillGrid();
            // The permission list is loaded only here, so it stays null until the form's Load
            // event has run. Every action button is checked against it.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, base.Name);
        }
        /// <summary>
        /// One handler serves all seven btnActions click events. The sender's Name picks the
        /// branch, so a button added to btnActions needs a matching case here.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click so a denial or failure from an earlier click does not carry
                // over. It is set back to true below whenever the action is refused or throws.
                btnActions.Cancel = false;
                // The cast assumes the sender is a SimpleButton. Any other sender throws
                // InvalidCastException, and the catch block below handles it.
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
                // Permission is looked up by the button's Name, so the names used in the switch
                // below must match the names stored in the permission records.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    // New empties the fields, unlocks them and puts the cursor in the code box so
                    // a record can be typed from scratch.
                    case "btnNew":
                        {
                            ClearTexts();
                            ClearTexts();
                            NewMode();
                            this.txtCode.Focus();
                            break;
                        }
                    case "btnEdit":
                        {
                            // Edit does not clear the fields, so editing starts from the values
                            // FillTexts copied from the selected row.
                            EditMode();
                            break;
                        }
                    case "btnSave":
                        {
                            // Save reapplies the grid's column setup and returns to browse mode.
                            FillGrid();
                            DefaultMode();
                            break;
                        }
                    case "btnDelete":
                        {
                            FillGrid();
                            break;
                        }
                    case "btnCancel":
                        {
                            // Cancel returns to browse mode. The fields keep whatever was typed
                            // until the next selection change refills them.
                            DefaultMode();
                            FillGrid();
                            break;
                        }
                    case "btnExcel":
                        // The grid is passed as it stands, so the export follows the grid's
                        // columns.
                        rdsControls.General.Export2Excel(this.grdMachine, false);
                        break;
                    case "btnPrint":
                        // The report gets three values: the selected machine's code, its name and
                        // the path of the barcode image.
                        ReportParameter[] Param = new ReportParameter[3];
                        // Needs a selected row. With an empty grid CurrentRow is null and the
                        // print ends in the catch block.
                        Param[0] = new ReportParameter("Code", this.grdMachine.CurrentRow.Cells["MachineCode"].Value.ToString());
                        Param[1] = new ReportParameter("Name", this.grdMachine.CurrentRow.Cells["MachineName"].Value.ToString());
                        // The barcode image path is built from the TEMP environment variable. For
                        // example, TEMP=C:\Temp gives "file:C:\Temp\imgBarcode.jpg".
                        Param[2] = new ReportParameter("imgBarcode", "file:" + Environment.GetEnvironmentVariable("temp") + "\\imgBarcode.jpg", true);

                        List<Barcode_SymbologyClass> lstBarcode = new List<Barcode_SymbologyClass>();
                        Barcode_SymbologyClass objBarcode = new Barcode_SymbologyClass();
                        objBarcode.strBarcodeName = "Barcode";
                        // The label's barcode value is "#EM-" plus the machine's ID, not its code.
                        // For example, MachineID 42 gives "#EM-42".
                        objBarcode.strBarcodeValue = "#EM-" + this.grdMachine.CurrentRow.Cells["MachineID"].Value.ToString();
                        objBarcode.strSymbologyID = 1;
                        lstBarcode.Add(objBarcode);
                        // Run gets the barcode list, the parameters and an empty DataTable, and
                        // prints in Persian.
                        Printing objprn = new Printing();
                        // The label layout is chosen per company through a path relative to the
                        // working directory, for example
                        // ".\Labels\<CompanyName>\Types\TypesLabel.rdlc".
                        objprn.Run(".\\Labels\\" + General.CompanyName + "\\Types\\TypesLabel.rdlc", "", lstBarcode, "", Param, new System.Data.DataTable(), "", rdsTextBox.Languages.Persian, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                this.btnActions.Cancel = true;
                // The message is upper-cased first, so any error text containing "reference" in
                // any case gets the "item is used elsewhere, cannot delete" message. All other
                // errors go to the general handler.
                if (ex.Message.ToUpper().Contains("REFERENCE"))
                {
                    rdsMessageBox.Show("آيتم مورد نظر در قسمت ديگري از \nبرنامه مورد استفاده قرار گرفته است\nبنابراين نمي توان آن را حذف نمود", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    HandleException.GetError(ex, "", "", false);
                }
            }
        }
        /// <summary>
        /// New and edit modes unlock the detail fields and lock the grid, so the selected row
        /// cannot change while the fields are being filled in.
        /// </summary>
        private void NewMode()
        {
            try
            {
                this.grpDetail.Enabled = true;
                this.grdMachine.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Default mode is the reverse: browse the grid, with the detail fields locked.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                this.grdMachine.Enabled = true;
                this.grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Edit mode gives the same control state as new mode. Locking the grid keeps
        /// SelectionChanged from overwriting the fields while they are being edited.
        /// </summary>
        private void EditMode()
        {
            try
            {
                this.grdMachine.Enabled = false;
                this.grpDetail.Enabled = true;
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Configures the columns the grid already has. It runs again after save, delete and
        /// cancel, so the headers and read-only flags are reapplied each time.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Columns are looked up by name. If a column is missing, the lookup throws and the
                // rest of the setup is skipped.
                this.grdMachine.Columns["MachineID"].Visible = false;
                this.grdMachine.Columns["MachineCode"].HeaderText = "كد";
                this.grdMachine.Columns["MachineName"].HeaderText = "نام";
                this.grdMachine.Columns["MachineNameEng"].HeaderText = "نام لاتین";
                this.grdMachine.Columns["IsVisible"].HeaderText = "نمایش";

                // Every column is made read-only first, then IsVisible is reopened, so the
                // visibility flag is the only value editable directly in the grid.
                foreach (DataGridViewColumn column in this.grdMachine.Columns)
                {
                    column.ReadOnly = true;
                }
                this.grdMachine.Columns["IsVisible"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }
        /// <summary>
        /// Only the visible text is cleared. txtCode.Tag keeps the code of the last selected row.
        /// </summary>
        private void ClearTexts()
        {
            try
            {
                this.txtName.Text = "";
                this.txtNameEng.Text = "";
                this.txtCode.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// This handler is wired to grdMachine.SelectionChanged in InitializeComponent. It keeps
        /// the detail fields in step with the current row.
        /// </summary>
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
        private void FillTexts()
        {
            try
            {
                // CurrentRow is null when the grid is empty or has no selection, and in that case
                // the fields keep their previous text.
                if (this.grdMachine.CurrentRow != null)
                {
                    // A DBNull cell gives an empty string. A null Value throws and the catch
                    // reports the error, and any fields already set keep their new text.
                    this.txtCode.Text = this.grdMachine.CurrentRow.Cells["MachineCode"].Value.ToString();
                    // Tag keeps the code as it was loaded, so the original value is still
                    // available after the user edits the text.
                    this.txtCode.Tag = this.grdMachine.CurrentRow.Cells["MachineCode"].Value.ToString();
                    this.txtName.Text = this.grdMachine.CurrentRow.Cells["MachineName"].Value.ToString();
                    this.txtNameEng.Text = this.grdMachine.CurrentRow.Cells["MachineNameEng"].Value.ToString();

                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Runs after any cell edit ends. It checks the column by name, and IsVisible is the only
        /// column that FillGrid leaves editable.
        /// </summary>
        private void grdMachine_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.grdMachine.Columns[e.ColumnIndex].Name == "IsVisible")
                {

                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Opens help for this form through the shared helper.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Releases the components container when disposing and then lets the base form dispose its
        /// controls.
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
        /// Builds the controls. BeginInit and SuspendLayout at the start pair with EndInit and
        /// ResumeLayout at the end, so layout runs once after every property is set. grpDetail
        /// starts disabled, so the form opens in browse mode even before DefaultMode runs. The grid
        /// allows a single full-row selection, which is why the code reads CurrentRow and never a
        /// set of rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.grpDetail = new rdsGroupControl();
            this.txtNameEng = new rdsTextBox();
            this.txtCode = new rdsTextBox();
            this.txtName = new rdsTextBox();
            this.grdMachine = new DataGridView();
            this.rdsGroupControl2 = new rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnHelp = new rdsButton();
            nameLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            nameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(568, 55);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(82, 17);
            nameLabel.TabIndex = 3;
            nameLabel.Text = "نام ماشین  :";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(568, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(81, 17);
            label1.TabIndex = 7;
            label1.Text = "كد ماشین  :";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(568, 82);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(115, 17);
            label2.TabIndex = 8;
            label2.Text = "نام لاتین ماشین  :";
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.btnHelp);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(label2);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(12, 6);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(674, 111);
            this.grpDetail.TabIndex = 13;
            // 
            // txtNameEng
            // 
            this.txtNameEng.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNameEng.Language = rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(35, 79);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(527, 22);
            this.txtNameEng.TabIndex = 9;
            this.txtNameEng.TextType = rdsTextBox.InputType.All;
            this.txtNameEng.ValidChar = null;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCode.Language = rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(314, 25);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(248, 22);
            this.txtCode.TabIndex = 3;
            this.txtCode.TextType = rdsTextBox.InputType.All;
            this.txtCode.ValidChar = null;
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Language = rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(35, 52);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(527, 22);
            this.txtName.TabIndex = 4;
            this.txtName.TextType = rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // grdMachine
            // 
            this.grdMachine.AllowUserToAddRows = false;
            this.grdMachine.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.grdMachine.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMachine.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdMachine.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMachine.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdMachine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdMachine.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMachine.Location = new System.Drawing.Point(11, 119);
            this.grdMachine.MultiSelect = false;
            this.grdMachine.Name = "grdMachine";
            this.grdMachine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdMachine.Size = new System.Drawing.Size(675, 325);
            this.grdMachine.TabIndex = 12;
            this.grdMachine.CellEndEdit += new DataGridViewCellEventHandler(this.grdMachine_CellEndEdit);
            this.grdMachine.SelectionChanged += new EventHandler(this.grdBaseData_SelectionChanged);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Controls.Add(this.btnActions);
            this.rdsGroupControl2.Location = new System.Drawing.Point(11, 448);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(674, 46);
            this.rdsGroupControl2.TabIndex = 15;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // btnActions
            // 
            this.btnActions.Anchor = AnchorStyles.None;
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
            this.btnActions.Location = new System.Drawing.Point(89, 14);
            this.btnActions.Margin = new Padding(0);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(496, 26);
            this.btnActions.TabIndex = 15;
            this.btnActions.btnNew_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnPrint_OnClick += new EventHandler(this.btn_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // Eff_Machine
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(699, 503);
            this.Controls.Add(this.rdsGroupControl2);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grdMachine);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Eff_Machine";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BaseData";
            this.Load += new EventHandler(this.Eff_Machine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
