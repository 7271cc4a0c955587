/*
 * Shows a supplies document report, handling inquiry-rate documents separately from the other
 * supply types. The template name falls back to one chosen from the numeric type, and the file is
 * loaded from the company's Labels\Supplies folder and bound to the application connection. The
 * first data source is then filtered, and the ID is passed in a report variable. Whether the type
 * equals the Inquiry form value decides both the filter and the variable name, so the two checks
 * must stay in step.
 */
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using SharedLibrary.Enum;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection.Emit;
using System.Windows.Forms;
using Utility;

namespace Reports.Class
{
    public class PrintReportSupplie
    {
        public void MRTReport_Load(Int16 SupplieTypeID, string PeriodID, string SupplieNo, Int32 SupplieID, string SupplieFileReportName)
        {
            StiReport stiReport = new StiReport();
            try
            {
                // Only an empty string triggers the fallback; any non-empty name is used as given.
                if (SupplieFileReportName == "")
                {
                    SupplieFileReportName = GetSuppliePrefixByType(SupplieTypeID);
                }
                string Url = ".\\Labels\\" + General.CompanyName + "\\Supplies\\" + SupplieFileReportName + ".mrt";
                if (!System.IO.File.Exists(Url))
                {
                    throw new Exception("فایل لیبل موجود نیست\n" + Url);
                }
                stiReport.Load(Url);
                stiReport.Dictionary.Databases.Clear();
                stiReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                #region CreateFilter

                string strfilter = "";
                if (SupplieTypeID == SharedLibrary.Extension.ToInt16(SuppliesSysFormType.Inquiry))//نرخ استعلام
                {
                    strfilter = "WHERE SuppliesInquiry.ID = " + SupplieID.ToString() + "/*";

                }
                else
                {
                    strfilter = "WHERE  (P.SuppliesTypeID= " + SupplieTypeID.ToString() + " AND " +
                                                               "P.SuppliesNo = " + ReportFilterValue.Number(SupplieNo) + ")  /*";
                }


                StiSqlSource source = (StiSqlSource)stiReport.DataSources.Items[0];
                source.SqlCommand = source.SqlCommand.Replace("--$Filter$", strfilter) + "  */";

                #endregion
                stiReport.Dictionary.Synchronize();
                stiReport.Dictionary.Disconnect();
                stiReport.Compile();
                // The same test as the filter: inquiries get SuppliesInquiryID, all other types
                // SuppliesID, set after Compile and before Render.
                if (SupplieTypeID == SharedLibrary.Extension.ToInt16(SuppliesSysFormType.Inquiry))//نرخ استعلام
                {
                    stiReport["SuppliesInquiryID"] = SupplieID;
                }
                else
                {
                    stiReport["SuppliesID"] = SupplieID;
                }
                stiReport.Render(false);
                stiReport.Show(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps type codes 1 to 6 to template names; e.g. 4 gives OrderBuy, and so
        /// .\Labels\&lt;company&gt;\Supplies\OrderBuy.mrt. Any other code, including 0 or negative
        /// values, gives SupplieGeneral.
        /// </summary>
        public string GetSuppliePrefixByType(Int16 SupplieType)
        {
            switch (SupplieType)
            {
                case 6:
                    return "AcceptReqBuy";
                case 5:
                    return "AcceptReqGood";
                case 3:
                    return "Inquirys";
                case 4:
                    return "OrderBuy";
                case 2:
                    return "ReqBuy";
                case 1:
                    return "ReqGood";
                default:
                    return "SupplieGeneral";
            }
        }
    }
}
