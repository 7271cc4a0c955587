/*
 * Builds a total permit from permits of one type in a store's active period and lets the user look
 * one up, search its serials or dissolve it. The store combo and the active period derived from it
 * feed every query. The type combo feeds only the list of permits to bundle. BasePermissionID
 * holds the total permit now loaded. Saving or a successful number lookup sets it, and deleting or
 * a failed lookup resets it to -1. Delete and the serial search need it above zero. Button rights
 * are loaded once on Load and checked by the shared save/delete handler before anything else runs.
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
    /// The total (top-level) permit: lists the permits of a type in a store's period that are in
    /// no total permit yet, makes a total permit of the ticked ones, finds one by its number with
    /// the permits it holds, and dissolves it.
    /// </summary>
    public partial class BasePermission : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every data call goes through this one manager, built for the top-level permit type, so
        /// numbering and saving are tied to that type.
        /// </summary>
        private readonly PermissionManager objPermission = new PermissionManager(PermissionFormType.TopLevel);
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// -1 means no total permit is loaded. Only a positive value lets delete and the serial
        /// search run.
        /// </summary>
        private int BasePermissionID = -1;

        public BasePermission()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read from the combo on each access, so it always follows the current store choice.
        /// </summary>
        private int StoreID => cmbStore.SelectedValue.ToInt32();
        /// <summary>
        /// Each read calls General again for the current store. A negative result means the store
        /// has no active period, and btn_Click rejects that case.
        /// </summary>
        private int PeriodID => General.GetActiveAndStatusValidPeriodIDByStore(StoreID);

        private void BasePermission_Load(object sender, EventArgs e)
        {
            try
            {
                // Rights are looked up by the form's Name, so renaming the form changes which
                // button rights apply.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                new WarehouseInOutClass().FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, false, null, true, null, null);
                cmbPermissionType.DisplayMember = "Value";
                cmbPermissionType.ValueMember = "Key";
                // Each Key is the PermissionFormType value for exit, receipt or move.
                // FillPermissions passes the selected Key straight to the server as the type to
                // list.
                cmbPermissionType.DataSource = new[] { new KeyValuePair<int, string>((int)PermissionFormType.Exit, "مجوز خروج"), new KeyValuePair<int, string>((int)PermissionFormType.Receipt, "مجوز ورود"), new KeyValuePair<int, string>((int)PermissionFormType.Move, "مجوز جابه جایی") };
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Shared by btnSave and btnDelete and dispatched on the control's Name. Renaming a button
        /// breaks both the rights check and the switch.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            var button = (Control)sender;
            try
            {
                // The rights check comes first, so a user without access gets the warning even
                // when no store is chosen.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (cmbStore.SelectedValue == null)
                    throw new Exception("ابتدا انبار را انتخاب کنید");
                if (PeriodID < 0)
                    throw new Exception("دوره انبار درجریان نمی باشد");
                switch (button.Name)
                {
                    case "btnSave":
                        // Collects the PermissionID cells of the rows whose Select box is ticked.
                        // For example, ticking the rows with IDs 12 and 15 gives [12, 15].
                        var ids = grdPermission.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Select"].Value.ToBoolean()).Select(r => r.Cells["PermissionID"].Value.ToInt32()).ToList();
                        if (ids.Count == 0)
                            throw new Exception("مجوزی انتخاب نشده است");
                        // The number lookup, the insert of the total permit and every link update
                        // share one transaction. A failure partway through reaches the catch,
                        // which rolls it all back.
                        TransactionManager.BeginTransaction();
                        // The next number is taken for this period and the top-level type inside
                        // the transaction, just before it is used.
                        string no = objPermission.GetLastPermissionNo(PeriodID.ToString(), ((short)PermissionFormType.TopLevel).ToString());
                        // The new total permit is stamped with the current user, today's Persian
                        // date and the active period. The returned ID becomes the loaded total
                        // permit.
                        BasePermissionID = objPermission.SavePermission("-1", no, "-1", General.CurrentUserID.ToString(), DateTime.Now.ToPersianDate(false), "", PeriodID.ToString(), "0",
                            General.ProductID.ToString(), "-1", ((short)PermissionFormType.TopLevel).ToString(), "0");
                        // Links each ticked permit to the new total permit, one call per permit.
                        foreach (var id in ids)
                            objPermission.UpdateBasePermissionID(id, BasePermissionID);
                        TransactionManager.EndTransaction();
                        // After the commit, the number box and the lower grid show the new total
                        // permit. The upper grid is reloaded so the just-linked permits are no
                        // longer offered.
                        txtBasePermissionNo.Text = no;
                        ShowBase();
                        FillPermissions();
                        rdsMessageBox.Show("مجوز کلی شماره " + no + " با موفقیت ثبت شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "btnDelete":
                        if (BasePermissionID <= 0)
                            throw new Exception("مجوز کلی انتخاب نشده است");
                        // The user links of the total permit are removed before the total permit
                        // itself. These two calls run outside any transaction.
                        new UsersManager().DeleteUserXPermissionByBasePermissionID(BasePermissionID);
                        objPermission.UpdateAndDeleteBasePermissionByBasePermissionID(BasePermissionID);
                        // Resets the form to the no-permit state, so a second delete click is
                        // refused by the check above.
                        BasePermissionID = -1;
                        txtBasePermissionNo.Text = "";
                        grdBase.DataSource = null;
                        FillPermissions();
                        break;
                }
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbStore.SelectedValue == null)
                    throw new Exception("ابتدا انبار را انتخاب کنید");
                FillPermissions();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void FillPermissions()
        {
            var dt = objPermission.GetPermissionToCreateBasePermission(cmbPermissionType.SelectedValue.ToInt32(), PeriodID, 1, 1000, false);
            // The grid is filled row by row rather than bound, so old rows must be cleared first.
            grdPermission.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                // Returns "" for a column the result lacks, so the same code works whichever ID
                // column name the server sends.
                string Val(string col) => dt.Columns.Contains(col) ? row[col].ToString() : "";
                // Cell order must match the grid's columns: unticked Select, ID, number, date,
                // from/to name, comment. For example, a table with only an ID column holding 57
                // yields ID 57 here.
                grdPermission.Rows.Add(false, Val("PermissionID") != "" ? Val("PermissionID") : Val("ID"), Val("PermissionNo"), Val("PermissionDate"), Val("FromToName"), Val("Comment"));
            }
        }

        private void ShowBase()
        {
            grdBase.DataSource = objPermission.GetPermissionByBasepermissionID(BasePermissionID.ToString());
        }

        private void txtBasePermissionNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Enter) return;
                // The store is needed because the lookup is scoped by StoreID. A non-numeric text
                // would fail the integer conversion below.
                if (!txtBasePermissionNo.Text.Trim().IsNumeric() || cmbStore.SelectedValue == null)
                {
                    rdsMessageBox.Show("مقدار وارد شده صحیح نمیباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var dt = objPermission.GetPermissionByPermissionNoAndPermissionTypeID(txtBasePermissionNo.Text.Trim().ToInt32(), (short)PermissionFormType.TopLevel, StoreID);
                if (dt.Rows.Count == 0)
                {
                    BasePermissionID = -1;
                    grdBase.DataSource = null;
                    rdsMessageBox.Show("مجوز یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Takes the first matching row's PermissionID, or its ID column when PermissionID
                // is absent.
                BasePermissionID = (dt.Columns.Contains("PermissionID") ? dt.Rows[0]["PermissionID"] : dt.Rows[0]["ID"]).ToInt32();
                ShowBase();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>Finds a serial among the serials of the total permit.</summary>
        private void txtSerial_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Runs only on Enter with a total permit loaded. The lower grid is replaced by the
                // serial search result until ShowBase runs again.
                if (e.KeyCode != Keys.Enter || BasePermissionID <= 0) return;
                grdBase.DataSource = objPermission.GetBasePermissionSerialForTopLevel(BasePermissionID, txtSerial.Text.Trim());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
