/*
 * Lists warehouse or stuff-warehouse documents so one can be picked. FillGrid chooses one of four
 * queries from StoreIDFullAccess and IsStuff and binds the result; the filter box reruns it on
 * Enter. Select or a double-click records the focused row's IDs and closes the form. Only page 1
 * of at most RowsOfPage rows is ever requested, so the filter is how a user reaches further
 * documents. Callers set the public properties before showing the form and read WarehouseInOutID
 * and MovWarehouseHavID after it closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Picks a warehouse document (or a stuff-warehouse document when IsStuff) of the given doc
    /// types and action. With StoreIDFullAccess set, the documents of those stores in the active
    /// periods are listed (the mobility screens); otherwise those of StoreID in its active period.
    /// The picked document's ID comes back in WarehouseInOutID (0: none), and MovWarehouseHavID is
    /// its transfer draft when the list has that column.
    /// </summary>
    public class WarehouseInOutList : BaseFormBrowser
    {
        private const int RowsOfPage = 100;
        private readonly WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        private readonly StuffWarehouseInOutManager objStuffWarehouseInOut = new StuffWarehouseInOutManager();
        private readonly System.Windows.Forms.rdsTextBox txtFilter = new System.Windows.Forms.rdsTextBox();
        private readonly System.Windows.Forms.rdsButton btnSelect = new System.Windows.Forms.rdsButton();
        private readonly GridControl grdDocs = new GridControl();
        private readonly GridView grdViewDocs = new GridView();

        public int StoreID { get; private set; }
        public bool IsStuff { get; private set; }
        public int? PermissionID { get; private set; }
        public string DocTypeID { get; set; } = "-1";
        public int DocAction { get; set; }
        public bool FromRefDocID { get; set; }
        public bool IsReturn { get; set; }
        public bool ShowRefDocNo { get; set; } = true;
        public bool IsActiveRefDoc { get; set; }
        /// <summary>
        /// A non-empty value switches FillGrid to the mobility queries, which take this store list
        /// and every active period instead of StoreID.
        /// </summary>
        public string StoreIDFullAccess { get; set; } = "";
        /// <summary>
        /// Stays 0 when the form closes without a valid pick, whether by Escape or with no focused
        /// row.
        /// </summary>
        public int WarehouseInOutID { get; private set; }
        public int MovWarehouseHavID { get; private set; }

        /// <summary>
        /// The shorter constructors default to store -1, not stuff, and no permission.
        /// </summary>
        public WarehouseInOutList() : this(-1, false, null) { }

        public WarehouseInOutList(int _StoreID) : this(_StoreID, false, null) { }

        public WarehouseInOutList(int _StoreID, bool _IsStuff) : this(_StoreID, _IsStuff, null) { }

        public WarehouseInOutList(int _StoreID, bool _IsStuff, int? _PermissionID)
        {
            StoreID = _StoreID;
            IsStuff = _IsStuff;
            PermissionID = _PermissionID;
            Name = "WarehouseInOutList";
            Text = "فهرست اسناد انبار";
            StartPosition = FormStartPosition.Manual;
            Size = new System.Drawing.Size(900, 420);
            RightToLeft = RightToLeft.Yes;
            // KeyPreview lets the form's KeyDown see Escape while the grid or the filter box has
            // focus.
            KeyPreview = true;

            txtFilter.Dock = DockStyle.Top;
            txtFilter.KeyDown += txtFilter_KeyDown;
            btnSelect.Text = "انتخاب";
            btnSelect.Dock = DockStyle.Bottom;
            btnSelect.Click += btnSelect_Click;
            grdDocs.Dock = DockStyle.Fill;
            grdDocs.MainView = grdViewDocs;
            grdViewDocs.GridControl = grdDocs;
            grdViewDocs.OptionsBehavior.Editable = false;
            grdViewDocs.DoubleClick += btnSelect_Click;
            Controls.Add(grdDocs);
            Controls.Add(txtFilter);
            Controls.Add(btnSelect);
            Load += WarehouseInOutList_Load;
            KeyDown += WarehouseInOutList_KeyDown;
        }

        private void WarehouseInOutList_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                // Active period IDs joined with commas; keys 3 and 5 give "3,5", and a null
                // ActivePeriod gives an empty string.
                string periods = string.Join(",", (General.ActivePeriod?.Keys ?? Enumerable.Empty<int>()).Select(p => p.ToString()));
                // Only the non-stuff mobility query takes the user, DocAction and IsActiveRefDoc
                // as "1" or "0". The stuff by-store query is the one that takes PermissionID, and
                // the non-stuff by-store query takes the periods valid for StoreID.
                if (!string.IsNullOrEmpty(StoreIDFullAccess))
                    grdDocs.DataSource = IsStuff
                        ? objStuffWarehouseInOut.GetStuffWarehouseInOutList4StuffMobility(DocTypeID, periods, StoreIDFullAccess, 1, RowsOfPage, txtFilter.Text)
                        : objWarehouseInOut.GetWarehouseInOutList4WarehouseMobility(DocTypeID, periods, StoreIDFullAccess, 1, RowsOfPage, txtFilter.Text, General.CurrentUserID.ToString(), DocAction, IsActiveRefDoc ? "1" : "0");
                else
                    grdDocs.DataSource = IsStuff
                        ? objStuffWarehouseInOut.GetStuffWarehouseInOutByDocTypeIDStoreID(General.ProductID, DocTypeID, StoreID, General.CurrentUserID, 1, RowsOfPage, txtFilter.Text, PermissionID)
                        : objWarehouseInOut.GetWarehouseInOutByDocTypeIDStoreID(General.GetActiveAndStatusValidPeriodIDByStore(StoreID), DocTypeID, StoreID, General.CurrentUserID, 1, RowsOfPage, txtFilter.Text, DocAction);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void txtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the whole query with the current filter text, starting again from page
            // 1.
            if (e.KeyCode == Keys.Enter)
                FillGrid();
        }

        private void WarehouseInOutList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            DataRow row = grdViewDocs.GetDataRow(grdViewDocs.FocusedRowHandle);
            // With no focused row, or a list without an ID column, the results stay untouched and
            // the form stays open.
            if (row == null || !row.Table.Columns.Contains("ID"))
                return;
            WarehouseInOutID = Convert.ToInt32(row["ID"]);
            // MovWarehouseHavID is 0 when the list has no such column or the row's value is
            // DBNull.
            MovWarehouseHavID = row.Table.Columns.Contains("MovWarehouseHavID") && row["MovWarehouseHavID"] != DBNull.Value ? Convert.ToInt32(row["MovWarehouseHavID"]) : 0;
            Close();
        }
    }
}
