/*
 * Builds its whole layout in code: a top strip with two serial boxes and a search button, a
 * read-only multi-select grid, and an accept button. Search fills the grid through GoodManager
 * from the product, the active period and the two serial texts. Accept reads the ID column of the
 * selected rows into SelectedGoodsID and HaveSelectedSerials. Search has to run before accept has
 * anything to pick, and accepting with no selection leaves the ID string empty and the flag false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// Finds serials (goods) of the active period by a serial range and lets the user pick some.
    /// The picked goods' IDs come back in SelectedGoodsID, joined with commas; WhereClause is the
    /// extra filter of the search (empty: none).
    /// </summary>
    public class AdvanceSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the search results bound to the grid.
        /// </summary>
        private readonly GoodManager objGood = new GoodManager();
        private readonly System.Windows.Forms.rdsTextBox txtSerialFrom = new System.Windows.Forms.rdsTextBox();
        private readonly System.Windows.Forms.rdsTextBox txtSerialTo = new System.Windows.Forms.rdsTextBox();
        private readonly System.Windows.Forms.rdsButton btnSearch = new System.Windows.Forms.rdsButton();
        private readonly System.Windows.Forms.rdsButton btnAccept = new System.Windows.Forms.rdsButton();
        private readonly GridControl grdGoods = new GridControl();
        private readonly GridView grdViewGoods = new GridView();

        private bool IsWarehouse { get; set; }
        private bool IsStuff { get; set; }

        public bool HaveSelectedSerials { get; private set; }
        public string SelectedGoodsID { get; private set; } = "";
        public string WhereClause { get; private set; } = "";

        public AdvanceSearch(bool _IsWarehouse, bool _IsStuff)
        {
            IsWarehouse = _IsWarehouse;
            IsStuff = _IsStuff;
            Name = "AdvanceSearch";
            Text = "جستجوی پیشرفته";
            Size = new System.Drawing.Size(800, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;

            var pnlTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            txtSerialFrom.Width = txtSerialTo.Width = 180;
            btnSearch.Text = "جستجو";
            btnSearch.Click += btnSearch_Click;
            pnlTop.Controls.AddRange(new Control[] { txtSerialFrom, txtSerialTo, btnSearch });
            btnAccept.Text = "تایید";
            btnAccept.Dock = DockStyle.Bottom;
            btnAccept.Click += btnAccept_Click;
            grdGoods.Dock = DockStyle.Fill;
            grdGoods.MainView = grdViewGoods;
            grdViewGoods.GridControl = grdGoods;
            // Read-only and multi-select, so GetSelectedRows can return several row handles for
            // accept to collect.
            grdViewGoods.OptionsBehavior.Editable = false;
            grdViewGoods.OptionsSelection.MultiSelect = true;
            // The grid is added first so it is docked last, and Fill takes only the space the top
            // strip and bottom button leave.
            Controls.Add(grdGoods);
            Controls.Add(pnlTop);
            Controls.Add(btnAccept);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the key of the first entry of ActivePeriod, or -1 when it is null or empty.
                int periodID = General.ActivePeriod != null && General.ActivePeriod.Count > 0 ? General.ActivePeriod.First().Key : -1;
                // The serial texts are passed as typed, so an empty box goes in as an empty
                // string; the result replaces the grid's data source.
                grdGoods.DataSource = objGood.GetGoodBySerialAllWhere(General.ProductID.ToString(), periodID, txtSerialFrom.Text, txtSerialTo.Text);
            }
            catch (Exception ex)
            {
                // If the search fails, the grid keeps its previous rows because the assignment
                // never ran.
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Rows with no DataRow behind them (GetDataRow gives null, as for group rows) or with
            // no ID column are dropped; selected rows with IDs 15 and 22 give "15,22".
            SelectedGoodsID = string.Join(",", grdViewGoods.GetSelectedRows()
                .Select(h => grdViewGoods.GetDataRow(h))
                .Where(r => r != null && r.Table.Columns.Contains("ID"))
                .Select(r => Convert.ToInt64(r["ID"])));
            HaveSelectedSerials = SelectedGoodsID.Length > 0;
            // Setting DialogResult closes a modally shown form; the value is Cancel here too, so
            // callers read HaveSelectedSerials instead.
            DialogResult = DialogResult.Cancel;
        }
    }
}
