/*
 * Shows a warehouse permission report. When no template name is given, it picks one from the
 * permission type, then loads the file from the company's Labels folder and binds it to the
 * application connection. It filters the first data source to the permission matching type, period
 * and number, and renders it with the permission ID in the PermissionID variable.
 * GetPermissionPrefixByType supplies the fallback name.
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
    public class PrintReportPermission
    {

        public void MRTReport_Load(SharedLibrary.Enum.PermissionFormType PermissionTypeID, string PeriodID, string PermissionNo, Int32 PermissionID, string PermissionFileReportName)
        {
            StiReport stiReport = new StiReport();
            try
            {
                // Only an empty string triggers the fallback; a null name skips it, and the
                // concatenation below then yields a path ending in \.mrt.
                if (PermissionFileReportName == "")
                {
                    PermissionFileReportName = GetPermissionPrefixByType(PermissionTypeID);
                }

                // Prefixes may include a subfolder, so ConsumableTransferStuff resolves to
                // .\Labels\<company>\Permission\Stuff\Permission.mrt; a missing file stops here,
                // before anything is loaded.
                string Url = ".\\Labels\\" + General.CompanyName + "\\Permission\\" + PermissionFileReportName + ".mrt";
                if (!System.IO.File.Exists(Url))
                {
                    throw new Exception("فایل لیبل موجود نیست\n" + Url);
                }
                stiReport.Load(Url);
                stiReport.Dictionary.Databases.Clear();
                stiReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                #region CreateFilter

                string strfilter = "WHERE  (P.PermissionTypeID= " + SharedLibrary.Extension.ToInt16(PermissionTypeID) + " AND " +
                                                           "P.PeriodID= " + ReportFilterValue.Number(PeriodID) + " AND " +
                                                           "P.PermissionNo = " + ReportFilterValue.Number(PermissionNo) + ")  /*";
                StiSqlSource source = (StiSqlSource)stiReport.DataSources.Items[0];
                source.SqlCommand = source.SqlCommand.Replace("--$Filter$", strfilter) + "  */";

                #endregion

                stiReport.Dictionary.Synchronize();
                stiReport.Dictionary.Disconnect();
                stiReport.Compile();
                // Assigned after Compile and before Render, so the value is in place when the
                // report is rendered.
                stiReport["PermissionID"] = PermissionID;
                stiReport.Render(false);
                stiReport.Show(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



        /// <summary>
        /// Maps a permission form type to a template path relative to the Permission folder. The
        /// consumable-warehouse types share templates under the Stuff subfolder, and any unlisted
        /// type falls back to the same Permission template as the goods and department types.
        /// </summary>
        public string GetPermissionPrefixByType(SharedLibrary.Enum.PermissionFormType PermissionType)
        {
            switch (PermissionType)
            {
                case SharedLibrary.Enum.PermissionFormType.PermissionGood:
                case SharedLibrary.Enum.PermissionFormType.PermissionDepartment:
                    return "Permission";
                case SharedLibrary.Enum.PermissionFormType.RecipitPermissionGood:
                    return "ReceiptPermission";
                case SharedLibrary.Enum.PermissionFormType.PermissionGoodService:
                    return "OrderPermission";
                //***********************انبار مصرفی***************************

                case SharedLibrary.Enum.PermissionFormType.FeezibilityUseableFormType:
                case SharedLibrary.Enum.PermissionFormType.ConsumablePermissionGood:
                case SharedLibrary.Enum.PermissionFormType.ConsumableTransferWorkshopPermission:
                case SharedLibrary.Enum.PermissionFormType.ConsumableTransferStuff:
                    return "Stuff\\Permission";
                case SharedLibrary.Enum.PermissionFormType.ConsumableReceiptPermissionGood:
                    return "Stuff\\ReceiptPermission";

                //***********************انبار مصرفی***************************

                default:
                    return "Permission";
            }
        }
    }
}
