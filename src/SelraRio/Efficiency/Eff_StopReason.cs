/*
 * Maintains a list of production stop reasons on a Windows Forms screen, with a grid of rows above
 * a detail panel for a code and a name. Every button-bar action goes to one click handler. That
 * handler checks the current user's permission for the button's name, then switches on the name to
 * change mode, reapply the grid's column locks or export the grid to Excel. The mode methods never
 * enable the detail panel and the grid together, and selecting a grid row copies its code and name
 * into the panel. The constructor builds and wires the controls, and Load then sets browsing mode,
 * locks the grid and loads permissions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using Model.View;
using Utility;

namespace SelraRio.Efficiency
{
    public class Eff_StopReason : DevExpress.XtraBars.Ribbon.RibbonForm      
    {
        private System.ComponentModel.IContainer components;
        private rdsGroupControl grpDetail;
        private rdsTextBox txtName;
        private DataGridView grdStopReason;
        private rdsTextBox txtCode;
        private rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons btnActions;
        private rdsButton btnHelp;
        /// <summary>
        /// Null until the Load handler assigns it, so a click before Load would pass null to the
        /// permission check.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission = null;
        private BusinessLogic.Eff_StopReasonManager objStopReason = new BusinessLogic.Eff_StopReasonManager();
        #region Methods


        public Eff_StopReason()
        {
            // Creates the controls and wires every event handler, including Load, so it must run
            // before anything touches the control fields.
            InitializeComponent();
        }

        private void Eff_StopReason_Load(object sender, EventArgs e)
        {
            // Replaces the designer title "BaseData" at run time.
            this.Text = "علل توقف تولید";
            DefaultMode();
            FillGrid();
            // Permissions are loaded last, after the mode and grid setup. They are keyed by
            // this.Name, so renaming the form changes which permissions apply.
            lstButtonPermission = new BusinessLogic.ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Each button-bar event is wired to this handler. A sender that is not a
                // SimpleButton makes this cast throw, and the catch below reports it.
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;
                // The permission lookup is keyed by the button's Name, so the switch labels and
                // the permission entries must use the same names.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Tells the button bar that this action did not go ahead. Return before the
                    // switch so nothing runs without permission.
                    btnActions.Cancel = true;
                    return;
                }

                // A button name with no case here passes the permission check and then does
                // nothing.
                switch (btn.Name)
                {
                    // New empties both fields and unlocks the detail panel, then puts the cursor
                    // in the code box so typing starts there.
                    case "btnNew":
                        ClearTexts();
                        ClearTexts();                        
                        NewMode();
                        txtCode.Focus();
                        break;
                    case "btnEdit":                        
                        EditMode();
                        break;
                    case "btnSave":
                        // Save and Cancel both end in browsing mode with the grid's column locks
                        // reapplied. Save locks first and then switches mode; Cancel switches mode
                        // first.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":                        
                        FillGrid();
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid();                        
                        break;
                    case "btnExcel":
                        // Exports grdStopReason to Excel through the shared helper.
                        rdsControls.General.Export2Excel(grdStopReason, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in an action also marks the button bar's action as cancelled, the
                // same as a permission refusal.
                btnActions.Cancel = true;
                // A message containing "REFERENCE" is taken to mean the row is still referenced
                // elsewhere, so the user gets the "in use, cannot be deleted" message instead of
                // the generic error handler.
                if (ex.Message.ToUpper().Contains("REFERENCE"))
                {
                    rdsMessageBox.Show("آيتم مورد نظر در قسمت ديگري از \nبرنامه مورد استفاده قرار گرفته است\nبنابراين نمي توان آن را حذف نمود", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    BusinessLogic.HandleException.GetError(ex, "", "", false); ;
                }
            }
        }

        /// <summary>
        /// The modes switch between editing the detail fields and browsing the grid. Only one of
        /// the two is ever enabled at a time.
        /// </summary>
        private void NewMode()
        {
            try
            {
                grpDetail.Enabled = true;
                grdStopReason.Enabled = false;
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }

        private void DefaultMode()
        {
            try
            {
                grdStopReason.Enabled = true;
                // Disabling grpDetail also disables the text boxes and the help button inside it,
                // because WinForms disables child controls with their parent.
                grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }

        private void EditMode()
        {
            try
            {
                grdStopReason.Enabled = false;
                grpDetail.Enabled = true;
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }


        /// <summary>
        /// Assigns no data source and loads no rows. It only sets which of the grid's existing
        /// columns the user may edit.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                foreach (DataGridViewColumn colGrd in grdStopReason.Columns)
                {
                    colGrd.ReadOnly = true;
                }
                // Every column is locked first and then only IsVisible is reopened, so visibility
                // is the only value editable in the grid. If the IsVisible column is missing, the
                // indexer throws and the error handler reports it.
                grdStopReason.Columns["IsVisible"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }

        private void ClearTexts()
        {
            try
            {
                // Clears the code and name but leaves txtCode.Tag holding the last selected row's
                // code.
                txtName.Text = "";
                txtCode.Text = "";
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }

        /// <summary>
        /// Each selection change copies the selected row into the detail fields.
        /// </summary>
        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }

        private void FillTexts()
        {
            try
            {
                // CurrentRow is null when the grid has no rows; the text boxes then keep whatever
                // they held.
                if (grdStopReason.CurrentRow != null)
                {
                    // A null cell value throws on ToString and is reported through the handler.
                    txtCode.Text = grdStopReason.CurrentRow.Cells["StopReasonCode"].Value.ToString();
                    // Tag holds the code as it was when the row was selected, so it stays
                    // unchanged while the user edits txtCode.
                    txtCode.Tag = grdStopReason.CurrentRow.Cells["StopReasonCode"].Value.ToString();
                    txtName.Text = grdStopReason.CurrentRow.Cells["StopReasonName"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }

        private void grdStopReason_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdStopReason.Columns[e.ColumnIndex].Name == "IsVisible")
                {
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false); ;
            }
        }

        #endregion Methods

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // btnHelp sits inside grpDetail, so help can only be clicked in New or Edit mode.
            General.ShowHelp(this);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and
            // base.Dispose releases the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls between BeginInit/SuspendLayout and EndInit/ResumeLayout so that
        /// property changes cause no layout passes in between. The grid disallows user-added rows,
        /// so CurrentRow is never a blank new row. Its full-row, single-row selection gives
        /// FillTexts exactly one whole row. grpDetail starts disabled to match DefaultMode, and the
        /// six button-bar events are all wired to btn_Click. The two labels are locals rather than
        /// fields, so no code can reach them later.
        /// </summary>
        private void InitializeComponent()
        {
            Label nameLabel;
            Label label1;
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.grpDetail = new rdsGroupControl();
            this.txtCode = new rdsTextBox();
            this.txtName = new rdsTextBox();
            this.grdStopReason = new DataGridView();
            this.rdsGroupControl2 = new rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnHelp = new rdsButton();
            nameLabel = new Label();
            label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStopReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            nameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(568, 55);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(100, 17);
            nameLabel.TabIndex = 3;
            nameLabel.Text = "نام علت توقف  :";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(568, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(99, 17);
            label1.TabIndex = 7;
            label1.Text = "كد علت توقف  :";
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Controls.Add(this.btnHelp);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(12, 6);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(674, 92);
            this.grpDetail.TabIndex = 13;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCode.Language = rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(314, 23);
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
            this.txtName.Location = new System.Drawing.Point(35, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(527, 22);
            this.txtName.TabIndex = 4;
            this.txtName.TextType = rdsTextBox.InputType.All;
            this.txtName.ValidChar = null;
            // 
            // grdStopReason
            // 
            this.grdStopReason.AllowUserToAddRows = false;
            this.grdStopReason.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            alternatingCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.grdStopReason.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.grdStopReason.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdStopReason.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdStopReason.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdStopReason.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.grdStopReason.DefaultCellStyle = defaultCellStyle;
            this.grdStopReason.Location = new System.Drawing.Point(11, 104);
            this.grdStopReason.MultiSelect = false;
            this.grdStopReason.Name = "grdStopReason";
            this.grdStopReason.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdStopReason.Size = new System.Drawing.Size(675, 340);
            this.grdStopReason.TabIndex = 12;
            this.grdStopReason.CellEndEdit += new DataGridViewCellEventHandler(this.grdStopReason_CellEndEdit);
            this.grdStopReason.SelectionChanged += new EventHandler(this.grdBaseData_SelectionChanged);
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
            this.btnActions.Size = new System.Drawing.Size(467, 26);
            this.btnActions.TabIndex = 15;
            this.btnActions.btnNew_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new EventHandler(this.btn_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // Eff_StopReason
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = ImageLayout.Stretch;
            this.BackgroundImageStore = Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(699, 503);
            this.Controls.Add(this.rdsGroupControl2);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grdStopReason);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Eff_StopReason";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BaseData";
            this.Load += new EventHandler(this.Eff_StopReason_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStopReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
