/*
 * Loads a company-specific invoice report template from disk and binds it to the application's SQL
 * connection. It narrows the first data source's query to one invoice by splicing a WHERE clause
 * into the template's filter marker, then compiles, renders and shows the report. The header ID
 * also goes into the report's InvoiceHeaderID variable after compilation.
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
    public class PrintReportInvoice
    {
        public void MRTReport_Load(Int32 InvoiceHeaderID, string InvoiceNo, string InvoiceFileReportName)
        {
            StiReport stiReport = new StiReport();
            try
            {
                string Url = ".\\ReportItems\\" + General.CompanyName + "\\Invoice\\" + InvoiceFileReportName + ".mrt";
                if (!System.IO.File.Exists(Url))
                {
                    throw new Exception("فایل لیبل موجود نیست\n" + Url);
                }
                stiReport.Load(Url);
                stiReport.Dictionary.Databases.Clear();
                stiReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                #region CreateFilter




                // The clause ends by opening a SQL block comment, and the next statement appends
                // its close, so any template text after the --$Filter$ marker is commented out.
                // InvoiceNo passes through ReportFilterValue.Number, which rejects non-integer
                // text before it reaches the SQL.
                string strfilter = "WHERE  (Invoice.InvoiceHeaderID= " + InvoiceHeaderID.ToString() + "AND Invoice.InvoiceNo = " + ReportFilterValue.Number(InvoiceNo) + ")  /*";
                StiSqlSource source = (StiSqlSource)stiReport.DataSources.Items[0];
                source.SqlCommand = source.SqlCommand.Replace("--$Filter$", strfilter) + "  */";

                #endregion

                stiReport.Dictionary.Synchronize();
                stiReport.Dictionary.Disconnect();
                stiReport.Compile();
                stiReport["InvoiceHeaderID"] = InvoiceHeaderID;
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
