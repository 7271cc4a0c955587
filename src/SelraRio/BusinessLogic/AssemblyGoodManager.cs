/*
 * Wraps the parent/child assembly records of goods and their links to warehouse lines. Most
 * methods rebuild the shared parameters dictionary, post it to a named AssemblyGood endpoint
 * through API.Api, and return the DataTable or typed result as received. A few methods build SQL
 * text instead. MergeAssemblyGoodForDeleteDivide and the two group lookups run that text through
 * TransactionManager.ExecuteQuery. GetAssemblyGoodDiagramBySerial only returns its text for the
 * caller to run. Every catch block rethrows the caught exception, so failures from the API or the
 * database reach the caller.
 */
using Common;
using Model;
using SharedLibrary;
using SharedLibrary.BOM;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class AssemblyGoodManager
    {
        /// <summary>
        /// Each method replaces this with a new dictionary before adding keys, so it only holds the
        /// request of the call in progress. No key set by one call is still present in the next.
        /// </summary>
        Dictionary<string, object> parameters;

        /// <summary>
        /// RevisionID is sent as its decimal text; for example, 3 is posted as "3".
        /// </summary>
        public DataTable GetAssemblyGoodByParentID(string ParentID, int RevisionID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ParentGoodID", ParentID);
                parameters.Add("RevisionID", RevisionID.ToString());
                return API.Api.POST("AssemblyGood/GetAssemblyGoodByParentID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable GetAssemblyGoodByAssemblyGroupID(string AssemblyGoodGroupID, int? RevisionID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("AssemblyGoodGroupID", AssemblyGoodGroupID);
                // A null revision is posted as "0" rather than left out, so the endpoint always
                // receives a RevisionID key.
                parameters.Add("RevisionID", (RevisionID != null) ? RevisionID.ToString() : "0");
                return API.Api.POST("AssemblyGood/GetAssemblyGoodByAssemblyGroupID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// ParentGoodID arrives as an int and is converted to text, so all three keys are posted as
        /// strings. A null revision again becomes "0".
        /// </summary>
        public DataTable GetOtherAssemblyGoodByParentGoodID(string AssemblyGoodGroupID, int? RevisionID, int ParentGoodID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("AssemblyGoodGroupID", AssemblyGoodGroupID);
                parameters.Add("ParentGoodID", ParentGoodID.ToString());
                parameters.Add("RevisionID", (RevisionID != null) ? RevisionID.ToString() : "0");
                return API.Api.POST("AssemblyGood/GetOtherAssemblyGoodByParentGoodID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// ChildID fills exactly one of two keys, depending on IsStuff, and the other key is posted
        /// as an empty string. For example, ChildID 42 with IsStuff true sends ChildGoodID "" and
        /// ChildStuffBatchID "42".
        /// </summary>
        public DataTable InsertUpdateAssemblyGood(string ID, string ParentGoodID, string RevisionID, int ChildID, string UserID, string Qty, string AssemblyGoodGroupID, bool IsStuff)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("ParentGoodID", ParentGoodID);
                parameters.Add("RevisionID", RevisionID);
                parameters.Add("ChildGoodID", IsStuff ? "" : ChildID.ToString());
                parameters.Add("ChildStuffBatchID", IsStuff ? ChildID.ToString() : "");
                parameters.Add("UserID", UserID);
                parameters.Add("Qty", Qty);
                parameters.Add("AssemblyGoodGroupID", AssemblyGoodGroupID);
                return API.Api.POST("AssemblyGood/InsertUpdateAssemblyGood", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable GetAssemblyGoodByChildGoodID(string ChildGoodID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ChildGoodID", ChildGoodID);
                return API.Api.POST("AssemblyGood/GetAssemblyGoodByChildGoodID", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// ChildID is split as in InsertUpdateAssemblyGood, but the stuff key here is StuffBatchID.
        /// The call returns nothing, and whatever the endpoint returns is discarded.
        /// </summary>
        public void DeleteAssemblyGood(string ParentGoodID, int ChildID, string RevisionID, string BatchDelete, string Qty, bool IsStuff)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();

                parameters.Add("ParentGoodID", ParentGoodID);
                parameters.Add("ChildGoodID", (IsStuff ? "" : ChildID.ToString()));
                parameters.Add("RevisionID", RevisionID);
                parameters.Add("StuffBatchID", (IsStuff ? ChildID.ToString() : ""));
                parameters.Add("BatchDelete", BatchDelete);
                // Qty is forwarded only when BatchDelete is exactly the string "1". Any other
                // value, including null, posts "1". For example, BatchDelete "0" with Qty "5"
                // posts Qty "1".
                parameters.Add("Qty", (BatchDelete == "1" ? Qty : "1"));

                API.Api.POST("AssemblyGood/DeleteAssemblyGood", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int? DuplicateAssemblyGoodByChildGoodID(string AssemblyGoodID, string NewChildGoodID, string UserID, string NewQty)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("AssemblyGoodID", AssemblyGoodID);
                parameters.Add("NewChildGoodID", NewChildGoodID);
                parameters.Add("UserID", UserID);
                parameters.Add("NewQty", NewQty);

                DataTable Result = API.Api.POST("AssemblyGood/DuplicateAssemblyGoodByChildGoodID", parameters);

                // The new ID is taken from the first column of the first row. An empty result
                // gives null instead of an exception from Rows[0].
                return Result.Rows.Count == 0 ? (int?)null : Extension.ToInt32(Result.Rows[0][0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds ChildQty to the quantity of the row whose child good is GoodIDParent, within the
        /// same parent as the row AssemblyIDChild, and then deletes the AssemblyIDChild row.
        /// </summary>
        public void MergeAssemblyGoodForDeleteDivide(string AssemblyIDChild, string GoodIDParent, string ChildQty)
        {
            try
            {
                // All three inputs are parsed with the invariant culture before any SQL is built.
                // If any parse fails, the method returns without touching the database and without
                // throwing. For example, ChildQty "abc" leaves both tables unchanged.
                if (!decimal.TryParse(ChildQty, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal childQtyValue)
                    || !long.TryParse(GoodIDParent, NumberStyles.Integer, CultureInfo.InvariantCulture, out long goodIDParentValue)
                    || !long.TryParse(AssemblyIDChild, NumberStyles.Integer, CultureInfo.InvariantCulture, out long assemblyIDChildValue))
                    return;

                // The parsed numbers are written back with the invariant culture, so the decimal
                // point is always '.'; for example, 2.5 is written as "2.5" under any thread
                // culture. The subquery looks up ParentGoodID from the row that is about to be
                // deleted. If no row has that ID, the subquery yields NULL and the UPDATE matches
                // nothing.
                string Sqlcommand = "UPDATE AG_P SET AG_P.Qty = AG_P.Qty+" + childQtyValue.ToString(CultureInfo.InvariantCulture) + @"   
FROM dbo.AssemblyGood AS AG_P  
WHERE AG_P.ChildGoodID=" + goodIDParentValue.ToString(CultureInfo.InvariantCulture)
   + " \n\t  AND AG_P.ParentGoodID =(SELECT AG.ParentGoodID FROM dbo.AssemblyGood AS AG WHERE AG.ID="
   + assemblyIDChildValue.ToString(CultureInfo.InvariantCulture) + ")";

                TransactionManager.ExecuteQuery(Sqlcommand, false);

                // This delete must follow the UPDATE, because the UPDATE's subquery reads this row
                // to find the parent. Running the delete first would leave the subquery empty, and
                // the quantity would never be added.
                TransactionManager.ExecuteQuery("DELETE FROM dbo.AssemblyGood WHERE ID=" + assemblyIDChildValue.ToString(CultureInfo.InvariantCulture)
                       , false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns SQL text rather than data. A recursive CTE starts from the good whose Serial or
        /// Barcode matches and walks down AssemblyGood, adding 1 to Level at each child step.
        /// CTE_AllData adds Level -1 rows for the assemblies that contain the root as a child. The
        /// final SELECT turns the tree into one JSON value ordered by Level.
        /// </summary>
        public string GetAssemblyGoodDiagramBySerial(string SerialBarcode, bool IsSerial)
        {
            try
            {
                StringBuilder SqlCommand = new StringBuilder();
                // Keeps property definitions for the current product whose IsTracking is false or
                // null, ordered by OrderNo with a null OrderNo treated as 0. The same ordered list
                // drives both the column loop and the join loop below.
                List<GoodPropertyModel> SelectedLst = GoodPropertyManager.PropertyList.Where(p => (p.ProductID == General.ProductID && (p.IsTracking == false || p.IsTracking.IsNull()))).OrderBy(o => o.OrderNo.GetValueOrDefault()).ToList();
                // The level-0 row is grouped by ParentGoodID, so a matched good appears once
                // however many children it has. Because of the inner join on
                // AssemblyGood.ParentGoodID, a matched good with no child rows produces no tree at
                // all. Single quotes in SerialBarcode are doubled so that the value stays inside
                // its string literal.
                SqlCommand.Append(@"DECLARE @json NVARCHAR(MAX); 
;WITH CTE_MainData 
(ID, ParentID, Qty, [Level])  
AS  
( 
    SELECT P.ParentGoodID AS ID, NULL ParentID, 
        CAST(MAX(G.Qty) AS DECIMAL(20,10)) Qty, 
        0        AS [Level] 
    FROM   dbo.AssemblyGood  AS P 
		INNER JOIN dbo.Good AS G ON G.ID = P.ParentGoodID	 
    WHERE  G." + (IsSerial ? "Serial" : "Barcode") + @" ='" + SerialBarcode?.Replace("'", "''") + @"' 
    GROUP BY P.ParentGoodID 
    UNION ALL     
    SELECT P.ChildGoodID ID, P.ParentGoodID ParentID, 
		   P.Qty, 
           [Level] + 1 
    FROM   dbo.AssemblyGood AS P 
		INNER JOIN CTE_MainData AS ACOP ON  P.ParentGoodID = ACOP.ID 
) 
,CTE_AllData 
AS 
( 
    SELECT AG.ParentGoodID AS ID, NULL ParentID, 
        CAST(MAX(AG.Qty) AS DECIMAL(20,10)) Qty, 
        -1        AS [Level] 
    FROM   CTE_MainData  AS P 
		INNER JOIN dbo.AssemblyGood AS AG ON AG.ChildGoodID = P.ID	 
    WHERE  P.[Level] = 0  
    GROUP BY AG.ParentGoodID 
          
    UNION ALL     
          
    SELECT * FROM   CTE_MainData 
) 
SELECT @json = ( 
           SELECT  
       Q.ID,     
       Q.ParentID                AS ParentID, 
       Good.Serial                   AS [سریال], 
       Good.Barcode                  AS [بارکد], 
       GoodCode.GoodCode             AS [کد کالا], 
       GoodCode.GoodCodeName         AS [نام کالا] 
");
                // Multi-value properties are skipped. ComboBox and LOV properties read the Name of
                // their Types_ alias, text-like modes read the column of the same name directly
                // from Good, and any other mode adds no column. Each property's Name becomes the
                // bracketed output key.
                for (int i = 0; i < SelectedLst.Count; i++)
                {
                    if (!SelectedLst[i].IsMultiValue)
                    {
                        if (SelectedLst[i].SelectionMode == (int)Util.SelectionMode.ComboBox ||
                                    SelectedLst[i].SelectionMode == (int)Util.SelectionMode.LOV)
                        {
                            SqlCommand.AppendLine(@"       ,Types_" + SelectedLst[i].NameEng + @".Name AS [" + SelectedLst[i].Name + @"]");
                        }
                        else if (SelectedLst[i].SelectionMode == (int)Util.SelectionMode.TextBox ||
                                SelectedLst[i].SelectionMode == (int)Util.SelectionMode.CheckBox ||
                                SelectedLst[i].SelectionMode == (int)Util.SelectionMode.NumericUpDown ||
                                SelectedLst[i].SelectionMode == (int)Util.SelectionMode.DatePicker ||
                                SelectedLst[i].SelectionMode == (int)Util.SelectionMode.TimePicker)
                        {
                            SqlCommand.AppendLine(@"       ,Good." + SelectedLst[i].NameEng + @" AS [" + SelectedLst[i].Name + @"]");
                        }
                    }
                }
                // The inner joins to Good and GoodCode drop any tree node whose good or good code
                // row is missing. The LEFT JOINs added next do not drop rows.
                SqlCommand.Append(@"       ,Q.Qty AS [مقدار مونتاژ],  
       Q.[Level] 
FROM   CTE_AllData Q 
       INNER JOIN dbo.Good ON  Q.ID = Good.ID 
       INNER JOIN dbo.GoodCode ON  Good.GoodCodeID = GoodCode.ID 
");
                // Each ComboBox or LOV column added above needs its matching Types_ alias joined
                // here, so the two loops must keep the same filter. ComboBox joins through
                // GoodCode.<NameEng>ID and LOV through Good.<NameEng>ID. Because these are LEFT
                // JOINs, a good with no matching Types row stays in the tree with a null value.
                for (int i = 0; i < SelectedLst.Count; i++)
                {
                    if (!SelectedLst[i].IsMultiValue)
                    {
                        if (SelectedLst[i].SelectionMode == (int)Util.SelectionMode.ComboBox)
                        {
                            SqlCommand.Append(@"       LEFT JOIN ");
                            SqlCommand.Append(@"dbo.Types AS Types_" + SelectedLst[i].NameEng + @" with(nolock) ON GoodCode." + SelectedLst[i].NameEng + @"ID = Types_" + SelectedLst[i].NameEng + @".ID 
");
                        }
                        else if (SelectedLst[i].SelectionMode == (int)Util.SelectionMode.LOV)
                        {
                            SqlCommand.Append(@"       LEFT JOIN ");
                            SqlCommand.Append(@"dbo.Types AS Types_" + SelectedLst[i].NameEng + @" with(nolock) ON Good." + SelectedLst[i].NameEng + @"ID = Types_" + SelectedLst[i].NameEng + @".ID 
");
                        }
                    }
                }
                // INCLUDE_NULL_VALUES keeps keys whose value is null, so every node object in the
                // JSON carries the same set of keys. The final SELECT returns the whole document
                // as one row with one column.
                SqlCommand.Append(@"ORDER BY Q.[Level]           
           FOR json PATH, INCLUDE_NULL_VALUES, ROOT('root') 
       ) 
 
SELECT @json");

                return SqlCommand.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID(string AssemblyGoodID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("AssemblyGoodID", AssemblyGoodID);
                return API.Api.POST("AssemblyGood/GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByAssemblyGoodID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All four values are forwarded unchanged as strings, and the endpoint's result is
        /// discarded.
        /// </summary>
        public void SaveAssemblyGoodXWareHouseLineXStuffWareHouseLine(string ID, string AssemblyGoodID, string WareHouseInOutLineID, string StuffWareHouseInOutLineID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("AssemblyGoodID", AssemblyGoodID);
                parameters.Add("WareHouseInOutLineID", WareHouseInOutLineID);
                parameters.Add("StuffWareHouseInOutLineID", StuffWareHouseInOutLineID);
                API.Api.POST("AssemblyGood/SaveAssemblyGoodXWareHouseLineXStuffWareHouseLine", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByStuffWareHouseInOutLineID(string StuffWareHouseInOutLineID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("StuffWareHouseInOutLineID", StuffWareHouseInOutLineID);
                return API.Api.POST("AssemblyGood/GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByStuffWareHouseInOutLineID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByWareHouseInOutLineID(string WareHouseInOutLineID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("WareHouseInOutLineID", WareHouseInOutLineID);
                return API.Api.POST("AssemblyGood/GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByWareHouseInOutLineID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends only the link row ID and ignores the response.
        /// </summary>
        public void DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID(string ID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("AssemblyGood/DeleteAssemblyGoodXWareHouseLineXStuffWareHouseLineByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the ID column of every returned row into a list. An empty result gives an empty
        /// list rather than null. A response without an ID column makes the DataRow indexer throw.
        /// </summary>
        public List<int> GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByStuffWareHouseInOutID(string StuffWareHouseInOutID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("StuffWareHouseInOutID", StuffWareHouseInOutID);
                DataTable DT = API.Api.POST("AssemblyGood/GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByStuffWareHouseInOutID", parameters);
                List<int> GetID = new List<int>();
                if (DT.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in DT.Rows)
                    {
                        GetID.Add(Extension.ToInt32(dataRow["ID"]));
                    }
                }
                return GetID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts to the InsertUpdateAssemblyGoodGroup endpoint. Date and Description pass through
        /// exactly as the caller formatted them.
        /// </summary>
        public DataTable SaveAssemblyGoodGroup(string ID, string GoodCodeID, string Name, string Date, string Description)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("Name", Name);
                parameters.Add("Date", Date);
                parameters.Add("Description", Description);
                return API.Api.POST("AssemblyGood/InsertUpdateAssemblyGoodGroup", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses a GET with no parameters, so the shared dictionary is left untouched.
        /// </summary>
        public DataTable GetAssemblyGoodGroup()
        {
            try
            {
                return API.Api.GET("AssemblyGood/GetAssemblyGoodGroup");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the group's ChildGoodID values joined by commas, for example "12,15,20", or an
        /// empty string when the group has no rows. The group ID is an int, so only its digits, and
        /// a minus sign if negative, reach the SQL text.
        /// </summary>
        public string GetAssemblyGoodChildIDsByAssemblyGoodGroupID(int AssemblyGoodGroupID)
        {
            try
            {
                List<int> List = new List<int>();
                string queryChildGoodIDs = "";
                string optStr = @"SELECT ChildGoodID 
FROM   AssemblyGood 
WHERE  (AssemblyGoodGroupID = " + AssemblyGoodGroupID.ToString() + ")";
                DataTable posting = TransactionManager.ExecuteQuery(optStr);
                if (posting.Rows.Count > 0)
                    foreach (DataRow dataRow in posting.Rows) List.Add(Extension.ToInt32(dataRow[0]));
                queryChildGoodIDs = string.Join(",", List);
                return queryChildGoodIDs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one entry per distinct parent barcode in the group. When DynamicCol is given,
        /// that Good column is selected as well, and its value becomes the entry's Qty. Without
        /// DynamicCol, every Qty is 1. Because grouping also includes the dynamic column, a barcode
        /// with two different values in that column yields two entries.
        /// </summary>
        public List<(string Barcode, decimal Qty)> GetParentBarcodeQtyByAssemblyGoodGroupID(int AssemblyGroupID, string DynamicCol)
        {
            try
            {
                List<(string Barcode, decimal Qty)> List = new List<(string Barcode, decimal Qty)>();

                // Closing brackets in DynamicCol are doubled, so the name stays a single bracketed
                // identifier. For example, "Weight" produces ",G.[Weight]" in both the SELECT list
                // and the GROUP BY clause.
                string optStr = @"SELECT        G.Barcode " + (DynamicCol.IsNullOrEmpty() ? "" : ",G.[" + DynamicCol.Replace("]", "]]") + "]") + @" 
FROM            AssemblyGood INNER JOIN 
                         Good AS G ON AssemblyGood.ParentGoodID = G.ID 
WHERE        (AssemblyGood.AssemblyGoodGroupID = " + AssemblyGroupID.ToString() + @") 
GROUP BY G.Barcode " + (DynamicCol.IsNullOrEmpty() ? "" : ",G.[" + DynamicCol.Replace("]", "]]") + "]") + "";
                DataTable posting = TransactionManager.ExecuteQuery(optStr);
                if (posting.Rows.Count > 0)
                    foreach (DataRow dataRow in posting.Rows) List.Add((dataRow["Barcode"].ToString(), DynamicCol.IsNullOrEmpty() ? 1 : dataRow[DynamicCol].ToDecimal()));
                return List;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public List<GetAssemblyGoodRevisionIDByParentIDViewModel> GetAssemblyGoodRevisionIDByParentID(int ParentID)
        {
            try
            {
                // The int ParentID is posted directly as the request body. A result marked
                // unsuccessful turns into an empty list instead of an exception.
                var result = API.Api.POST<List<GetAssemblyGoodRevisionIDByParentIDViewModel>>("AssemblyGood/GetAssemblyGoodRevisionIDByParentID", ParentID);
                if (result.IsSuccess == false) return new List<GetAssemblyGoodRevisionIDByParentIDViewModel>();
                return result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null model returns an empty string without calling the API.
        /// </summary>
        public string GetTemplateBomSaveModelToShowMsg(TemplateBomSaveModel model)
        {
            try
            {
                if 
                    (model == null) return "";
                // Only GoodCodeID and Qty of each line are sent. Null Lines are posted as an empty
                // array rather than null.
                var result = API.Api.POST<string>("AssemblyGood/GetTemplateBomSaveModelToShowMsg",
                    model.Lines?.Select(s => new GetTemplateBomSaveModelToShowMsgQueryModel
                    {
                        GoodCodeID = s.GoodCodeID,
                        Qty = s.Qty
                    })?.ToArray() ?? new GetTemplateBomSaveModelToShowMsgQueryModel[] { });

                // A failed call returns an empty string, the same result as a null model, so
                // callers cannot tell the two cases apart by the return value.
                return result.IsSuccess ? result.Data : "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void SaveAssemblyGoodByTemplate(SaveAssemblyGoodByTemplateWinSaveModel model)
        {
            try
            {
              var result = API.Api.POST<string>("AssemblyGood/SaveAssemblyGoodByTemplate", model);
              // Any unsuccessful result becomes an Exception with a fixed message, which the catch
              // block rethrows. The Data returned on success is ignored.
              if (result.IsSuccess == false) throw new Exception("Saving the assembly template was not successful.");
              
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
