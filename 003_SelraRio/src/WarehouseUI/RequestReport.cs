using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Shows the lines of one goods request for printing; ReportName names the report.
    /// </summary>
    public class RequestReport : DevExpress.XtraEditors.XtraForm
    {
        private readonly RequestManager objRequest = new RequestManager(General.ProductID);
        private readonly GridControl grdRequestLine = new GridControl();
        private readonly GridView grdViewRequestLine = new GridView();

        public string ReportName { get; private set; }
        public string RequestID { get; private set; }

        public RequestReport(string _ReportName, string _RequestID)
        {
            ReportName = _ReportName;
            RequestID = _RequestID;
            Text = "گزارش درخواست";
            Size = new System.Drawing.Size(800, 500);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            grdRequestLine.Dock = DockStyle.Fill;
            grdRequestLine.MainView = grdViewRequestLine;
            grdViewRequestLine.GridControl = grdRequestLine;
            grdViewRequestLine.OptionsBehavior.Editable = false;
            Controls.Add(grdRequestLine);
            Load += RequestReport_Load;
        }

        private void RequestReport_Load(object sender, EventArgs e)
        {
            try
            {
                grdRequestLine.DataSource = objRequest.GetRequestLineByRequestID(RequestID);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
