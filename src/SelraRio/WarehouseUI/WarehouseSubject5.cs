/*
 * Shows a one-column list of records from SubjectManager in a grid and edits them through a single
 * text box in the detail panel. Every toolbar button of btnActions is routed to btn_Click, which
 * checks the user's permission list loaded at form load and then switches on the button's name.
 * The form switches between a default mode (grid enabled, detail disabled) and new/edit modes
 * (grid disabled, detail enabled). EditBool, set by those modes, decides whether save sends the
 * current row's ID or "-1". Exceptions in each step go to HandleException.GetError and are not
 * rethrown.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseSubject5 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Construct
        public WarehouseSubject5()
        {
            InitializeComponent();
            // The print button is hidden and its text cleared; its click event is not wired to
            // btn_Click, and the switch has no print case.
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Text = "";
        }
        #endregion

        #region Events
        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid();
            // The permission list must be loaded before any toolbar click, because btn_Click reads
            // it on every press.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
            this.lblNameOfSub.Text = this.Text + ":";
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel is cleared on each click and set back to true when access is refused,
                // when Edit finds no current row, or when any step throws.
                btnActions.Cancel = false; 
                // The sender's Name is matched both against the permission list and against the
                // case labels below, so button names must stay "btnNew", "btnEdit" and so on.
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
                if (General.Instance.GetButtonPermission(lstButtonPermission, btn.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        {
                            this.ClearTexts();
                            ClearTexts();
                            NewMode();
                            break;
                        }
                    case "btnEdit":
                        {
                            // With no current row, Cancel is set but EditMode still runs below.
                            if (grdMain.CurrentRow == null)
                            {
                                btnActions.Cancel = true;
                            }
                            EditMode();
                            break;
                        }
                    case "btnSave":
                        {
                            string ID;
                            // Example: after Edit on a three-row grid, EditBool is true and the
                            // selected row's ID is sent. After New, or when the grid is empty,
                            // "-1" is sent instead.
                            if (grdMain.Rows.Count == 0 || EditBool != true)
                                ID = "-1";
                            else
                                ID = grdMain.CurrentRow.Cells["ID"].Value.ToString();
                            objSubject.InsertUpdateSubject5(ID, this.txtSubject.Text);
                            // EditBool is not reset here; the next NewMode or EditMode call sets
                            // it again.
                            FillGrid();
                            DefaultMode();
                            break;
                        }
                    case "btnDelete":
                        {

                            // If there is no current row, CurrentRow is null and the resulting
                            // exception is caught below, which sets Cancel.
                            objSubject.DeleteSubject5ByID(grdMain.CurrentRow.Cells["ID"].Value.ToString());
                            FillGrid();
                            break;
                        }
                    case "btnCancel":
                        {

                            DefaultMode();
                            FillGrid();

                            break;
                        }
                    case "btnExcel":
                        {
                            rdsControls.General.Export2Excel(this.grdMain, false);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                HandleException.GetError(ex, "", "", false);

            }
        }

        private void NewMode()
        {
            try
            {
                this.grpDetail.Enabled = true;
                // Disabling the grid keeps selection changes from overwriting txtSubject while the
                // user types.
                this.grdMain.Enabled = false;
                EditBool = false;
                this.txtSubject.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void DefaultMode()
        {
            try
            {
                this.grdMain.Enabled = true;
                this.grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void EditMode()
        {
            try
            {
                this.grdMain.Enabled = false;
                this.grpDetail.Enabled = true;
                EditBool = true;
                this.txtSubject.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }

        private void FillGrid()
        {
            try
            {

                this.grdMain.DataSource = objSubject.GetSubject5();
                // Column tweaks run only once the data source has produced columns, and they
                // expect columns named "ID" and "Name".
                if (grdMain.Columns.Count > 0)
                {
                    grdMain.Columns["ID"].Visible = false;
                    grdMain.Columns["Name"].HeaderText = "نام";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void ClearTexts()
        {
            try
            {
                this.txtSubject.Text = "";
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

        private void FillTexts()
        {
            try
            {
                // A null current row leaves the text box unchanged; a null Name value throws and
                // is handled by the catch.
                if (grdMain.CurrentRow != null)
                {

                    this.txtSubject.Text = grdMain.CurrentRow.Cells["Name"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }
}
