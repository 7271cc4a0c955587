/*
 * Runs a stuff permit screen in a fixed order. When the form is shown, it asks for the store (and,
 * for moves, a destination store) and closes if that dialog is cancelled. It then looks up the
 * store's active period, which every action except cancel requires. The action bar drives new,
 * edit, save, delete and cancel. SetEditing switches between editing the header and lines and
 * reading quantities against the lines. PermissionID links everything: saving or finding a permit
 * by number sets it, and loading, reading and deleting read quantities all use it. Saving writes
 * the header and all lines inside one transaction, which any exception rolls back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// Permits for stuff goods (receipt, exit, move between stuff stores): a header with its lines
    /// of goods and quantities, found again by its number, and the quantities read against each
    /// line (with their batch); the stuff twin of WarehouseUI.Permission.
    /// </summary>
    public partial class StuffPermission : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Unlike the other managers, this one is built in the constructor from the form type.
        /// </summary>
        private readonly PermissionManager objPermission;
        private readonly StuffPermissionManager objStuffPermission = new StuffPermissionManager();
        private readonly GoodCodeManager objGoodCode = new GoodCodeManager();
        private readonly StuffBatchManager objStuffBatch = new StuffBatchManager();
        /// <summary>
        /// Only the action bar is disabled by this flag; the read group still follows SetEditing.
        /// </summary>
        private readonly bool IsReadOnly;
        private readonly PermissionFormType PermissionType;
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// -1 means not chosen. DestinationStoreID stays -1 unless a move has a destination, and a
        /// negative period blocks every action except cancel.
        /// </summary>
        private int StoreID = -1, DestinationStoreID = -1, ValidPeriodIDThisStore = -1;
        /// <summary>
        /// A value of 0 or less means no saved permit is on screen. Saving and LoadPermission set
        /// it, and ClearScreen puts it back to -1.
        /// </summary>
        private int PermissionID { get; set; } = -1;
        /// <summary>
        /// Guards the Shown handler so the store dialog runs only once per form.
        /// </summary>
        private bool selectedStore;

        public StuffPermission(bool isReadOnly, PermissionFormType formType)
        {
            InitializeComponent();
            IsReadOnly = isReadOnly;
            PermissionType = formType;
            objPermission = new PermissionManager(formType);
            // Any form type other than receipt or move gets the exit title.
            Text = formType == PermissionFormType.ReciptStuff ? "مجوز ورود کالا" : formType == PermissionFormType.MoveStuff ? "مجوز انتقال کالا" : "مجوز خروج کالا";
        }

        private bool IsMove => PermissionType == PermissionFormType.MoveStuff;

        private void StuffPermission_Load(object sender, EventArgs e)
        {
            try
            {
                // The button rights for this user, product and form name are checked again on
                // every action click.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                btnActions.Enabled = !IsReadOnly;
                // Starts in view mode. With PermissionID still -1, the read group is disabled as
                // well.
                SetEditing(false);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void StuffPermission_Shown(object sender, EventArgs e)
        {
            try
            {
                if (selectedStore) return;
                var frmSelectStore = new SelectStore(IsMove, true);
                // For moves, the destination starts empty; an empty result is stored as -1 below.
                if (IsMove) frmSelectStore.DestinationStoreId = null;
                frmSelectStore.ShowDialog();
                // Only Cancel closes the form; any other dialog result counts as a choice.
                if (frmSelectStore.DialogResult == DialogResult.Cancel)
                {
                    Close();
                    return;
                }
                selectedStore = true;
                // StoreId is read with .Value, so a non-cancel result must carry a store.
                StoreID = frmSelectStore.StoreId.Value;
                DestinationStoreID = frmSelectStore.DestinationStoreId ?? -1;
                lblStore.Text = "انبار : " + frmSelectStore.SelectedStore?.Name + (IsMove ? "   انبار مقصد : " + frmSelectStore.SelectedDestinationStore?.Name : "");
                frmSelectStore.Dispose();
                // A negative period ID here makes btnActions refuse everything except cancel.
                ValidPeriodIDThisStore = General.GetActiveAndStatusValidPeriodIDByStore(StoreID);
                // Moves have no counterpart, and save sends "-1" in its place.
                cmbFromTo.Visible = lblFromTo.Visible = !IsMove;
                if (!IsMove)
                {
                    cmbFromTo.DisplayMember = "Name";
                    cmbFromTo.ValueMember = "ID";
                    cmbFromTo.DataSource = new FromToManager().GetFromTo(General.ProductID, new[] { "ID", "Name" }, StoreID.ToString());
                    // Nothing is preselected, so ValidateForm forces the user to pick a
                    // counterpart.
                    cmbFromTo.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// With editing true, the header and lines are editable and reading is off. With editing
        /// false, reading is on only for a saved permit: for example, ID 12 enables the read group
        /// and -1 disables it.
        /// </summary>
        private void SetEditing(bool editing)
        {
            grpHeader.Enabled = editing;
            grdPermission.ReadOnly = !editing;
            grdPermission.AllowUserToAddRows = editing;
            grpRead.Enabled = !editing && PermissionID > 0;
        }

        /// <summary>
        /// The date, the stores and the period are left as they are. Because PermissionID is reset,
        /// a following SetEditing call disables reading.
        /// </summary>
        private void ClearScreen()
        {
            PermissionID = -1;
            txtPermissionNo.Text = txtComment.Text = "";
            cmbFromTo.SelectedIndex = -1;
            grdPermission.Rows.Clear();
            grdReaded.DataSource = null;
        }

        private void btnActions_OnClick(object sender, EventArgs e)
        {
            var cmd = (DevExpress.XtraEditors.SimpleButton)sender;
            // Cancel is cleared first and set again on every path that refuses or fails, so it
            // only reports this click.
            btnActions.Cancel = false;
            if (!General.Instance.GetButtonPermission(lstButtonPermission, cmd.Name))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnActions.Cancel = true;
                return;
            }
            try
            {
                // Cancel stays available without a valid period, so the user can still leave edit
                // mode.
                if (ValidPeriodIDThisStore < 0 && cmd.Name != "btnCancel")
                {
                    rdsMessageBox.Show("دوره انبار درجریان نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (cmd.Name)
                {
                    case "btnNew":
                        ClearScreen();
                        DateTimeSelectorRequest.Value = DateTime.Now;
                        // Proposes the next number for this period and permit type; the user may
                        // still change it.
                        txtPermissionNo.Text = objPermission.GetLastPermissionNo(ValidPeriodIDThisStore.ToString(), ((short)PermissionType).ToString());
                        SetEditing(true);
                        break;
                    case "btnEdit":
                        if (PermissionID <= 0) { btnActions.Cancel = true; return; }
                        SetEditing(true);
                        break;
                    case "btnSave":
                        // The grid's new-row line is no line of the permit: it goes while the lines are checked and saved.
                        grdPermission.EndEdit();
                        grdPermission.AllowUserToAddRows = false;
                        // A failed check returns to edit mode, which also restores the new-row
                        // line.
                        if (!ValidateForm()) { SetEditing(true); btnActions.Cancel = true; return; }
                        bool isNew = PermissionID <= 0;
                        TransactionManager.BeginTransaction();
                        // A header ID of "-1" asks for a new header. The returned ID is then used
                        // for every line below and kept for later actions.
                        PermissionID = objPermission.SavePermission(isNew ? "-1" : PermissionID.ToString(), txtPermissionNo.Text, IsMove ? "-1" : cmbFromTo.SelectedValue.ToString(),
                            General.CurrentUserID.ToString(), DateTimeSelectorRequest.Text, txtComment.Text, ValidPeriodIDThisStore.ToString(), "0", General.ProductID.ToString(),
                            DestinationStoreID.ToString(), ((short)PermissionType).ToString(), "0");
                        // Each line's returned ID is written back into its cell, so a second save
                        // updates the lines instead of inserting them again; an empty cell sends
                        // "-1".
                        foreach (DataGridViewRow row in grdPermission.Rows)
                            row.Cells["PermissionLineID"].Value = objPermission.SavePermissionLine(row.Cells["PermissionLineID"].Value.IsNullOrEmpty() ? "-1" : row.Cells["PermissionLineID"].Value.ToString(),
                                PermissionID.ToString(), row.Cells["GoodCodeID"].Value.ToString(), row.Cells["Count"].Value.ToString(), General.CurrentUserID.ToString(),
                                row.Cells["Comment"].Value?.ToString() ?? "", "0", "");
                        TransactionManager.EndTransaction();
                        SetEditing(false);
                        rdsMessageBox.Show("شماره مجوز " + txtPermissionNo.Text + " با موفقیت ثبت شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "btnDelete":
                        if (PermissionID <= 0) return;
                        // A permit with read quantities cannot be deleted. The thrown message is
                        // shown by the catch below.
                        if (objStuffPermission.GetCountOfAllStuffPermissionReadedInPermissionByPermissionID(PermissionID.ToString()).ToInt32() > 0)
                            throw new Exception("به دلیل وجود مقدار خوانده شده امکان حذف وجود ندارد");
                        objPermission.DeletePermissionByID(PermissionID.ToString());
                        ClearScreen();
                        SetEditing(false);
                        break;
                    case "btnCancel":
                        // Reloads the saved permit from storage, discarding any unsaved edits; an
                        // unsaved permit is simply cleared.
                        if (PermissionID > 0) LoadPermission(PermissionID); else ClearScreen();
                        SetEditing(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rolling back undoes a half-finished save. The new-row line is then restored to
                // match whether the header is still editable.
                TransactionManager.RollBackTransaction();
                grdPermission.AllowUserToAddRows = grpHeader.Enabled;
                HandleException.GetError(ex, "", "", false);
                btnActions.Cancel = true;
            }
        }

        /// <summary>
        /// Collects every problem into one message instead of stopping at the first. Along the way
        /// it resolves typed good codes to IDs: a row with GoodCode typed and no GoodCodeID, whose
        /// lookup finds ID 57, gets 57 written into GoodCodeID.
        /// </summary>
        private bool ValidateForm()
        {
            var err = new System.Text.StringBuilder();
            if (!IsMove && cmbFromTo.SelectedValue == null)
                err.AppendLine("نام مشتری را وارد نمایید");
            if (txtPermissionNo.Text.Trim() == "")
                err.AppendLine("شماره مجوز را وارد نمایید");
            if (grdPermission.Rows.Count == 0)
                err.AppendLine("لیست کالا خالی می باشد");
            foreach (DataGridViewRow row in grdPermission.Rows)
            {
                if (row.Cells["GoodCodeID"].Value.IsNullOrEmpty())
                {
                    var dt = row.Cells["GoodCode"].Value.IsNullOrEmpty() ? null : objGoodCode.GetGoodCodeByGoodCode(row.Cells["GoodCode"].Value.ToString(), true);
                    if (dt != null && dt.Rows.Count > 0)
                        row.Cells["GoodCodeID"].Value = dt.Rows[0]["ID"];
                    else
                        row.Cells["GoodCode"].ErrorText = "مقداری وارد نشده است";
                }
                // The count must parse as a decimal greater than zero, so "0", "-2" or an empty
                // cell each mark the cell.
                if (!decimal.TryParse(row.Cells["Count"].Value?.ToString(), out decimal count) || count <= 0)
                    row.Cells["Count"].ErrorText = "مقدار وارده نادرست است";
            }
            // A row fails if any of its cells carries error text and either its GoodCodeID is
            // still empty or the error sits in Count.
            if (grdPermission.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => c.ErrorText != "" && (r.Cells["GoodCodeID"].Value.IsNullOrEmpty() || c.OwningColumn.Name == "Count"))))
                err.AppendLine("اطلاعات سطرهای مجوز نادرست است");
            if (err.Length > 0)
            {
                rdsMessageBox.Show(err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void txtPermissionNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Reacts only to Enter, and is ignored while the number of a new, unsaved permit
                // is being typed.
                if (e.KeyCode != Keys.Enter || grpHeader.Enabled && PermissionID <= 0 && btnActions.btnSave.Visible) return;
                if (!txtPermissionNo.Text.Trim().IsNumeric())
                {
                    rdsMessageBox.Show("مقدار وارد شده صحیح نمیباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The search is limited to this permit type and to the store chosen at start.
                var dt = objPermission.GetPermissionByPermissionNoAndPermissionTypeID(txtPermissionNo.Text.Trim().ToInt32(), (short)PermissionType, StoreID);
                if (dt.Rows.Count == 0)
                {
                    rdsMessageBox.Show("مجوز یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The result may name its key column either PermissionID or ID.
                LoadPermission((dt.Columns.Contains("PermissionID") ? dt.Rows[0]["PermissionID"] : dt.Rows[0]["ID"]).ToInt32());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// If no header is found, the screen is left as it was. Otherwise it fills the header, the
        /// lines and the read quantities, and ends in view mode.
        /// </summary>
        private void LoadPermission(int permissionID)
        {
            var header = objPermission.GetPermissionByID(permissionID.ToString());
            if (header.Rows.Count == 0) return;
            ClearScreen();
            PermissionID = permissionID;
            var h = header.Rows[0];
            txtPermissionNo.Text = h["PermissionNo"].ToString();
            txtComment.Text = header.Columns.Contains("Comment") ? h["Comment"].ToString() : "";
            DateTimeSelectorRequest.Text = header.Columns.Contains("PermissionDate") ? h["PermissionDate"].ToString() : "";
            if (!IsMove && header.Columns.Contains("FromToID") && !h["FromToID"].IsNullOrDBNullOrEmpty())
                cmbFromTo.SelectedValue = h["FromToID"].ToInt32();
            foreach (DataRow line in objPermission.GetPermissionLineByPermissionID(permissionID.ToString()).Rows)
            {
                int i = grdPermission.Rows.Add();
                var cells = grdPermission.Rows[i].Cells;
                // Keeping the line ID lets a later save update this line instead of inserting a
                // copy.
                cells["PermissionLineID"].Value = line.Table.Columns.Contains("PermissionLineID") ? line["PermissionLineID"] : line["ID"];
                cells["GoodCodeID"].Value = line["GoodCodeID"];
                var good = objGoodCode.GetGoodCodeByID(line["GoodCodeID"].ToInt32());
                // If the good lookup returns nothing, the raw GoodCodeID is shown as the code.
                cells["GoodCode"].Value = good.Rows.Count > 0 ? good.Rows[0]["GoodCode"] : line["GoodCodeID"];
                cells["Count"].Value = line["Qty"];
                cells["Comment"].Value = line.Table.Columns.Contains("Comment") ? line["Comment"] : "";
            }
            ShowReaded();
            SetEditing(false);
        }

        private void ShowReaded()
        {
            // Always shows the read quantities of the current PermissionID, so PermissionID must
            // be set before this is called.
            grdReaded.DataSource = objStuffPermission.GetStuffPermissionByPermissionIDFull(PermissionID.ToString(), "1", false);
        }

        private void grdPermission_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Rows without a GoodCodeID, such as a newly typed row, keep the previous batch
                // list.
                if (grdPermission.CurrentRow == null || grdPermission.CurrentRow.Cells["GoodCodeID"].Value.IsNullOrEmpty()) return;
                cmbStuffBatch.DisplayMember = "StuffBatchName";
                cmbStuffBatch.ValueMember = "StuffBatchID";
                cmbStuffBatch.DataSource = objStuffBatch.GetStuffBatchByParentID(grdPermission.CurrentRow.Cells["GoodCodeID"].Value.ToString());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>Reads a quantity (of the chosen batch) against the current line.</summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                // A saved permit and a selected line are needed because the line ID is sent with
                // the read.
                if (PermissionID <= 0 || grdPermission.CurrentRow == null)
                    throw new Exception("ابتدا مجوز و سطر آن را انتخاب کنید");
                if (!decimal.TryParse(txtReadQty.Text, out decimal qty) || qty <= 0)
                    throw new Exception("مقدار وارده نادرست است");
                var cells = grdPermission.CurrentRow.Cells;
                string batchID = cmbStuffBatch.SelectedValue?.ToString() ?? "";
                string goodCodeID = cells["GoodCodeID"].Value.ToString();
                // The key joins the good and the batch: good 57 with batch 3 gives "57_3". With no
                // batch it gives "57_", and the flag sent is "True".
                objStuffPermission.InsertStuffPermissionFull(PermissionID, ValidPeriodIDThisStore, goodCodeID + "_" + batchID, "1", txtReadQty.Text, "",
                    cells["PermissionLineID"].Value.ToString(), "0", "", batchID, goodCodeID, (batchID == "").ToString(), "");
                txtReadQty.Text = "";
                ShowReaded();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>Removes the selected read quantity, unless a stuff document already uses it.</summary>
        private void btnDeleteRead_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused.
                if (grdReadedView.FocusedRowHandle < 0) return;
                var row = grdReadedView.GetDataRow(grdReadedView.FocusedRowHandle);
                // Val returns an empty string for a missing column, so the call below works with
                // either result shape.
                string Val(string col) => row.Table.Columns.Contains(col) ? row[col].ToString() : "";
                if (objStuffPermission.CanDeleteStuffPermissionReadedByCheckWareHouseLines(Val("PermissionLineID"), Val("GoodCodeID")).Rows.Count > 0)
                    throw new Exception("به دلیل ثبت سند انبار امکان حذف وجود ندارد");
                // The quantity comes from ReadedQty, or from Qty if that is empty. The batch flag
                // is 1 only when a StuffBatchID is present.
                objStuffPermission.DeleteStuffPermissionReadedFull("1", Val("StuffWarehouseInOutID"), Val("PermissionLineID"), Val("ReadedQty") != "" ? Val("ReadedQty") : Val("Qty"), Val("ReadedQty2"),
                    Val("StuffBatchID") == "" ? 0 : 1, ValidPeriodIDThisStore, Val("GoodCodeID"), Val("StuffBatchID"), "");
                ShowReaded();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>Takes the permits of this kind over from the connected system.</summary>
        private void btnSyncData_Click(object sender, EventArgs e)
        {
            try
            {
                // The import is scoped by user, period, product, store and permit type.
                objStuffPermission.ImportStuffPermission(General.CurrentUserID.ToString(), ValidPeriodIDThisStore.ToString(), General.ProductID.ToString(), StoreID.ToString(), ((short)PermissionType).ToString());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
