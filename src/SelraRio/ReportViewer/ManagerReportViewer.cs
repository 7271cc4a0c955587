using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The shape of the plain report screens the menu opens: one viewer of the report file
    /// ReportItems\[company]\[ReportFile] and the rows one manager call returns, read again on the
    /// viewer's Refresh. A failed read ends in the report error message.
    /// </summary>
    public abstract class ManagerReportViewer : DevExpress.XtraEditors.XtraForm
    {
        protected readonly Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

        protected ManagerReportViewer()
        {
            reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer { Dock = DockStyle.Fill };
            reportViewer1.ReportRefresh += (s, e) => RefreshReport();
            Controls.Add(reportViewer1);
            ClientSize = new System.Drawing.Size(900, 600);
            RightToLeft = RightToLeft.Yes;
            Load += ManagerReportViewer_Load;
        }

        /// <summary>The .rdlc file under ReportItems\[company].</summary>
        protected abstract string ReportFile { get; }

        /// <summary>The rows of objReportDataSource.</summary>
        protected abstract DataTable GetReportRows();

        private void ManagerReportViewer_Load(object sender, EventArgs e)
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\" + ReportFile;
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objReportDataSource"));
                RefreshReport();
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        protected void RefreshReport()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                reportViewer1.LocalReport.SetParameters(new ReportParameter("ReportDate", General.SolarDateNow()));
                reportViewer1.LocalReport.DataSources[0].Value = GetReportRows();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// The Stimulsoft form of ManagerReportViewer: the report file ReportItems\[company]\[ReportFile]
    /// (when it is there) gets the rows of one manager call as its data source ReportName.
    /// </summary>
    public abstract class ManagerReportStimul : DevExpress.XtraEditors.XtraForm
    {
        protected readonly StiViewerControl stiViewerControl1;
        protected readonly StiReport stiReport1 = new StiReport();

        protected ManagerReportStimul()
        {
            stiViewerControl1 = new StiViewerControl { Dock = DockStyle.Fill, Report = stiReport1 };
            Controls.Add(stiViewerControl1);
            ClientSize = new System.Drawing.Size(900, 600);
            RightToLeft = RightToLeft.Yes;
            Load += (s, e) => RefreshReport();
        }

        /// <summary>The .mrt file under ReportItems\[company].</summary>
        protected abstract string ReportFile { get; }

        /// <summary>The name the rows are registered under.</summary>
        protected abstract string ReportName { get; }

        protected abstract DataTable GetReportRows();

        protected void RefreshReport()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                string strReportFile = ".\\ReportItems\\" + General.CompanyName + "\\" + ReportFile;
                if (File.Exists(strReportFile))
                    stiReport1.Load(strReportFile);
                stiReport1.ReportName = ReportName;
                stiReport1.RegData(ReportName, GetReportRows());
                if (stiReport1.IsVariableExist("ReportDate"))
                    stiReport1["ReportDate"] = General.SolarDateNow();
                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
