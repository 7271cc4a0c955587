/*
 * Lists permissions of one type and period in a read-only grid, and the user picks one with the
 * select button or a double click. Load fetches rows by document type when DocTypeID is positive
 * and through the user-to-permission query otherwise. It then narrows them to the destination
 * store when one is given. A pick copies the focused row's columns and closes the browser; Escape
 * closes without setting anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Picks a permission of the given type and period (of a document type when DocTypeID is
    /// given). The pick comes back in GridPermissionInfo and PermissionID (0: none); ChekEscp is
    /// true when the browser was left without a pick.
    /// </summary>
    public class PermissionBrowser : BaseFormBrowser
    {
        private readonly PermissionManager objPermission;
        private readonly System.Windows.Forms.rdsButton btnSelect = new System.Windows.Forms.rdsButton();
        private readonly GridControl grdPermission = new GridControl();
        private readonly GridView grdViewPermission = new GridView();
        private readonly int PeriodID, DocTypeID;
        private readonly int? DestinationStoreID;
        private readonly PermissionFormType PermissionType;

        public GridPermission GridPermissionInfo { get; private set; }
        public int PermissionID { get; private set; }
        /// <summary>
        /// Starts true and is cleared only by a successful pick, so any other way of closing counts
        /// as an escape.
        /// </summary>
        public bool ChekEscp { get; private set; } = true;
        public bool FromStuff { get; set; }

        public PermissionBrowser(int _PeriodID, int? _DestinationStoreID, string _Name, bool _MultiSelect, PermissionFormType _PermissionType,
            int _FromToID = -1, string _PermissionNo = "", string _FromDate = "", string _ToDate = "", bool _OnlyNotDrafted = false, int DocTypeID = 0)
        {
            PeriodID = _PeriodID;
            DestinationStoreID = _DestinationStoreID;
            PermissionType = _PermissionType;
            this.DocTypeID = DocTypeID;
            objPermission = new PermissionManager(_PermissionType);
            Name = _Name;
            Text = "فهرست مجوزها";
            StartPosition = FormStartPosition.Manual;
            Size = new System.Drawing.Size(800, 400);
            RightToLeft = RightToLeft.Yes;
            // KeyPreview lets the form's KeyDown see Escape even while the grid has focus.
            KeyPreview = true;

            btnSelect.Text = "انتخاب";
            btnSelect.Dock = DockStyle.Bottom;
            btnSelect.Click += btnSelect_Click;
            grdPermission.Dock = DockStyle.Fill;
            grdPermission.MainView = grdViewPermission;
            grdViewPermission.GridControl = grdPermission;
            grdViewPermission.OptionsBehavior.Editable = false;
            grdViewPermission.DoubleClick += btnSelect_Click;
            Controls.Add(grdPermission);
            Controls.Add(btnSelect);
            Load += PermissionBrowser_Load;
            KeyDown += PermissionBrowser_KeyDown;
        }

        private void PermissionBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                // Both queries ask for page 1 with int.MaxValue rows, so the whole list comes back
                // in one page. Only Item1 of the result, the table, is used.
                var dt = DocTypeID > 0
                    ? objPermission.GetPermissionForDocTypeXPermission((int)PermissionType, PeriodID, DocTypeID, 1, int.MaxValue).Item1
                    : objPermission.GetPermissionForUserXPermission((int)PermissionType, PeriodID, 1, int.MaxValue, false).Item1;
                // The filter is set on the table's DefaultView, which the grid shows. It is
                // skipped when no store is given or the result lacks the SelectedStoreDID column,
                // and then every row stays. For store 12 the filter reads "SelectedStoreDID = 12".
                if (dt != null && DestinationStoreID != null && dt.Columns.Contains("SelectedStoreDID"))
                    dt.DefaultView.RowFilter = "SelectedStoreDID = " + DestinationStoreID.Value;
                grdPermission.DataSource = dt;
            }
            catch (Exception ex)
            {
                // A load error is reported and the grid is left unbound, but the form stays open.
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void PermissionBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // When no data row is focused, the method returns and the browser stays open.
            if (!(grdViewPermission.GetDataRow(grdViewPermission.FocusedRowHandle) is DataRow row))
                return;
            // Col gives an empty string for a column the result lacks, so tables from either query
            // can be read the same way. The two flags fall back to false when ToBooleanNull yields
            // null.
            string Col(string name) => row.Table.Columns.Contains(name) ? row[name].ToString() : "";
            GridPermissionInfo = new GridPermission
            {
                PermissionID = Col("PermissionID").ToInt32(),
                PermissionNo = Col("PermissionNo"),
                PermissionDate = Col("PermissionDate"),
                Comment = Col("Comment"),
                FromToName = Col("FromToName"),
                FromToID = Col("FromToID").ToInt32(),
                FromToCode = Col("FromToCode"),
                FromToDetailCode = Col("FromToDetailCode"),
                StoreDestinationID = Col("SelectedStoreDID").ToIntNull(),
                DraftedPermission = Col("DraftedPermission").ToBooleanNull() ?? false,
                IsCheckPermissionsBySecondUnit = Col("IsCheckPermissionsBySecondUnit").ToBooleanNull() ?? false
            };
            PermissionID = GridPermissionInfo.PermissionID;
            // Cleared before Close so the caller can tell a pick from an escape once the dialog
            // ends.
            ChekEscp = false;
            Close();
        }
    }
}
