/*
 * Lets the user search goods and pick one or more rows, handing each picked row back as a
 * column-name-to-text dictionary. The grid is filled on load, and again whenever Enter is pressed
 * in the filter box, by passing the filter text to the good-code manager. Select, or a
 * double-click on the grid, turns the selected rows into Parameters, sets GoodID from the first
 * one and closes. Escape closes without changing either.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Picks goods (good codes) for a document line. The goods matching the filter text are listed;
    /// each picked row comes back in Parameters as column name to value, and GoodID is the ID of
    /// the first one (0 when nothing was picked).
    /// </summary>
    public class GoodsBrowser : BaseFormBrowser
    {
        private readonly GoodCodeManager objGoodCode = new GoodCodeManager();
        private readonly System.Windows.Forms.rdsTextBox txtFilter = new System.Windows.Forms.rdsTextBox();
        private readonly System.Windows.Forms.rdsButton btnSelect = new System.Windows.Forms.rdsButton();
        private readonly GridControl grdGoods = new GridControl();
        private readonly GridView grdViewGoods = new GridView();

        public int StoreID { get; private set; }
        public SharedLibrary.Enum.PermissionFormType PermissionType { get; private set; }
        public bool IsActiveProColumn { get; set; } = true;
        public int GoodID { get; private set; }
        public List<Dictionary<string, string>> Parameters { get; private set; } = new List<Dictionary<string, string>>();

        public GoodsBrowser(int _StoreID, SharedLibrary.Enum.PermissionFormType _PermissionType)
        {
            StoreID = _StoreID;
            PermissionType = _PermissionType;
            Name = "GoodsBrowser";
            Text = "انتخاب کالا";
            StartPosition = FormStartPosition.Manual;
            Size = new System.Drawing.Size(900, 420);
            RightToLeft = RightToLeft.Yes;
            // KeyPreview lets the form's KeyDown see Escape even while the filter box or the grid
            // has focus.
            KeyPreview = true;

            txtFilter.Dock = DockStyle.Top;
            txtFilter.KeyDown += txtFilter_KeyDown;
            btnSelect.Text = "انتخاب";
            btnSelect.Dock = DockStyle.Bottom;
            btnSelect.Click += btnSelect_Click;
            grdGoods.Dock = DockStyle.Fill;
            grdGoods.MainView = grdViewGoods;
            grdViewGoods.GridControl = grdGoods;
            grdViewGoods.OptionsBehavior.Editable = false;
            grdViewGoods.OptionsSelection.MultiSelect = true;
            // Double-click shares the Select handler, so it takes every selected row, not only the
            // one clicked.
            grdViewGoods.DoubleClick += btnSelect_Click;
            Controls.Add(grdGoods);
            Controls.Add(txtFilter);
            Controls.Add(btnSelect);
            Load += GoodsBrowser_Load;
            KeyDown += GoodsBrowser_KeyDown;
        }

        private void GoodsBrowser_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                grdGoods.DataSource = objGoodCode.GetGoodCodesByFilter(txtFilter.Text, "").dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void txtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FillGrid();
        }

        private void GoodsBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Each selected row handle is turned into its DataRow, and handles with no DataRow
            // behind them are dropped. Every cell becomes text, with DBNull becoming an empty
            // string.
            Parameters = grdViewGoods.GetSelectedRows()
                .Select(h => grdViewGoods.GetDataRow(h))
                .Where(r => r != null)
                .Select(r => r.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => r[c]?.ToString()))
                .ToList();
            // GoodID comes from the ID column of the first picked row; for example, an ID of "42"
            // gives 42. It is 0 when nothing was picked, when there is no ID column, or when the
            // value is not an integer, such as an empty ID.
            GoodID = Parameters.Count > 0 && int.TryParse(Parameters[0].TryGetValue("ID", out var id) ? id : null, out var goodID) ? goodID : 0;
            Close();
        }
    }
}
