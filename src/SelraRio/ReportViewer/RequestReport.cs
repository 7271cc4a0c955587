/*
 * Shows a request report in a ReportViewer that is built in code rather than laid out by a
 * designer method. The constructor fixes which report file to use and, optionally, which request
 * to show. On load the form resolves the path under the company's ReportItems folder and binds
 * either the whole request list or that request's lines as objReportDataSource. It then sets
 * ReportDate to today's solar date and renders.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The goods requests (RequestManager.GetRequestList) from the menu, or the lines of one
    /// request (GetRequestLineByRequestID) when the request screen prints it; ReportName names the
    /// report file ReportItems\[company]\[ReportName].rdlc.
    /// </summary>
    public class RequestReport : DevExpress.XtraEditors.XtraForm
    {
        private readonly RequestManager objRequest = new RequestManager(General.ProductID);
        private readonly Microsoft.Reporting.WinForms.ReportViewer reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer { Dock = DockStyle.Fill };

        public string ReportName { get; private set; }
        public string RequestID { get; private set; }

        /// <summary>
        /// Opening with no arguments shows the full request list through RequestReport.rdlc.
        /// </summary>
        public RequestReport() : this("RequestReport", null)
        {
        }

        public RequestReport(string _ReportName, string _RequestID)
        {
            ReportName = _ReportName;
            RequestID = _RequestID;
            Text = "گزارش درخواست";
            ClientSize = new System.Drawing.Size(900, 600);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(reportViewer1);
            Load += RequestReport_Load;
        }

        private void RequestReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The path is relative, so it resolves against the process working directory. Each
                // company has its own folder of report files.
                reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\" + ReportName + ".rdlc";
                // Only a null RequestID picks the whole list; any other value, even an empty
                // string, asks for the lines of that request. The cast to object lets both
                // branches share one type.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objReportDataSource",
                    RequestID == null ? (object)objRequest.GetRequestList() : objRequest.GetRequestLineByRequestID(RequestID)));
                // The rdlc must declare a ReportDate parameter, or SetParameters throws and the
                // error message below is shown.
                reportViewer1.LocalReport.SetParameters(new ReportParameter("ReportDate", General.SolarDateNow()));
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Failures such as a missing rdlc or a query error are shown here, and the form
                // stays open with an empty viewer.
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
