/*
 * Shows a stuff-batch label report for one or more batches. It loads the named template from the
 * company's Labels\Stuff folder, binds it to the application connection, and replaces the first
 * data source's filter marker with an IN list of batch IDs. It then compiles, renders and shows
 * the report. No report variable is set, so the SQL filter alone selects the rows.
 */
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection.Emit;
using System.Windows.Forms;
using Utility;

namespace Reports.Class
{
    public class PrintReportStuff
    {
        public void MRTReport_Load(String StuffBatchID, string StuffReportFileReportName)
        {
            StiReport stiReport = new StiReport();
            try
            {

                string Url = ".\\Labels\\" + General.CompanyName + "\\Stuff\\" + StuffReportFileReportName + ".mrt";
                if (!System.IO.File.Exists(Url))
                {
                    throw new Exception("فایل لیبل موجود نیست\n" + Url);
                }
                stiReport.Load(Url);
                stiReport.Dictionary.Databases.Clear();
                stiReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                #region CreateFilter
                // StuffBatchID is a comma-separated list; for example " 3, 5 ,7" becomes IN( 3,5,7
                // ), while an empty entry or an empty string throws.
                string strfilter =
                    "WHERE  (StuffBatch.StuffBatchID IN( " + ReportFilterValue.NumberList(StuffBatchID) + " ))  /*";

                StiSqlSource source = (StiSqlSource)stiReport.DataSources.Items[0];
                source.SqlCommand = source.SqlCommand.Replace("--$Filter$", strfilter) + "  */";

                #endregion
                stiReport.Dictionary.Synchronize();
                stiReport.Dictionary.Disconnect();
                stiReport.Compile();
                stiReport.Render(false);
                stiReport.Show(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
