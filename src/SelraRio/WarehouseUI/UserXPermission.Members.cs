/*
 * Fills the permission-type and store pickers of all tabs and loads the user list when the form
 * opens, then shows the first tab's users. FillGridPermission reads the type and store pickers of
 * the tab given by pageIndex, loads one page of permissions into lstPS, binds it to that tab's
 * grid and refreshes the tab's users. FillAndOrderSelectedPermissions reorders that same lstPS by
 * its Checked flags. lstPS is the state these methods share, and it is replaced on every reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelraRio.Asset;
using SelraRio.BusinessLogic;
using SharedLibrary.Enum;
using SharedLibrary;
using Utility;
using Utility.Classes;

namespace SelraRio.WarehouseUI
{
    /// <summary>The constructor, state and loaders the pieces of this screen call.</summary>
    public partial class UserXPermission
    {
        readonly PermissionManager objPermission = new PermissionManager(PermissionFormType.Null);
        List<SharedLibrary.User.ViewModel> LstUsers = new List<SharedLibrary.User.ViewModel>();
        readonly List<UserSelect> lstUsers = new List<UserSelect>();
        /// <summary>
        /// Replaced as a whole by FillGridPermission and by reordering, so a grid bound to an older
        /// instance no longer sees later changes.
        /// </summary>
        List<PermissionSelect> lstPS = new List<PermissionSelect>();
        bool FromSearchBtn;

        public UserXPermission()
        {
            InitializeComponent();
        }

        private void UserXPermission_Load(object sender, EventArgs e)
        {
            try
            {
                // One table backs both type pickers, with ID as the value that FillGridPermission
                // reads back through EditValue.
                var dtTypes = objPermission.GetPermissionTypes();
                foreach (var cmb in new[] { cmbPermissionType, cmbPermissionType2 })
                {
                    cmb.Properties.DataSource = dtTypes;
                    cmb.Properties.DisplayMember = "Name";
                    cmb.Properties.ValueMember = "ID";
                }
                // All three store pickers share this list, with StoreID as their value.
                var stores = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, HasFullAccess: true);
                foreach (var cmb in new[] { cmbStore, cmbStore2, cmbStore3 })
                {
                    cmb.Properties.DataSource = stores;
                    cmb.Properties.DisplayMember = "Name";
                    cmb.Properties.ValueMember = "StoreID";
                }
                // Users are fetched once here; FillGridUser(0) then shows them on the first tab.
                LstUsers = new UsersManager().GetUsers(General.ProductID);
                FillGridUser(0);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Loads one page of the permissions of the tab's type (the third tab has none: -1), in the active period of the tab's store, into
        /// lstPS, binds it to the tab's grid and reloads the tab's users.
        /// </summary>
        private void FillGridPermission(int pageIndex, int page, int rowsOfPage)
        {
            // pageIndex 0 reads the first tab's pickers and 1 reads the second; any other value
            // means the third tab, which uses type -1 and cmbStore3. For example, pageIndex 2
            // gives type -1 and the active period of cmbStore3's store.
            var permissionType = pageIndex == 0 ? cmbPermissionType.EditValue.ToInt32() : pageIndex == 1 ? cmbPermissionType2.EditValue.ToInt32() : -1;
            var store = pageIndex == 0 ? cmbStore : pageIndex == 1 ? cmbStore2 : cmbStore3;
            var periodID = General.GetActivePeriodIDByStore(store.EditValue.ToInt32());
            // A null table becomes an empty one, so lstPS ends up empty rather than failing; every
            // new row starts with Checked false.
            var dt = objPermission.GetPermissionForUserXPermission(permissionType, periodID, page, rowsOfPage, false).Item1 ?? new DataTable();
            lstPS = dt.Rows.Cast<DataRow>().Select(r => new PermissionSelect
            {
                PermissionID = r["PermissionID"].ToInt32(),
                PermissionNo = r["PermissionNo"].ToString(),
                PermissionDate = r["PermissionDate"].ToString(),
                FromToName = r["FromToName"].ToString(),
                Comment = r["Comment"].ToString(),
            }).ToList();
            var grid = pageIndex == 0 ? grdPermission : pageIndex == 1 ? grdPermission2 : grdPermission3;
            // The grid is cleared before the new list is bound, so it rebinds even when the list
            // type is the same.
            grid.DataSource = null;
            grid.DataSource = lstPS;
            MakeColumnsNameAndVisibleGrdPermission(pageIndex);
            FillGridUser(pageIndex);
        }

        /// <summary>Puts the checked permissions first; rebinds only when that changes the order.</summary>
        private void FillAndOrderSelectedPermissions(bool checkedFirst)
        {
            // OrderBy is stable, so rows keep their relative order within each group; for example,
            // Checked F,T,F,T with checkedFirst becomes T,T,F,F.
            var ordered = checkedFirst ? lstPS.OrderByDescending(p => p.Checked).ToList() : lstPS.OrderBy(p => p.Checked).ToList();
            // PermissionSelect does not override Equals, so this compares references; an unchanged
            // order skips the rebind.
            if (ordered.SequenceEqual(lstPS))
                return;
            lstPS = ordered;
            grdPermission.DataSource = lstPS;
        }
    }

    /// <summary>A permission row of the users' permission grid; Checked marks the selected ones.</summary>
    public class PermissionSelect
    {
        public int PermissionID { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string FromToName { get; set; }
        public string Comment { get; set; }
        public bool Checked { get; set; }
    }
}
