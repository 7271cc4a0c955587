/*
 * Builds SQL report queries for goods, warehouse movements, stock and quality checks, runs them
 * through TransactionManager.ExecuteQuery, and sends some reports to a remote API instead. The
 * constructor binds a GoodManager and a VerifiedGoodsManager to one product ID. The warehouse and
 * tracking managers are created without one. Most methods take query text from one of these
 * helpers, append a caller-supplied WHERE fragment verbatim, and execute it. Several queries wrap
 * their SELECT in FOR JSON PATH with a root named root and return the document through a @json
 * variable. Every such JSON-wrapped query built here runs with the second ExecuteQuery argument
 * false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using SharedLibrary;
using System.Runtime.Remoting;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class ReportManager
    {
        /// <summary>
        /// Request body for the API-backed reports. Each of those methods replaces it with a new
        /// dictionary before filling it, so no values carry over from an earlier call.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// Created in the constructor with the product ID. It is not rebuilt from the ProductID
        /// arguments of later methods.
        /// </summary>
        GoodManager objGood;
        VerifiedGoodsManager objVerifiedGoods;
        /// <summary>
        /// Created without a product ID, so methods that need one pass it on each call.
        /// </summary>
        WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        TrackingManager objTracking = new TrackingManager();
        public ReportManager(int ProductID)
        {
            objGood = new GoodManager(ProductID);
            objVerifiedGoods = new VerifiedGoodsManager(ProductID);

        }
        /// <summary>
        /// Runs the good-info query plus the caller's WHERE text. When rows come back with a
        /// non-empty PaletSerial, only the first row's value is replaced by its pallet chain, and
        /// later rows keep the raw serial. When nothing matches, the query's column layout is still
        /// returned as empty string columns, so callers get the expected column names with zero
        /// rows.
        /// </summary>
        public DataTable GetProductInfo(string WhereCluase, bool HasSubSerial, bool IncludeTransNoCol = true)
        {
            try
            {
                DataTable dt = new DataTable();
                // WhereCluase is appended with no separator, so it must carry its own leading
                // space and keyword.
                string SQLQuery = objGood.MakeGoodInfoSQLQuery_EngFields("Farsi", false, HasSubSerial,false, true, IncludeTransNoCol) + WhereCluase;
                dt = TransactionManager.ExecuteQuery(SQLQuery, true);
                if (dt.Rows.Count > 0 && dt.Columns.Contains("PaletSerial") && !string.IsNullOrEmpty(dt.Rows[0]["PaletSerial"].ToString()))
                {
                    // The cell receives whatever string GetPaletPedigreeOfSerialByPaletLevel1
                    // returns for that serial.
                    dt.Rows[0]["PaletSerial"] = GetPaletPedigreeOfSerialByPaletLevel1(dt.Rows[0]["PaletSerial"].ToString());
                }
                else if (dt.Rows.Count == 0)
                {
                    // Asks the server for the column metadata of the same query. Rows whose
                    // error_message is null, DBNull or empty describe real columns, and the rest
                    // are skipped.
                    var dtColumn = TransactionManager.GetColumnNamesOfQuery(SQLQuery);
                    foreach (DataRow row in dtColumn.Rows.Cast<DataRow>().Where(w => w["error_message"].IsNullOrDBNullOrEmpty()).ToList())
                    {
                        // Every column is added as string, whatever its type in the database.
                        dt.Columns.Add(row["ColumnName"].ToString(), typeof(string));
                    }
                }
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Returns the same text GetProductInfo executes, without running it and without the pallet
        /// lookup.
        /// </summary>
        public string GetProductInfoSQlQuery(string WhereCluase, bool HasSubSerial, bool IncludeTransNoCol = true)
        {
            return objGood.MakeGoodInfoSQLQuery_EngFields("Farsi", false, HasSubSerial,false, true, IncludeTransNoCol) + WhereCluase;
        }
        public DataTable GetDividedReport(string WhereCluase, bool HasSubSerial)
        {            
            try
            {

                // Prefix for every CTE column alias. For example, a property with NameEng Color
                // becomes ChildColor, ChildColorCode and ChildColorID.
                string MainTable = "Child";

                StringBuilder SQLQuery = new StringBuilder();
                SQLQuery.Append("declare @json nvarchar(max)\n; WITH CTE_Div \n AS \n( ");
                // Only properties with SelectionMode 1 or 2 take part. The loop below joins mode 1
                // through GoodCode and mode 2 directly from Good.
                var DivPropertyList = GoodPropertyManager.PropertyList.Where(w => w.SelectionMode == 1 || w.SelectionMode == 2).ToList();
                string SubSqlQuery = "";
                string JoinQuery = "";
                // GoodCode is joined once, ahead of the per-property joins, because mode-1 joins
                // reference GoodCode columns. It is left out when no mode-1 property exists.
                if (DivPropertyList.Any(a => a.SelectionMode == 1))
                {
                    JoinQuery += " INNER JOIN GoodCode with(nolock) ON GoodCode.ID = Good.GoodCodeID \n";
                }
                foreach (var item in DivPropertyList)
                {                    
                    // Multi-value properties get no join and no columns here, so they are absent
                    // from the Child columns.
                    if (item.IsMultiValue == false)
                    {                        
                        if (item.SelectionMode == 1)
                        {
                            // Each property gets its own Types alias, such as Types_Color joined
                            // on GoodCode.ColorID, so several properties can read the Types table
                            // in one query without alias clashes.
                            JoinQuery += " INNER JOIN Types AS Types_" + item.NameEng + " with(nolock) ON GoodCode." + item.NameEng + "ID = Types_" + item.NameEng + ".ID  \n";
                        }
                        else if (item.SelectionMode == 2)
                        {
                            JoinQuery += " INNER JOIN Types AS Types_" + item.NameEng + " with(nolock) ON Good." + item.NameEng + "ID = Types_" + item.NameEng + ".ID  \n";
                        }

                        // Adds the type's Name, Code and ID for this property, each aliased with
                        // the Child prefix and the property's NameEng.
                        SubSqlQuery += ",Types_" + item.NameEng + ".Name AS [" + MainTable + item.NameEng + "] ,Types_" + item.NameEng + ".Code AS [" + MainTable + item.NameEng + "Code] ,Types_" + item.NameEng + ".ID AS [" + MainTable + item.NameEng + "ID] \n";
                    }
                }

                // CTE body: only goods whose GoodIDRefer is not null enter it.
                SQLQuery.AppendLine(
                    "SELECT " + objGood.GetCommonGoodColumnWithAlias(MainTable) + SubSqlQuery + 
                    " FROM Good \n" +
                    JoinQuery +
                    " \nWHERE GoodIDRefer IS NOT NULL");
                // The generated main query is rewritten by plain text replacement. Its leading
                // 'SELECT  Good.ID' (with two spaces) becomes the start of the @json assignment,
                // which also selects all CTE columns. If the generated text begins any other way,
                // nothing is replaced and the batch no longer opens the JSON subquery.
                SQLQuery.AppendLine(" ) \n" +

                    objGood.MakeGoodInfoSQLQuery_EngFields("Farsi", false, HasSubSerial, false, true, true).Replace("SELECT  Good.ID", "\nSelect @json =(\n SELECT CTE_Div.*,Good.ID")
                    + "\tINNER JOIN CTE_Div ON Good.ID = CTE_Div.ChildGoodIDRefer");
                // The caller's WHERE text filters the joined rows before FOR JSON closes the
                // subquery opened by the replacement. The final SELECT @json returns the document.
                SQLQuery.AppendLine(WhereCluase + "\n for json path,INCLUDE_NULL_VALUES,root('root')) Select @json");

                return TransactionManager.ExecuteQuery(SQLQuery.ToString(), false);
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        public string GetPaletPedigreeOfSerialByPaletLevel1(string PaletSerial)
        {
            try
            {
                // Single quotes in the serial are doubled so the value stays within the SQL string
                // literal.
                string SQLQuery = $@"DECLARE @AllPaletSerial NVARCHAR(MAX); 
;WITH AllPalet (ParentID, PaletSerial, [Level]) 
AS 
( 
	SELECT P.ParentID, P.PaletSerial, 0 AS [Level] 
	FROM dbo.Palet AS P 
	WHERE P.PaletSerial = '{PaletSerial?.Replace("'", "''")}' 
	UNION ALL 
	SELECT P.ParentID, P.PaletSerial, [Level] + 1 
	FROM dbo.Palet AS P 
	INNER JOIN AllPalet AS ACOP ON P.PaletID = ACOP.ParentID 
) 
SELECT @AllPaletSerial=COALESCE(@AllPaletSerial + ' --> ' + PaletSerial, PaletSerial)   
FROM AllPalet ORDER BY [Level] 
 
SELECT @AllPaletSerial AS AllPaletSerial FOR json PATH,INCLUDE_NULL_VALUES,root('root')";
                // Returns the first cell of the first row of the result table.
                return TransactionManager.ExecuteQuery(SQLQuery, false).Rows[0][0].ToString();
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Query text comes from GoodManager.GetProjectProgress for the product given here, which
        /// can differ from the constructor's product. The WHERE text is then appended.
        /// </summary>
        public DataTable GetProjectProgress(int ProductID, string WhereCluase)
        {
            try
            {
                DataTable dt = new DataTable();  
                string SQLQuery = objGood.GetProjectProgress(ProductID) + WhereCluase;
                dt = TransactionManager.ExecuteQuery(SQLQuery, false);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// VerifiedGoodsManager.GetQCInfo receives the WHERE clause itself, rather than having it
        /// appended here.
        /// </summary>
        public DataTable GetQCInfo(string WhereClause)
        {
            try
            {
                DataTable dt = new DataTable();
                string SQLQuery = objVerifiedGoods.GetQCInfo(WhereClause);
                dt = TransactionManager.ExecuteQuery(SQLQuery, true);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;

            }
            
        }
        /// <summary>
        /// StoreID and the WHERE clause are passed through as text to the warehouse helper, which
        /// builds the whole query.
        /// </summary>
        public DataTable GetOrderPointInfo(int ProductID, string WhereClause, string StoreID)
        {
            try
            {
                DataTable dt = new DataTable();
                string SQLQuery = objWarehouseInOut.MakeOrderPointInfoSQLQuery(ProductID, WhereClause, StoreID);
                dt = TransactionManager.ExecuteQuery(SQLQuery, true);
                return dt;

            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }

        }
        
        /// <summary>
        /// Marks this as the default select method for data-source components such as
        /// ObjectDataSource.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataTable GetStoredInfo(int ProductID, string StoreID, bool IsOverflow, string WhereCluase, bool hasSubSerial, bool NotShowPermissionSerialOnStore,bool IncludeStoreName = false,bool IsFinisherReport = false)
        {
            try{
                DataTable dt = new DataTable();
                StringBuilder SQLQuery = GetStoredQuery(ProductID,StoreID,IsOverflow,WhereCluase, hasSubSerial,NotShowPermissionSerialOnStore,IncludeStoreName, IsFinisherReport);
                dt = TransactionManager.ExecuteQuery(SQLQuery.ToString(), false);
                return dt;
            }
            catch(Exception ExceptionObj)
            {
                // When the error message ends with this error number, it is replaced by a
                // localized message about duplicate query column names. If the original message
                // contains a single quote, the text between its first two quotes is appended, so a
                // message quoting 'Weight' adds Weight.
                if (ExceptionObj.Message.EndsWith("ErrorNum: 2705"))
                {
                    throw new Exception("نام ستون های کوئری بررسی شود\nنام ستون تکراری می باشد\n" + (ExceptionObj.Message.Split('\'').Count() > 1 ? ExceptionObj.Message.Split('\'')[1] : ""));    
                }
                throw ExceptionObj;
            }
        }

        public StringBuilder GetStoredQuery(int ProductID, string StoreID, bool IsOverflow, string WhereCluase, bool hasSubSerial, bool NotShowPermissionSerialOnStore, bool IncludeStoreName, bool IsFinisherReport)
        {
            var SQLQuery = objWarehouseInOut.MakeStoredInfoSQLQuery_EngFields(ProductID, StoreID, IsOverflow, WhereCluase, true, false, hasSubSerial, NotShowPermissionSerialOnStore, IsFinisherReport);
            if (IncludeStoreName)
            {
                // Drops a leftover temp table first, because SELECT INTO fails when the table
                // already exists in the session.
                SQLQuery.Insert(0, "If(OBJECT_ID('tempdb..#tempStore_______00001') Is Not Null) \n\tDrop Table #tempStore_______00001 \n");
                // Only the first FROM is changed, turning SELECT ... FROM into SELECT ... INTO
                // #tempStore_______00001 FROM. The search is case-sensitive, so the first
                // upper-case FROM in the text must belong to the outer SELECT. If there is none,
                // IndexOf gives -1 and Remove throws.
                var posFromKeyword = SQLQuery.ToString().IndexOf("FROM");
                SQLQuery.Remove(posFromKeyword, 4);
                SQLQuery.Insert(posFromKeyword, " INTO #tempStore_______00001 \n FROM");

                // Keys of active periods whose store appears in the comma-separated StoreID and
                // whose PeriodStatusID is 3 or 4. For example, stores '1,2' with period 10 (store
                // 1, status 3) and period 11 (store 2, status 1) give '10'. Store IDs are compared
                // as strings, so a space after a comma prevents a match.
                string PeriodList = string.Join(",", General.ActivePeriod.Where(w => StoreID.Split(',').Contains(w.Value.StoreID.ToString()) && (w.Value.PeriodStatusID == 3 || w.Value.PeriodStatusID == 4)).Select(S => S.Key.ToString()).ToArray());

                // For each good, the inner query numbers that good's warehouse lines by TransDate,
                // newest first, limited to the periods above and to doc types with DocAction above
                // zero. rn = 1 keeps the newest line. Goods with no such line drop out because of
                // the inner join. When no period qualifies, -1 replaces the list so the IN clause
                // is never empty.
                string JsonSqlQuery =
                        "\ndeclare @json nvarchar(max) =(\n SELECT MainT.*,StoreNameT.Name AS StoreName,StoreNameT.Code AS StoreCode \n" +
                        "  FROM #tempStore_______00001 AS MainT                  \n" +
                        $"INNER   JOIN\t    \n( \n\tSELECT row_number() over(partition by WL.GoodID order by W.TransDate desc) as rn, \n" +
                        $"\t\t   WL.GoodID ,Store.Name,Store.Code \n" +
                        "\tFROM DocType  \n" +
                        "\t\tINNER JOIN WarehouseInOut W ON DocType.ID = W.DocTypeID   \n" +
                        "\t\tINNER JOIN Store ON Store.ID = W.StoreID  \n" +
                        "\t\tINNER JOIN WarehouseInOutLine WL ON W.ID = WL.WarehouseInOutID \n" +
                        $"\tWHERE (W.periodID IN ({(PeriodList == "" ? "-1" : PeriodList)})) AND DocType.DocAction > 0 \n) AS StoreNameT ON StoreNameT.GoodID = MainT.ID AND StoreNameT.rn = 1 \n" +
                        "for json path,INCLUDE_NULL_VALUES,root('root')) Select @json ";
                SQLQuery.AppendLine(JsonSqlQuery);
            }
            else
            {
                // The whole query becomes the @json subquery, so the batch returns one JSON
                // document rather than rows.
                SQLQuery = new StringBuilder("declare @json nvarchar(max) =( \n" + SQLQuery.ToString() + "\nfor json path,INCLUDE_NULL_VALUES,root('root')) Select @json ");
            }

            return SQLQuery;
        }
        /// <summary>
        /// The same stock data through MakeStoredInfoSQLQuery, run as plain rows without JSON
        /// wrapping. Unlike GetStoredInfo, it takes no permission, store-name or finisher flags.
        /// </summary>
        public DataTable GetStoredInfo_NameFarsi(int ProductID, string StoreID, bool IsOverflow, string WhereCluase, bool hasSubSerial)
        {
            try
            {
                DataTable dt = new DataTable();
                string SQLQuery = objWarehouseInOut.MakeStoredInfoSQLQuery(ProductID, StoreID, IsOverflow, WhereCluase, true, false, hasSubSerial);
                dt = TransactionManager.ExecuteQuery(SQLQuery.ToString(), true);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        public DataTable GetProductNoreceipt(string WhereCluase)
        {
            try
            {
                DataTable dt = new DataTable();
                string SQLQuery = GetProductNoreceiptSqlQuery(WhereCluase);
                dt = TransactionManager.ExecuteQuery(SQLQuery, true);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Finds goods that never appear on any warehouse line: the LEFT JOIN keeps every good, and
        /// the added IS NULL condition keeps those with no matching line.
        /// </summary>
        public string GetProductNoreceiptSqlQuery(string WhereCluase)
        {
            try
            {
                StringBuilder SQLQuery = new StringBuilder();
                SQLQuery.Append(objGood.MakeGoodInfoSQLQuery_EngFields("Farsi", false, true, false, false, true));
                SQLQuery.Append("  LEFT JOIN ");
                SQLQuery.Append("WarehouseInOutLine ON Good.ID = WarehouseInOutLine.GoodID");
                // The caller's text must begin with WHERE, because the next condition starts with
                // AND and follows it directly.
                SQLQuery.Append(" "+ WhereCluase);
                SQLQuery.Append(" AND WarehouseInOutLine.GoodID IS NULL ");
                SQLQuery.Append(" Order BY CreateDateTime");
                return SQLQuery.ToString();

            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Runs the query built by the warehouse helper's method of the same name and returns the
        /// result table, not the text.
        /// </summary>
        public DataTable GetStoredXRequestInfoSQLQuery(int ProductID, string StoreID, bool IsOverflow, string WhereCluase)
        {
            try
            {
                DataTable dt = new DataTable();
                string SQLQuery = objWarehouseInOut.GetStoredXRequestInfoSQLQuery(ProductID, StoreID, IsOverflow, WhereCluase, true);
                dt = TransactionManager.ExecuteQuery(SQLQuery, false);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// For each document whose doc type has DocAction below 1, sums each good's net weight as
        /// DECIMAL(10,3). The total is split into a part rounded down to a multiple of 0.1 and the
        /// remainder. For example, a total of 12.347 gives SumNetWeight 12.300 and
        /// DifferenceNetWeight 0.047.
        /// </summary>
        public DataTable GetDocDifference(string WhereClause)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder SQLQuery = new StringBuilder();
                SQLQuery.Append("SELECT     WarehouseInOut.ID, DocType.Name AS DocType, WarehouseInOut.DocNo, WarehouseInOut.DocDate, FromTo.Name AS FromTo, ");
                SQLQuery.Append("SUM(CAST(dbo.GetNetWeightByGoodID(Good.ID) AS DECIMAL(10, 3))) - SUM(CAST(dbo.GetNetWeightByGoodID(Good.ID) AS DECIMAL(10,3))) % 0.1 AS SumNetWeight,  ");
                SQLQuery.Append("SUM(CAST(dbo.GetNetWeightByGoodID(Good.ID) AS DECIMAL(10,3))) % 0.1 AS DifferenceNetWeight ");
                SQLQuery.Append("FROM         WarehouseInOut INNER JOIN ");
                SQLQuery.Append("WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID INNER JOIN ");
                SQLQuery.Append("Good ON WarehouseInOutLine.GoodID = Good.ID INNER JOIN ");
                SQLQuery.Append("FromTo ON WarehouseInOut.FromToID = FromTo.ID INNER JOIN ");
                SQLQuery.Append("DocType ON WarehouseInOut.DocTypeID = DocType.ID INNER JOIN ");
                SQLQuery.Append("GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                // WhereClause must start with WHERE, because the DocAction condition is joined to
                // it with AND.
                SQLQuery.Append(WhereClause + " AND     (DocType.DocAction < 1) ");
                SQLQuery.Append("GROUP BY WarehouseInOut.ID, WarehouseInOut.DocNo, WarehouseInOut.DocDate, FromTo.Name, DocType.Name ");
                SQLQuery.Append("ORDER BY WarehouseInOut.DocDate, WarehouseInOut.DocNo ");

                dt = TransactionManager.ExecuteQuery(SQLQuery.ToString(), true);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// The report is computed remotely: the four arguments are posted as named fields to
        /// Report/GetCardexReport, and the table under the JSON root 'root' is returned.
        /// </summary>
        public DataTable GetCardexReport(string Declaration, string GoodWhereClause, string FromDate, string ToDate)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Declaration", Declaration);
                parameters.Add("GoodWhereClause", GoodWhereClause);
                parameters.Add("FromDate", FromDate);
                parameters.Add("ToDate", ToDate);

                return API.Api.POST("Report/GetCardexReport", parameters, "root");
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Same request shape as GetCardexReport, posted to the factory report endpoint.
        /// </summary>
        public DataTable GetFactoryReport(string Declaration, string GoodWhereClause, string FromDate, string ToDate)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Declaration", Declaration);
                parameters.Add("GoodWhereClause", GoodWhereClause);
                parameters.Add("FromDate", FromDate);
                parameters.Add("ToDate", ToDate);

                return API.Api.POST("Report/GetFactoryReport", parameters, "root");
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }

        }
       
        /// <summary>
        /// Adds PeriodWhereClause to the four fields that GetCardexReport sends.
        /// </summary>
        public DataTable GetCardexReportStored(string Declaration, string GoodWhereClause, string FromDate, string ToDate, string PeriodWhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Declaration", Declaration);
                parameters.Add("GoodWhereClause", GoodWhereClause);
                parameters.Add("FromDate", FromDate);
                parameters.Add("ToDate", ToDate);
                parameters.Add("PeriodWhereClause", PeriodWhereClause);

                return API.Api.POST("Report/GetCardexReportStored", parameters, "root");
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Same four fields as GetCardexReport, posted to its own endpoint.
        /// </summary>
        public DataTable GetTaltatroCardexReport(string Declaration, string GoodWhereClause, string FromDate, string ToDate)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Declaration", Declaration);
                parameters.Add("GoodWhereClause", GoodWhereClause);
                parameters.Add("FromDate", FromDate);
                parameters.Add("ToDate", ToDate);

                return API.Api.POST("Report/GetTaltatroCardexReport", parameters, "root");
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        
        
        /// <summary>
        /// Runs the text from GetWarehouseInOutInfoSQLQuery. The English-field, English-header and
        /// paired-movement flags default to false and are passed through unchanged.
        /// </summary>
        public DataTable GetWarehouseInOutInfo(int ProductID,string GoodWhereClause, string WarehouseInOutWhereClause, string OrderExpression, bool ShowAllDoc, bool IsEnglishField = false, bool IsEnglishHeader = false,bool ShowPairedMovDoc = false)
        {
            try
            {
                DataTable dt = new DataTable();
                string SQLQuery = GetWarehouseInOutInfoSQLQuery(ProductID, GoodWhereClause, WarehouseInOutWhereClause, OrderExpression, ShowAllDoc, IsEnglishField, IsEnglishHeader,ShowPairedMovDoc);
                dt = TransactionManager.ExecuteQuery(SQLQuery, false);
                return dt;
            }
            catch(Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Returns the text GetWarehouseInOutInfo executes, without running it.
        /// </summary>
        public string GetWarehouseInOutInfoSQLQuery(int ProductID, string GoodWhereClause, string WarehouseInOutWhereClause, string OrderExpression, bool ShowAllDoc, bool IsEnglishField = false, bool IsEnglishHeader = false,bool ShowPairedMovDoc = false)
        {
            try
            {
                return objWarehouseInOut.MakeWarehouseInOutInfoSQLQuery(ProductID, GoodWhereClause, WarehouseInOutWhereClause, OrderExpression, ShowAllDoc, IsEnglishField, IsEnglishHeader, ShowPairedMovDoc);
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        public DataTable GetSerialCardexInfo(int ProductID, string Serial, string Barcode)
        {
            try
            {
                DataTable dt = new DataTable();
                String SQLQuery = objWarehouseInOut.MakeSerialInfoSQLQuery_EngFields(ProductID, Serial, Barcode);
                // Wraps the serial query as a derived table named tbl, so the result is read
                // through a single outer SELECT *.
                SQLQuery = "Select * From(" + SQLQuery + ") As tbl ";
                dt = TransactionManager.ExecuteQuery(SQLQuery, true);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }

        }
        /// <summary>
        /// Lists the visible types of the TrackingCode property, returning each type's Name as
        /// TrackingCode and its NameEng as Color.
        /// </summary>
        public DataTable GetSelvoroTrackingCodeInfo()
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder SQLQuery = new StringBuilder();
                SQLQuery.Append("            SELECT     Types.Name TrackingCode , Types.NameEng AS Color ");
                SQLQuery.Append("            FROM         Types INNER JOIN ");
                SQLQuery.Append("                                  Properties ON Types.PropID = Properties.ID ");
                SQLQuery.Append("            WHERE     (Properties.NameEng = 'TrackingCode') AND (Types.Visible = 1) ");
                dt = TransactionManager.ExecuteQuery(SQLQuery.ToString(), false);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        
        /// <summary>
        /// Runs caller-built text with the second ExecuteQuery argument false, the same setting
        /// used here for JSON-wrapped queries.
        /// </summary>
        public DataTable ExecuteQuery(StringBuilder SQLQuery)
        {
            try
            {
                return TransactionManager.ExecuteQuery(SQLQuery.ToString(), false);
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }

        /// <summary>
        /// Returns whatever the warehouse helper gives, typed as object.
        /// </summary>
        public object GetWarehouseInOutMinMaxInfo(string StartDate, string EndDate, string PeriodWhereClause)
        {
            try
            {
                return objWarehouseInOut.GetWarehouseInOutMinMaxInfo(StartDate, EndDate, PeriodWhereClause);
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// The lookup by PreSerial is done entirely by TrackingManager.
        /// </summary>
        public DataTable GetTrackingReportByPreSerial(string PreSerial)
        {
            try
            {
               return objTracking.GetTrackingReportByPreSerial(PreSerial);
               
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        public DataTable GetPrintNoReport(string WhereCluase)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder SQLQuery = new StringBuilder();
                string SQLQueryy = GetPrintNoReportSqlQuery(WhereCluase);
                dt = TransactionManager.ExecuteQuery(SQLQueryy, true);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        /// <summary>
        /// Good-info query with the caller's WHERE text, ordered by CreateDateTime. It differs from
        /// GetProductNoreceiptSqlQuery in the last flag passed to the builder and in having no join
        /// to warehouse lines.
        /// </summary>
        public string GetPrintNoReportSqlQuery(string WhereCluase)
        {
            try
            {
                DataTable dt = new DataTable();    
                StringBuilder SQLQuery = new StringBuilder();
                SQLQuery.Append(objGood.MakeGoodInfoSQLQuery_EngFields("Farsi", false, true, false, false, false));
                // WhereCluase is placed directly before ORDER BY, so it must be a complete WHERE
                // clause or empty.
                SQLQuery.Append(" " + WhereCluase);
                SQLQuery.Append(" Order BY CreateDateTime");
                return SQLQuery.ToString();
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            } 

        
        }
        /// <summary>
        /// Production-line data for the product given here. Separate date filters for production
        /// and weighing, plus the date range, are passed to the query builder.
        /// </summary>
        public DataTable GetProductLineInfo(int ProductID, string ProductDateWhereClause, string WeightDateWhereClause, string FromDate, string ToDate, bool HasSubSerial)
        {
            try
            {
                DataTable dt = new DataTable();
                string SQLQuery = objGood.MakeGoodInfoSQLQueryForProductionLine_EngFields(ProductID, "Farsi", false, HasSubSerial, ProductDateWhereClause, WeightDateWhereClause, FromDate, ToDate);
                // Wraps the builder's query as derived table tbl and serializes it into @json, so
                // one JSON document is returned.
                SQLQuery = "DECLARE @json NVARCHAR(MAX);\nSELECT @json = (SELECT * FROM( \n" + SQLQuery + "\n)AS tbl FOR json PATH,INCLUDE_NULL_VALUES,ROOT('root'))\nSELECT @json ";
                dt = TransactionManager.ExecuteQuery(SQLQuery, false);
                return dt;
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }

        /// <summary>
        /// The filter, view name and column list are sent to the server, which builds and runs the
        /// query; nothing is executed locally.
        /// </summary>
        public DataTable ExecuteReportView(string Filter, string ViewName, string ColumnName)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Filter", Filter);
                parameters.Add("ViewName", ViewName);
                parameters.Add("ColumnName", ColumnName);
                return API.Api.POST("Report/ExecuteReportView", parameters, "root");
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
    }
}
