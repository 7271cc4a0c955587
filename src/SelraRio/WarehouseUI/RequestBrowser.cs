/*
 * Lists the goods requests of one period in a read-only grid and returns the one picked with the
 * select button or a double click. Load fetches the whole request list and keeps only rows whose
 * PeriodID matches. A pick copies the focused request's ID and date and closes the browser. Escape
 * closes it and leaves RequestID at 0 and RequestDate empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Picks a goods request of the given period. The picked request's ID and date come back in
    /// RequestID (0: none) and RequestDate.
    /// </summary>
    public class RequestBrowser : BaseFormBrowser
    {
        private readonly RequestManager objRequest = new RequestManager(General.ProductID);
        private readonly System.Windows.Forms.rdsButton btnSelect = new System.Windows.Forms.rdsButton();
        private readonly GridControl grdRequest = new GridControl();
        private readonly GridView grdViewRequest = new GridView();

        public int PeriodID { get; private set; }
        public int RequestID { get; private set; }
        public string RequestDate { get; private set; } = "";

        public RequestBrowser(int _PeriodID)
        {
            PeriodID = _PeriodID;
            Name = "RequestBrowser";
            Text = "فهرست درخواست ها";
            StartPosition = FormStartPosition.Manual;
            Size = new System.Drawing.Size(800, 400);
            RightToLeft = RightToLeft.Yes;
            // KeyPreview routes Escape to the form's KeyDown even while the grid has focus.
            KeyPreview = true;

            btnSelect.Text = "انتخاب";
            btnSelect.Dock = DockStyle.Bottom;
            btnSelect.Click += btnSelect_Click;
            grdRequest.Dock = DockStyle.Fill;
            grdRequest.MainView = grdViewRequest;
            grdViewRequest.GridControl = grdRequest;
            grdViewRequest.OptionsBehavior.Editable = false;
            grdViewRequest.DoubleClick += btnSelect_Click;
            Controls.Add(grdRequest);
            Controls.Add(btnSelect);
            Load += RequestBrowser_Load;
            KeyDown += RequestBrowser_KeyDown;
        }

        private void RequestBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                // The period filter runs in memory after the full list is fetched. ToList gives
                // the grid a fixed list of clsRequest objects, and GetRow hands one of these back
                // on a pick.
                grdRequest.DataSource = objRequest.GetRequestList().Where(r => r.PeriodID == PeriodID).ToList();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void RequestBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // If the focused row is missing or is not a clsRequest, the pattern match fails. The
            // browser then stays open and nothing is set.
            if (grdViewRequest.GetRow(grdViewRequest.FocusedRowHandle) is RequestManager.clsRequest request)
            {
                RequestID = request.RequestID;
                RequestDate = request.RequestDate;
                Close();
            }
        }
    }
}
