/*
 * Manages roles and each role's links to FromTo entries. The focused row of the role grid drives
 * the window: focusing a role copies its fields into the detail editors and reloads two in-memory
 * lists for it. _AllFromTos feeds the left grid and lstFromToXRole feeds the right grid. The add
 * and remove buttons only move entries between these lists and mark each link with a RowState.
 * Only the save branch of btnRule_Click writes to the database: it saves the role and, in edit
 * mode with pending link changes, replaces all of that role's links inside one transaction.
 */
using System;
using SharedLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using SelraRio.BusinessLogic;
using Utility.Classes;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class frmRole : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Business-logic managers for roles, FromTo entries and role links; each is created once
        /// per form and reused by every handler.
        /// </summary>
        readonly SelraRio.BusinessLogic.RoleManager objRole = new SelraRio.BusinessLogic.RoleManager();
        readonly SelraRio.BusinessLogic.FromToManager objFromTo = new SelraRio.BusinessLogic.FromToManager();
        readonly SelraRio.BusinessLogic.FromToXRoleManager objFromToXRole = new SelraRio.BusinessLogic.FromToXRoleManager();
        /// <summary>
        /// Rows shown in the left grid for the focused role. Add and remove change this list in
        /// place, so it holds unsaved state until it is reloaded with pReset true.
        /// </summary>
        List<SelraRio.BusinessLogic.FromToManager.clsFromTo> _AllFromTos = new List<FromToManager.clsFromTo>();

        /// <summary>
        /// Links of the focused role, each carrying a RowState: loaded rows are compared against
        /// Unchanged, new ones are Added, and removed loaded ones become Deleted. A reload replaces
        /// the whole list with whatever GetFromToXRoleByRoleID returns.
        /// </summary>
        System.Collections.Generic.IList<SelraRio.BusinessLogic.FromToXRoleManager.clsFromToXRole>
            lstFromToXRole = new BindingList<FromToXRoleManager.clsFromToXRole>();
        /// <summary>
        /// Filled in Role_Load for the current user, product and this form's Name; btnRule_Click
        /// checks every action button against it.
        /// </summary>
        List<Model.View.ButtonPermission> lstButtonPermission;

        /// <summary>
        /// True after RoleEditMode and false after RoleNewMode. Save uses it to choose between
        /// sending the focused role's ID or 0, and to decide whether link changes are written.
        /// </summary>
        bool EditBool;

        public frmRole()
        {
            InitializeComponent();

            // The print action is hidden, and its text is blanked as well, so it never shows among
            // the role actions.
            btnRoleActions.btnPrint.Visible = false;
            btnRoleActions.btnPrint.Text = "";
        }



        /// <summary>
        /// Load order matters. RoleDefaultMode and FillRoleGrid run first so a role row exists to
        /// focus. Permissions are fetched before any button can be used. The two link grids are
        /// then filled from the database for the focused role.
        /// </summary>
        private void Role_Load(object sender, EventArgs e)
        {
            ToolTip ttp = new ToolTip();
            ttp.AutoPopDelay = 5000;
            ttp.InitialDelay = 1000;
            ttp.ReshowDelay = 500;
            ttp.ShowAlways = true;
            ttp.SetToolTip(btnAddFromToToRole, "اضافه نمودن طرف حساب به نقش");
            ttp.SetToolTip(btnDeleteFromToFromRole, "حذف طرف حساب از نقش");

            // All three grids are unbound first, so later bindings start from no columns.
            grdRule.DataSource = null;
            grdFromTo.DataSource = null;
            grdFromToXRole.DataSource = null;

            RoleDefaultMode();
            FillRoleGrid();

            ObjectUserManager objOU = new ObjectUserManager();
            lstButtonPermission = objOU.GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);

            FillFromToGrid(chkFilterWithoutRole.Checked, true);
            FillFromToXRoleGrid(true);
        }

        /// <summary>
        /// Single handler for every button of btnRoleActions; the clicked button's Name picks both
        /// the permission entry and the branch. Errors reach the outer catch, which reports them
        /// through HandleException.
        /// </summary>
        private void btnRule_Click(object sender, EventArgs e)
        {
            SimpleButton btnAction = (SimpleButton)sender;

            int ruleID;

            try
            {
                // Each click starts with Cancel cleared; any branch that stops the action early
                // sets it back to true.
                btnRoleActions.Cancel = false;

                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnAction.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnRoleActions.Cancel = true;
                    return;
                }


                switch (btnAction.Name)
                {
                    case "btnNew":
                        RoleNewMode();
                        break;
                    case "btnEdit":
                        if (grdViewRule.FocusedRowObject == null)
                        {
                            btnRoleActions.Cancel = true;
                            break;
                        }
                        RoleEditMode();
                        break;
                    case "btnSave":
                        // An existing role is updated only in edit mode with a selected row;
                        // otherwise ID 0 is sent, so new mode always saves a new role.
                        if (EditBool && grdViewRule.SelectedRowsCount > 0)
                        {
                            ruleID = (int)grdViewRule.GetFocusedRowCellValue("ID");
                        }
                        else
                        {
                            ruleID = 0;
                        }

                        if (string.IsNullOrEmpty(txtRoleCode.Text.Trim()))
                        {
                            rdsMessageBox.Show("مقدار کد نقش وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            btnRoleActions.Cancel = true;
                            txtRoleCode.Focus();
                            break;
                        }

                        try
                        {
                            SharedLibrary.Role.SaveModel objRule = new SharedLibrary.Role.SaveModel()
                            {
                                ID = ruleID,
                                Code = txtRoleCode.Text.Trim(),
                                Name = txtRole.Text,
                                NameEng = txtRoleEng.Text,
                                Active = chkActive.Checked
                            };

                            // The duplicate-code lookup is skipped only when editing and the code
                            // still equals the original stored in txtRoleCode.Tag. For example,
                            // editing role "R1" without touching its code makes no lookup, while
                            // changing it to "R2" fails if "R2" already exists.
                            if (!EditBool || txtRoleCode.Text.Trim() != txtRoleCode.Tag.ToString().Trim())
                            {
                                SharedLibrary.Role.ViewModel objResult = objRole.GetRoleByCode(txtRoleCode.Text.Trim());

                                if (objResult != null)
                                {
                                    rdsMessageBox.Show("مقدار کد نقش تکراری می باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    btnRoleActions.Cancel = true;
                                    txtRoleCode.Focus();
                                    return;
                                }
                            }

                            // SaveRole and the link replacement below share this transaction; any
                            // exception rolls all of it back in the catch.
                            SelraRio.BusinessLogic.TransactionManager.BeginTransaction();

                            objRole.SaveRole(objRule);

                            // Links are written only in edit mode and only if some entry is not
                            // Unchanged. Example: role 7 loads links to FromTo 3 and 5; the user
                            // removes 5 (now Deleted) and adds 9 (Added, ID 0). Save then deletes
                            // every link of role 7 and inserts (7,3) and (7,9).
                            if (EditBool && lstFromToXRole.Any(a => a.RowState != RowState.Unchanged))
                            {
                                objFromToXRole.DeleteFromToXRoleByRoleID(ruleID);

                                List<FromToXRoleManager.clsFromToXRoleDbModel> lstDbModel = new List<FromToXRoleManager.clsFromToXRoleDbModel>();

                                // Deleted entries are left out, so they stay removed after the
                                // delete-all above; Added and Unchanged ones are rebuilt from
                                // their RoleID and FromToID.
                                foreach (FromToXRoleManager.clsFromToXRole item in lstFromToXRole.Where(w=>w.RowState != RowState.Deleted))
                                {
                                    FromToXRoleManager.clsFromToXRoleDbModel objFromToXRole = new FromToXRoleManager.clsFromToXRoleDbModel();
                                    objFromToXRole = new FromToXRoleManager.clsFromToXRoleDbModel() { RoleID = item.RoleID, FromToID = item.FromToID };

                                    lstDbModel.Add(objFromToXRole);
                                }

                                objFromToXRole.BulkInsertFromToXRole(lstDbModel);

                                // Both link lists are reloaded from the database, which resets
                                // every RowState to what was stored.
                                FillFromToXRoleGrid(true);

                                FillFromToGrid(chkFilterWithoutRole.Checked, true);
                            }

                            FillRoleGrid();

                            RoleDefaultMode();

                            // The transaction is closed only after the grids have been refilled
                            // and the form returned to default mode.
                            SelraRio.BusinessLogic.TransactionManager.EndTransaction();

                        }
                        catch (Exception ex)
                        {
                            // After rollback a new exception carrying only the message is thrown,
                            // so the outer catch sets Cancel and reports it.
                            SelraRio.BusinessLogic.TransactionManager.RollBackTransaction();
                            throw new Exception(ex.Message);
                        }

                        break;
                    case "btnDelete":
                        if (grdViewRule.FocusedRowObject == null)
                            return;
                        // The role is deleted by the focused row's ID converted to a string. A
                        // failure here goes to the outer catch, which leaves Cancel unset for this
                        // button.
                        objRole.DeleteRoleByID(grdViewRule.GetFocusedRowCellValue("ID").ToString());
                        FillRoleGrid();
                        break;
                    case "btnCancel":
                        RoleDefaultMode();
                        FillRoleGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog saveFileDia = new SaveFileDialog();
                        saveFileDia.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        saveFileDia.RestoreDirectory = true;
                        // FilterIndex is 1-based and follows the order in Filter: 1 writes .xlsx
                        // and 2 writes the older .xls format.
                        if (saveFileDia.ShowDialog() == DialogResult.OK)
                            if (saveFileDia.FileName != "")
                                switch (saveFileDia.FilterIndex)
                                {
                                    case 1:
                                        grdViewRule.ExportToXlsx(saveFileDia.FileName);
                                        break;
                                    case 2:
                                        grdViewRule.ExportToXls(saveFileDia.FileName);
                                        break;
                                }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failed action except delete is marked as cancelled.
                if (btnAction.Name != "btnDelete")
                {
                    btnRoleActions.Cancel = true;
                }

                HandleException.GetError(ex, "", "");
            }
        }

        private void ClearRoleTexts()
        {
            txtRole.Text = "";
            txtRoleEng.Text = "";
            // Tag is cleared together with the text, because the save branch compares the code
            // against Tag to detect a changed code.
            txtRoleCode.Tag = txtRoleCode.Text = "";

            this.chkActive.Checked = false;

        }

        /// <summary>
        /// Prepares a blank role: only the detail editors are enabled, the role grid is locked, and
        /// both link panels are disabled. Links can therefore be edited only for a role that
        /// already exists.
        /// </summary>
        private void RoleNewMode()
        {
            try
            {
                ClearRoleTexts();

                grpRuleDetail.Enabled = true;
                grdRule.Enabled = false;

                EditBool = false;

                btnDeleteFromToFromRole.Enabled = false;

                grbFromToXRole.Enabled = false;
                grbFromTo.Enabled = false;
                txtRoleCode.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Browsing state: the role grid is usable while the detail editors, the link panels and
        /// both transfer buttons are disabled. EditBool is left as it was.
        /// </summary>
        private void RoleDefaultMode()
        {
            try
            {
                grdRule.Enabled = true;
                grpRuleDetail.Enabled = false;

                btnAddFromToToRole.Enabled = false;
                btnDeleteFromToFromRole.Enabled = false;

                grbFromToXRole.Enabled = false;
                grbFromTo.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Locks the role grid so the focused role, which the link lists belong to, cannot change
        /// while editing, and enables link transfers. The detail editors are enabled only when the
        /// focused ID is zero or more.
        /// </summary>
        private void RoleEditMode()
        {
            try
            {
                grdRule.Enabled = false;
                grpRuleDetail.Enabled = (int)grdViewRule.GetFocusedRowCellValue("ID") >= 0;
                EditBool = true;

                btnAddFromToToRole.Enabled = true;
                btnDeleteFromToFromRole.Enabled = true;

                grbFromToXRole.Enabled = true;
                grbFromTo.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }

        }
        #region Grid

        /// <summary>
        /// Rebinds the role grid from the database. All columns are hidden first, and only Code,
        /// Name and NameEng are then shown, in that order. A row count appears in the footer under
        /// Name.
        /// </summary>
        void FillRoleGrid()
        {
            try
            {
                this.grdRule.DataSource = objRole.GetRoleList();

                hideAllColumnsOfGrid(grdViewRule);

                // Columns exist only after binding; without this check the lookups by name below
                // would fail on a grid that has none.
                if (grdViewRule.Columns.Count > 0)
                {
                    grdViewRule.Columns["ID"].Visible = false;
                    grdViewRule.Columns["Active"].Visible = false;
                    grdViewRule.Columns["IsSelect"].Visible = false;

                    grdViewRule.Columns["Code"].Caption = "کد نقش";
                    grdViewRule.Columns["Code"].Visible = true;
                    grdViewRule.Columns["Code"].VisibleIndex = 0;

                    grdViewRule.Columns["Name"].Caption = "نام نقش";
                    grdViewRule.Columns["Name"].Visible = true;
                    grdViewRule.Columns["Name"].SummaryItem.SummaryType = SummaryItemType.Count;
                    grdViewRule.Columns["Name"].SummaryItem.DisplayFormat = "تعداد ردیف : {0}";
                    grdViewRule.Columns["Name"].VisibleIndex = 1;

                    grdViewRule.Columns["NameEng"].Caption = "نام لاتین نقش";
                    grdViewRule.Columns["NameEng"].Visible = true;
                    grdViewRule.Columns["NameEng"].VisibleIndex = 2;

                    grdViewRule.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Shows _AllFromTos in the left grid. With pReset true the list is first reloaded for the
        /// focused role using filterWithoutRole; with false the current in-memory list, including
        /// unsaved moves, is shown as it is.
        /// </summary>
        void FillFromToGrid(bool filterWithoutRole, bool pReset = false)
        {
            try
            {
                // Binding a fresh empty list first leaves the grid empty when there is nothing to
                // show. It also makes the later binding of _AllFromTos a change of data source, so
                // the grid picks up rows added or removed in place.
                this.grdFromTo.DataSource = new List<FromToManager.clsFromTo>();

                if (pReset)
                {
                    _AllFromTos = new List<FromToManager.clsFromTo>();

                    // With no focused role this value is null, the cast throws, and the catch
                    // reports it through HandleException.
                    var roleID = (int)this.grdViewRule.GetFocusedRowCellValue("ID");
                    _AllFromTos = objFromTo.GetAnyFromToByRoleID(roleID, filterWithoutRole);
                }

                hideAllColumnsOfGrid(grdViewFromTo);

                if (_AllFromTos.Any())
                {
                    this.grdFromTo.DataSource = _AllFromTos;

                    hideAllColumnsOfGrid(grdViewFromTo);

                    grdViewFromTo.Columns["Code"].Caption = "کد";
                    grdViewFromTo.Columns["Code"].Visible = true;
                    grdViewFromTo.Columns["Code"].Width = 60;
                    grdViewFromTo.Columns["Code"].OptionsColumn.FixedWidth = true;

                    grdViewFromTo.Columns["Name"].Caption = "نام فارسی";
                    grdViewFromTo.Columns["Name"].Visible = true;
                    grdViewFromTo.Columns["Name"].SummaryItem.SummaryType = SummaryItemType.Count;
                    grdViewFromTo.Columns["Name"].SummaryItem.DisplayFormat = "تعداد ردیف : {0}";

                    this.grdViewFromTo.Appearance.GroupPanel.TextOptions.HAlignment =
                    HorzAlignment.Center;

                    grdViewFromTo.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }

        }

        /// <summary>
        /// Hides every column of the view; the fill methods then show only the columns they name,
        /// so any other property of the bound type stays out of view.
        /// </summary>
        void hideAllColumnsOfGrid(GridView gridView)
        {
            try
            {
                foreach (GridColumn col in gridView.Columns)
                {
                    col.Visible = false;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Shows the links in the right grid, reloading them for the focused role when pReset is
        /// true.
        /// </summary>
        void FillFromToXRoleGrid(bool pReset = false)
        {
            try
            {
                if (pReset)
                {
                    // Clears the old list before it is replaced, so entries left over from the
                    // previous role are dropped.
                    lstFromToXRole.Clear();

                    int roleID = (int)grdViewRule.GetFocusedRowCellValue("ID");
                    lstFromToXRole = objFromToXRole.GetFromToXRoleByRoleID(roleID);
                }

                // The grid is bound to a filtered copy without Deleted entries. Its row handles
                // therefore refer to that copy, and the remove handler has to find each entry
                // again in lstFromToXRole.
                grdFromToXRole.DataSource = lstFromToXRole.Where(w=>w.RowState != RowState.Deleted).ToList();

                hideAllColumnsOfGrid(grdViewFromToXRole);

                if (grdViewFromToXRole.Columns.Count > 0)
                {
                    grdViewFromToXRole.Columns["ID"].Visible = false;
                    grdViewFromToXRole.Columns["RoleID"].Visible = false;

                    grdViewFromToXRole.Columns["FromToID"].Visible = false;

                    grdViewFromToXRole.Columns["RoleCode"].Visible = false;
                    grdViewFromToXRole.Columns["RoleTitle"].Visible = false;

                    grdViewFromToXRole.Columns["FromToCode"].Caption = "کد";
                    grdViewFromToXRole.Columns["FromToTitle"].Caption = "نام طرف حساب";
                    grdViewFromToXRole.Columns["FromToTitle"].SummaryItem.SummaryType = SummaryItemType.Count;
                    grdViewFromToXRole.Columns["FromToTitle"].SummaryItem.DisplayFormat = "تعداد ردیف : {0}";

                    grdViewFromToXRole.Columns["FromToCode"].Visible = true;
                    grdViewFromToXRole.Columns["FromToTitle"].Visible = true;

                    this.grdViewFromToXRole.Appearance.GroupPanel.TextOptions.HAlignment =
                    HorzAlignment.Center;

                    grdViewFromToXRole.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Moving to another role copies its fields into the editors and reloads both link lists
        /// from the database. This discards any unsaved link changes made for the previous role.
        /// </summary>
        private void grdViewRole_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                if (e.Row != null)
                {
                    SelraRio.BusinessLogic.RoleManager.clsRole item = grdViewRule.FocusedRowObject as SelraRio.BusinessLogic.RoleManager.clsRole;
                    // The loaded code is also kept in Tag, as the save branch's reference for
                    // whether the code was changed.
                    txtRoleCode.Tag = txtRoleCode.Text = item.Code;
                    txtRole.Text = item.Name;
                    txtRoleEng.Text = item.NameEng;
                    chkActive.Checked = item.Active;

                    FillFromToGrid(chkFilterWithoutRole.Checked, true);
                    FillFromToXRoleGrid(true);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
            finally
            {
                // Runs in finally, so the wait cursor is reset even when a reload fails.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Moves the selected left-grid rows onto the focused role in memory only; nothing is saved
        /// until the save action runs. Both grids must have a selection, otherwise nothing happens.
        /// </summary>
        private void btnAddFromToToRole_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdViewFromTo.SelectedRowsCount > 0 && grdViewRule.SelectedRowsCount > 0)
                {
                    int RoleID = (int)this.grdViewRule.GetFocusedRowCellValue("ID");
                    string RoleCode = this.grdViewRule.GetFocusedRowCellValue("Code").ToString();
                    string RoleTitle = this.grdViewRule.GetFocusedRowCellValue("Name").ToString();

                    foreach (int item in grdViewFromTo.GetSelectedRows())
                    {
                        int FromToID = this.grdViewFromTo.GetRowCellValue(item, "ID").ToInt32();
                        string FromToTitle = this.grdViewFromTo.GetRowCellValue(item, "Name").ToString();
                        string FromToCode = this.grdViewFromTo.GetRowCellValue(item, "Code").ToString();

                        // A pair already in the list is not added again; its state is set back to
                        // Unchanged, which undoes an earlier removal of a loaded link.
                        FromToXRoleManager.clsFromToXRole obj = this.lstFromToXRole.FirstOrDefault(x => x.RoleID == RoleID && x.FromToID == FromToID);

                        if (obj == null)
                        {
                            // A new link gets ID 0 and state Added; the remove handler matches on
                            // that ID 0 together with the role and FromTo IDs.
                            lstFromToXRole.Add(new FromToXRoleManager.clsFromToXRole()
                            {
                                ID = 0,
                                FromToID = FromToID,
                                RoleID = RoleID,
                                RoleCode=RoleCode,
                                RoleTitle=RoleTitle,
                                FromToCode=FromToCode,
                                FromToTitle=FromToTitle,
                                RowState=RowState.Added
                            });
                        }
                        else
                        {
                            obj.RowState = RowState.Unchanged;
                        }

                        SelraRio.BusinessLogic.FromToManager.clsFromTo objRemove = new FromToManager.clsFromTo();
                         objRemove = _AllFromTos.FirstOrDefault(x => x.ID == FromToID);

                        // The moved entry leaves the left list, so it cannot be added twice until
                        // it is removed from the role again.
                        _AllFromTos.Remove(objRemove);
                    }

                    // Both grids are refreshed from memory with pReset false, keeping the pending
                    // changes.
                    FillFromToGrid(chkFilterWithoutRole.Checked, false);
                    FillFromToXRoleGrid(false);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Reverses an add for each selected right-grid row: the FromTo goes back into _AllFromTos,
        /// and the link is either dropped or marked for deletion.
        /// </summary>
        private void btnDeleteFromToFromRole_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdViewFromToXRole.SelectedRowsCount > 0)
                {
                    foreach (int item in grdViewFromToXRole.GetSelectedRows())
                    {
                        int ID = this.grdViewFromToXRole.GetRowCellValue(item, "ID").ToInt32();
                        int RoleID = this.grdViewFromToXRole.GetRowCellValue(item, "RoleID").ToInt32();
                        int FromToID = this.grdViewFromToXRole.GetRowCellValue(item, "FromToID").ToInt32();

                        // The entry is found by ID, role and FromTo together. Unsaved links all
                        // share ID 0, so the role and FromTo IDs are what tell them apart.
                        SelraRio.BusinessLogic.FromToXRoleManager.clsFromToXRole obj = this.lstFromToXRole.FirstOrDefault(x => x.ID == ID && x.RoleID == RoleID && x.FromToID == FromToID);

                        _AllFromTos.Add(new FromToManager.clsFromTo(){ID=obj.FromToID, Code=obj.FromToCode, Name= obj.FromToTitle});

                        // An Added link was never stored and is dropped outright. A loaded link is
                        // kept but marked Deleted, which hides it from the grid and, in edit mode,
                        // makes save leave it out of the reinsert.
                        if (obj.RowState == RowState.Added)
                        {
                            lstFromToXRole.Remove(obj);
                        }
                        else
                        {
                            obj.RowState = RowState.Deleted;
                        }
                    }

                    FillFromToXRoleGrid(false);
                    FillFromToGrid(chkFilterWithoutRole.Checked, false);
                }
            }
            catch(Exception ex)
            {
                HandleException.GetError(ex, "", "");
            }
        }

        /// <summary>
        /// Enter rebinds the links from memory (pReset defaults to false), so pending changes
        /// survive.
        /// </summary>
        private void txtFromToXRoleFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FillFromToXRoleGrid();
            }
        }

        /// <summary>
        /// Enter rebinds the left grid from _AllFromTos without querying the database.
        /// </summary>
        private void txtFromToFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FillFromToGrid(chkFilterWithoutRole.Checked);
            }
        }

        

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Handled while the value is still changing, so a refusal can keep the old value. Any link
        /// not Unchanged counts as unsaved work and triggers the prompt; answering No cancels the
        /// change.
        /// </summary>
        private void chkFilterWithoutRole_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (lstFromToXRole.Any(a => a.RowState != RowState.Unchanged))
            {
                if (rdsMessageBox.Show("تغییرات ذخیره نشده حذف خواهند شد. آیا مایل به ادامه هستید؟", "توجه",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Checked still holds the old value at this point, so the new filter value is taken
            // from e.NewValue. Both lists are then reloaded, which drops the pending changes the
            // user just agreed to lose.
            FillFromToGrid(e.NewValue.ToBoolean(), true);
            FillFromToXRoleGrid(true);
        }
    }
}
