/*
 * Builds the SELECT text used to list pre-printed good labels and forwards inserts and updates of
 * those labels to the server. MakeInfoSQLQuery returns the select list and joins only, with no
 * WHERE or ORDER BY. Its columns come from GoodPrePrint, GoodCode, the packing user and the units,
 * plus one column per property of the current product taken from GoodPropertyManager.PropertyList.
 * The insert and update methods post models through the shared Api client and handle a failed
 * reply differently.
 */
using API;
using SharedLibrary;
using SharedLibrary.GoodPrePrint;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class GoodPrePrintManager
    {
        /// <summary>
        /// IsEngColumnName chooses between bare or English aliases and Persian display aliases.
        /// AddRowNoCol and AddChkCol prepend a row number column and an IsSelect flag column, and
        /// IsStuffBatchFromlabeling turns the Types joins into LEFT JOINs.
        /// </summary>
        public string MakeInfoSQLQuery(bool IsEngColumnName, bool AddRowNoCol = false, bool AddChkCol = false, bool IsStuffBatchFromlabeling = false)
        {
            try
            {
                StringBuilder query = new StringBuilder();
                // The row number orders by CreateDateTime and then Serial, both descending, so row
                // 1 is the newest label.
                query.AppendLine("SELECT  " + (AddRowNoCol ? "ROW_NUMBER() OVER ( ORDER BY GoodPrePrint.CreateDateTime DESC,GoodPrePrint.Serial DESC) AS [#]," : ""));
                query.AppendLine((AddChkCol ? "Cast(0 as bit) AS IsSelect, " : "") + "GoodPrePrint.ID,GoodPrePrint.Serial " + (IsEngColumnName ? "" : "AS [سريال]") + ",GoodPrePrint.Barcode " + (IsEngColumnName ? "" : "AS [بارکد]") + ",");
                query.AppendLine("GoodPrePrint.ProductDate " + (IsEngColumnName ? "" : "AS [تاريخ لیبلینگ]") + ",GoodCode.GoodCode " + (IsEngColumnName ? "" : "AS [كد كالا]") + ",GoodCode.GoodCodeName " + (IsEngColumnName ? "" : "AS [شرح کالا]") + ",");
                query.AppendLine("FORMAT(GoodPrePrint.CreateDateTime,'HH:mm:ss') AS " + (IsEngColumnName ? "[Time]" : "[زمان]") + ", PackingUser.FirstName + ' ' + PackingUser.LastName AS " + (IsEngColumnName ? "[PackingUser]" : "[کاربر بسته بند]") + ",");
                query.AppendLine("GoodCodeUnit.UnitName AS " + (IsEngColumnName ? "[MainUnitName]" : "[واحد اصلی]") + ", SecGoodCodeUnit.UnitName AS " + (IsEngColumnName ? "[SecUnitName]" : "[واحد فرعی]") + ",");
                query.AppendLine("GoodPrePrint.PrintNo " + (IsEngColumnName ? "" : "AS [تعداد چاپ]") + ", GoodPrePrint.IsRemoved AS " + (IsEngColumnName ? "[Removed]" : "[حذف شده]") + ",");
                query.AppendLine("GoodPrePrint.LastUserName AS " + (IsEngColumnName ? "[Editor]" : "[ویرایش توسط]") + ", GoodPrePrint.LastDateTime " + (IsEngColumnName ? "" : "AS [آخرین ویرایش]") + " ");                
                // Keeps only the properties of the current ProductID whose IsTracking is false or
                // null, ordered by OrderNo with null counted as 0. This single list drives both
                // the extra columns and the joins below, so the two stay in step.
                List<GoodPropertyModel> props = GoodPropertyManager.PropertyList.Where(p => p.ProductID == General.ProductID
            && (p.IsTracking == false || p.IsTracking.IsNull())).OrderBy(o => o.OrderNo.GetValueOrDefault()).ToList();
                foreach (var item in props)
                {

                    if (!item.IsMultiValue)
                    {
                        // SelectionMode 1 reads the name from a Types row joined for that
                        // property. Other modes pull the value from the PropValue JSON by NameEng,
                        // so NameEng Color gives JSON_VALUE(GoodPrePrint.PropValue,'$.Color').
                        // Multi-value properties get no column.
                        if (item.SelectionMode == 1)
                        {
                            query.Append(",Types_" + item.NameEng + ".Name AS [" + (IsEngColumnName ? item.NameEng : item.Name) + "]");
                        }
                        else
                        {
                            query.Append(",JSON_VALUE(GoodPrePrint.PropValue,'$." + item.NameEng + "') AS [" + (IsEngColumnName ? item.NameEng : item.Name) + "]");
                        }
                    }
                }
                query.Append(" FROM            dbo.GoodPrePrint with(nolock) INNER JOIN GoodCode  with(nolock) ON GoodPrePrint.GoodCodeID = GoodCode.ID ");
                foreach (var item in props)
                {
                    if (!item.IsMultiValue && item.SelectionMode == 1)
                    {
                        // With a LEFT JOIN, a label whose good code has no matching Types row is
                        // still listed, with a null name, whereas an INNER JOIN drops it. The join
                        // expects GoodCode to have a column named NameEng followed by ID.
                        query.Append(IsStuffBatchFromlabeling ? " LEFT JOIN " : " INNER JOIN ");
                        query.Append("Types AS Types_" + item.NameEng + " with(nolock) ON GoodCode." + item.NameEng + "ID = Types_" + item.NameEng + ".ID ");
                    }
                }
                query.Append(" INNER JOIN Users AS PackingUser with(nolock) ON GoodPrePrint.UserID = PackingUser.ID     ");
                query.Append(" INNER JOIN  GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");
                // Because the secondary unit is LEFT JOINed, a missing secondary unit only leaves
                // SecUnitName null. The main unit join above is INNER, so a missing main unit
                // removes the row.
                query.Append(" LEFT JOIN  GoodCodeUnit As SecGoodCodeUnit ON GoodCode.SecGoodCodeUnitID = SecGoodCodeUnit.GoodCodeUnitID ");

                return query.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string InsertGoodPrePrint(SaveModel saveModel)
        {
            try
            {
                var response = Api.POST<string>("GoodPrePrint/InsertGoodPrePrint", saveModel);
                // A failed reply and a null Data both return an empty string, so the return value
                // alone cannot tell a failure apart from an empty result.
                return response.IsSuccess ? (response.Data ?? "") : "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateGoodPrePrint(UpdateModel updateModel)
        {
            try
            {
                var response = Api.POST<string>("GoodPrePrint/UpdateGoodPrePrint", updateModel);
                // Unlike the insert, a failed reply throws here, carrying the server's error
                // message when one is present.
                if (!response.IsSuccess) throw new Exception(response.Error?.Message);
            }
            catch
            {
                throw;
            }
        }
    }
}
