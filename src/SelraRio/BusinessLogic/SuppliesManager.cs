/*
 * Provides the supplies workflow for requests, their lines, inquiries and inquiry lines, and the
 * links between supplies lines and permission lines. Most methods fill the shared parameters
 * dictionary with string values and post it to a named Supplies or Permission endpoint through
 * Api.POST, returning the resulting DataTable, a value read from its first cell, or nothing. Some
 * methods instead build SQL text and run it with TransactionManager.ExecuteQuery, putting numbers
 * into the text through ToSqlNumber or int formatting and aliases through QuoteSqlName. Two
 * methods only return SQL text, ending in a WHERE (1 = 1) tail, for the caller to run. Several
 * readers retype columns with ToFormatedDataTable, and every try block rethrows what it catches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Model.Table.SuppliesSys;
using SharedLibrary;
using SharedLibrary.Common;
using API;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class SuppliesManager
    {
        /// <summary>
        /// Each posting method replaces this with a new dictionary before adding keys, so values
        /// from one call do not carry into the next. GetLastSuppliesInquiryNo is the exception: it
        /// posts whatever this field holds at that moment.
        /// </summary>
        private Dictionary<string , object> parameters;

        /// <summary>
        /// Produces an integer literal for embedding in SQL text by parsing as a long and writing
        /// the number back out. For example, "42" gives 42, while "4x", "" or null give NULL. Under
        /// SQL Server's default ANSI_NULLS setting, a "column = NULL" test built from such input
        /// matches no rows.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            return long.TryParse(value , out long number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// Makes a SQL Server delimited identifier by wrapping the name in square brackets and
        /// doubling any closing bracket so it stays inside the identifier. For example, a]b becomes
        /// [a]]b], and null becomes [].
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            return "[" + (name ?? "").Replace("]" , "]]") + "]";
        }

        /// <summary>
        /// Fetches supplies headers of one form type. A null SuppliesID is sent as an empty string,
        /// because ToString on an empty Nullable returns "". DraftedSupplies is a three-way choice
        /// that is remapped before posting.
        /// </summary>
        public DataTable GetSupplies(int? SuppliesID , int SuppliesFormType , byte DraftedSupplies = 3)
        {
            try
            {
                byte? DraftedSuppliesParameter = null;
                // Maps the choice 1 to 0 and 2 to 1. The default 3, and any other value, matches
                // no case and leaves the parameter null, which is posted as an empty string.
                switch (DraftedSupplies)
                {
                    case 1:
                        DraftedSuppliesParameter = (byte)0;
                        break;
                    case 2:
                        DraftedSuppliesParameter = (byte)1;
                        break;
                }

                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID.ToString());
                parameters.Add("SuppliesFormType" , SuppliesFormType.ToString());
                parameters.Add("DraftedSupplies" , DraftedSuppliesParameter.ToString());
                return Api.POST("Supplies/GetSupplies" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same as GetSupplies but without a SuppliesID. Here DraftedSupplies may be null, and null
        /// is posted as an empty string, just like any value other than 1 or 2.
        /// </summary>
        public DataTable GetAllSuppliesWithoutBaseDoc(int SuppliesFormType, byte? DraftedSupplies)
        {
            try
            {
                byte? DraftedSuppliesParameter = null;
                if (DraftedSupplies != null )
                {
                    switch (DraftedSupplies)
                    {
                        case 1:
                            DraftedSuppliesParameter = (byte)0;
                            break;
                        case 2:
                            DraftedSuppliesParameter = (byte)1;
                            break;
                    }
                }


                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesFormType" , SuppliesFormType.ToString());
                parameters.Add("DraftedSupplies" , DraftedSuppliesParameter.ToString());
                return Api.POST("Supplies/GetAllSuppliesWithoutBaseDoc" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Posts the header fields exactly as given and reads the ID and SuppliesNo columns of the
        /// first result row as integers, returning them in that order. The service result must
        /// carry both columns. A SuppliesNo that cannot be read as an integer depends on the
        /// ToInt32 extension.
        /// </summary>
        public (int,int) SaveSupplies(string SuppliesID, string SuppliesNo, string SuppliesDate, string FromToID, string UserID, string Comment, string BaseDocID, int SuppliesTypeID, string DraftedSupplies)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID);
                parameters.Add("SuppliesNo" , SuppliesNo);
                parameters.Add("SuppliesDate" , SuppliesDate);
                parameters.Add("FromToID" , FromToID);
                parameters.Add("UserID" , UserID);
                parameters.Add("Comment" , Comment);
                parameters.Add("BaseDocID" , BaseDocID);
                parameters.Add("SuppliesTypeID" , SuppliesTypeID.ToString());
                parameters.Add("DraftedSupplies" , DraftedSupplies);
                DataTable dt = Api.POST("Supplies/SaveSupplies" , parameters);
                // An empty result means no saved identity came back. Throwing here stops the
                // caller from reading Rows[0] of an empty table, and the catch below passes this
                // exception on.
                if(dt.Rows.Count == 0)
                {
                    throw new Exception("Saved Supplies, but null result!!!");
                }
                else
                {
                    return (dt.Rows[0]["ID"].ToInt32(), dt.Rows[0]["SuppliesNo"].ToInt32());
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Removes a supplies header through the service, identified by ID only.
        /// </summary>
        public void DeleteSuppliesByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ID" , ID);
                Api.POST("Supplies/DeleteSuppliesByID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Starts a service-side import for one product, store and period, attributed to the given
        /// user.
        /// </summary>
        public void ImportSupplies(string UserID, string PeriodID, string ProductID, string StoreID, string SuppliesTypeID)
        {
            try
            {
                // The exact string "-1" for PeriodID is rejected before any request is built, so
                // no call reaches the service. Other text, such as " -1", is not caught here.
                if(PeriodID == "-1") { throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد"); }

                parameters = new Dictionary<string , object>();
                parameters.Add("UserID" , UserID);
                parameters.Add("PeriodID" , PeriodID);
                parameters.Add("ProductID" , ProductID);
                parameters.Add("StoreID" , StoreID);
                parameters.Add("SuppliesTypeID" , SuppliesTypeID);
                Api.POST("Supplies/ImportSupplies" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds, but does not run, a T-SQL batch returning one JSON string with the total
        /// positive stock of the goods under GoodCodeID. The stock is summed from DocType.DocAction
        /// over the store's periods whose PeriodStatusID is 2 or 3. Those period IDs come from the
        /// in-memory PeriodManager.PeriodsAllList, not from the database.
        /// </summary>
        public string MakeGoodInfoSQLQueryForAcceptReqBuy(int? storeID, string GoodCodeID)
        {
            try
            {
                StringBuilder sbGoodInfo = new StringBuilder();


                // Joins the matching period IDs with commas. For example, periods 5 and 8 give
                // "5,8", which becomes IN(5,8) below.
                var periodIDName = string.Join(",", (from w in PeriodManager.PeriodsAllList where (w.StoreID == storeID && (w.PeriodStatusID == 3|| w.PeriodStatusID == 2)) select w.ID).ToArray());

                // An empty join would produce IN(), which SQL Server rejects. Using -1 keeps the
                // batch valid, and the CTE then returns no rows unless some period has ID -1.
                if (periodIDName.IsNullOrEmpty())
                {
                    periodIDName = "-1";
                }


                // The CTE Stored has one row per good with its net DocAction sum, and the HAVING
                // clause keeps only positive sums. The dashed lines inside the text are SQL line
                // comments ended by the embedded newlines. A GoodCodeID that ToSqlNumber cannot
                // parse gives GoodCodeID = NULL, so nothing is summed.
                string str = string.Concat("declare @json nvarchar(max) \n" + 
                    ";WITH Stored \n  AS  \n  ( \n  \t\tSELECT WarehouseInOutLine.GoodID AS ID ,SUM(DocType.DocAction) AS Qty  \n          " +
                          "FROM   WarehouseInOutLine  \n              INNER JOIN WarehouseInOut ON WarehouseInOutLine.WarehouseInOutID = WarehouseInOut.ID   \n              " +
                          "----------------------------------------  \n               \n              " +
                          "----------------------------------------  \n              INNER JOIN DocType ON WarehouseInOut.DocTypeID = DocType.ID " +
                          "              INNER JOIN Good ON  Good.ID =  WarehouseInOutLine.GoodID  \n              " +
                          "-----------------------------------------------------------------------  \n          " +
                          "WHERE GoodCodeID = " +
                ToSqlNumber(GoodCodeID) +
                " AND periodID IN(" + periodIDName + ")  \n          " +
                          "GROUP BY WarehouseInOutLine.GoodID  \n          " +
                          "HAVING ( SUM(DocType.DocAction) > 0 )  \n  ) \n-------  \n");

                sbGoodInfo.Append(str);

                // ISNULL makes an empty Stored report TotalQty 0 rather than NULL. The outer query
                // always yields exactly one row.
                sbGoodInfo.Append(@"select @json=(  SELECT ISNULL(SUM(Qty), 0) AS TotalQty FROM Stored ");
                sbGoodInfo.Append(" WHERE (1 = 1) ");

                // As it stands, the marker is only a SQL comment and does nothing. Any text put in
                // its place lands inside this WHERE, before FOR JSON.
                sbGoodInfo.Append(" /*$filter$*/ ");
                // ROOT('root') wraps the rows as {"root":[...]}, and INCLUDE_NULL_VALUES writes
                // null columns as explicit nulls. The final SELECT returns @json as a single cell.
                sbGoodInfo.Append(" for json path,INCLUDE_NULL_VALUES,root('root')) select @json");

                return sbGoodInfo.ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Used only by MakeGoodInfoSQLQuery, which reads product property rows from it to decide
        /// the extra columns and joins.
        /// </summary>
        GoodPropertyManager objProperty = new GoodPropertyManager();

        public bool CheckIsDraftedSupplies(string SuppliesID)
        {
            try
            {
                string query = @"DECLARE @json NVARCHAR(MAX); 
SET @json =(SELECT        dbo.SuppliesInquiry.SuppliesID AS BaseID 
FROM            dbo.SuppliesInquiryLine INNER JOIN 
                         dbo.SuppliesInquiry ON dbo.SuppliesInquiryLine.InquiryID = dbo.SuppliesInquiry.ID 
WHERE        (dbo.SuppliesInquiryLine.InquiryLineStatusID = 1) AND (dbo.SuppliesInquiry.SuppliesID = " + ToSqlNumber(SuppliesID) + @") 
GROUP BY dbo.SuppliesInquiry.SuppliesID 
for json path,INCLUDE_NULL_VALUES,root('root')); SELECT @json WHERE @json IS NOT NULL;";

                DataTable dt = TransactionManager.ExecuteQuery(query , false);
                // For example, three status-1 lines collapse under GROUP BY into one JSON value.
                // That gives one result row, so the method returns false.
                return (dt.Rows.Count > 0 ? false : true);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Runs the same status-1 inquiry-line test as CheckIsDraftedSupplies, but as a plain
        /// grouped SELECT whose rows are counted directly. It only reads, and true means no such
        /// line was found.
        /// </summary>
        public bool UpdateDraftSupplies(string SuppliesID)
        {
            try
            {
                string query = @"SELECT        dbo.SuppliesInquiry.SuppliesID AS BaseID 
FROM            dbo.SuppliesInquiryLine INNER JOIN 
                         dbo.SuppliesInquiry ON dbo.SuppliesInquiryLine.InquiryID = dbo.SuppliesInquiry.ID 
WHERE        (dbo.SuppliesInquiryLine.InquiryLineStatusID = 1) AND (dbo.SuppliesInquiry.SuppliesID = " + ToSqlNumber(SuppliesID) + @") 
GROUP BY dbo.SuppliesInquiry.SuppliesID";

                DataTable dt = TransactionManager.ExecuteQuery(query , false);
                return (dt.Rows.Count > 0 ? false : true);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Builds, but does not run, a query listing each good code with its name fields, one name
        /// column per selectable property of the product, its unit and its stock total. CTE M sums
        /// DocAction per good over periods with status 2 or 3 and keeps positive sums. CTE_Qty
        /// rolls those sums up per GoodCode, and its RIGHT JOIN keeps codes with no stock at Qty 0.
        /// The property rows are walked twice so the SELECT list and the JOIN chain come out in the
        /// same order.
        /// </summary>
        public string MakeGoodInfoSQLQuery(int ProductID, int? storeID)
        {
            DataTable dtAllPropGood = new DataTable();
            try
            {
                StringBuilder sbGoodInfo = new StringBuilder();
                // For example, storeID 7 gives " StoreID = 7 AND ", which limits the period
                // subquery to that store. A null storeID leaves the period subquery covering every
                // store.
                string queryQty   = storeID != null ? " StoreID = " + storeID + " AND " : "";

                // The period IN(...) condition follows a dashed comment line and continues the ON
                // clause of the WarehouseInOut join. Lines in other periods therefore drop out of
                // that inner join rather than being filtered afterwards.
                string str = string.Concat(";WITH M \n  AS  \n  ( \n  \t\t" +
                    @"SELECT Good.ID ,SUM(DocType.DocAction) AS Qty  
                                     FROM   Good  
                                            INNER JOIN WarehouseInOutLine ON Good.ID = WarehouseInOutLine.GoodID  
                                            INNER JOIN WarehouseInOut ON WarehouseInOutLine.WarehouseInOutID = WarehouseInOut.ID   
                                            " +
                    @"----------------------------------------  
                                            AND WarehouseInOut.periodID IN(SELECT ID FROM Period WHERE " + queryQty + @" ( (PeriodStatusID = 3) OR (PeriodStatusID = 2)))  
                                            " +
                    @"----------------------------------------  
                                            INNER JOIN DocType ON WarehouseInOut.DocTypeID = DocType.ID  
                                            " +
                    @"-----------------------------------------------------------------------  
                                     GROUP BY Good.ID  
                                     HAVING ( SUM(DocType.DocAction) > 0 )  
  ) 
-------  
  ,CTE_Qty(ID,Qty) 
  AS 
  ( 
   SELECT    GoodCode.ID ,ISNULL(SUM(M.Qty), 0) AS Qty 
              FROM      Good 
                        INNER JOIN  M ON Good.ID = M.ID 
                        RIGHT JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID 
              GROUP BY  GoodCode.ID 
              ) 
------- 
"
);
                sbGoodInfo.Append(str);

                // T1.ID is the good code ID that CTE_Qty grouped by.
                sbGoodInfo.Append(@"  SELECT     GoodCode.GoodCode,GoodCode.GoodCodeName,GoodCode.GS1, T1.ID ");

                // Returns the product's property definitions. Each row's SelectionMode, NameEng
                // and Name columns drive the two loops below.
                dtAllPropGood = objProperty.GetPropByProductID(ProductID , false);

                foreach(DataRow dtr in dtAllPropGood.Rows)
                {

                    // Only rows whose SelectionMode parses to 1 contribute. A value
                    // Convert.ToInt16 cannot parse throws, and the catch rethrows it.
                    if(Convert.ToInt16(dtr["SelectionMode"].ToString()) == 1)
                    {


                        // For example, NameEng Color with Name Colour appends ",TypesColor.Name AS
                        // [Colour]". This reads the Types alias that the matching join below
                        // creates.
                        sbGoodInfo.Append(",Types" + dtr["NameEng"] + ".Name AS [" + dtr["Name"] + "] ");

                    }

                }

                // Qty, QtyReservation and QtyReadyToLoad are constant empty strings in every row.
                // Only TotalQty carries the computed stock.
                sbGoodInfo.Append(" , GoodCodeUnit.UnitName, T1.Qty AS TotalQty , '' AS Qty, '' AS QtyReservation, '' AS QtyReadyToLoad   FROM CTE_Qty AS T1 \n ");

                // The text ends with INNER JOIN so that each property join, and finally
                // GoodCodeUnit, can chain straight on. For that reason the GoodCodeUnit join must
                // come after the loop.
                sbGoodInfo.Append(" INNER JOIN GoodCode ON T1.ID = GoodCode.ID INNER JOIN ");

                foreach(DataRow dtr in dtAllPropGood.Rows)
                {

                    if(Convert.ToInt16(dtr["SelectionMode"].ToString()) == 1)
                    {
                        // For example, NameEng Color appends "Types AS TypesColor ON
                        // GoodCode.ColorID = TypesColor.ID INNER JOIN". Because these are inner
                        // joins, a good code whose property ID has no Types row is left out of the
                        // result.
                        sbGoodInfo.Append(" Types AS Types" + dtr["NameEng"] + " ON GoodCode." + dtr["NameEng"] + "ID = Types" + dtr["NameEng"] + ".ID INNER JOIN ");

                    }

                }


                sbGoodInfo.Append(" GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");

                // Lets the caller append conditions that each start with AND, without checking
                // whether any condition came before.
                sbGoodInfo.Append(" WHERE (1 = 1) ");

                return sbGoodInfo.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether or not the build succeeded, releasing the property table read
                // above.
                dtAllPropGood.Dispose();
                dtAllPropGood = null;
            }
        }


        /// <summary>
        /// Returns the first cell of the first result row as text. An empty result throws when
        /// Rows[0] is read.
        /// </summary>
        public string GetLastSuppliesNo(int SuppliesTypeID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesTypeID" , SuppliesTypeID.ToString());
                return Api.POST("Supplies/GetLastSuppliesNo" , parameters).Rows[0][0].ToString();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// SuppliesID identifies the record being edited and is posted as an empty string when
        /// null. The first result cell must be text that bool.Parse accepts, such as True or false,
        /// or a FormatException is thrown.
        /// </summary>
        public bool IsSuppliesNoExists(string SuppliesNo , int SuppliesTypeID, int? SuppliesID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesNo" , SuppliesNo);
                parameters.Add("SuppliesTypeID" , SuppliesTypeID.ToString());
                parameters.Add("SuppliesID" , SuppliesID.ToString());
                return bool.Parse(Api.POST("Supplies/IsSuppliesNoExists" , parameters).Rows[0][0].ToString());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Posts every line field as given and returns the first result cell parsed as an int. The
        /// parse throws if that cell is not an integer.
        /// </summary>
        public int SaveSuppliesLine(string SuppliesLineID, string SuppliesID, string GoodCodeID, string Qty1, string Qty2, string CorrectionQty1, string CorrectionQty2, string RequestPriorityID, string UserID, string SuppliesLineStatusID, string SuppliesLineComment, string CostCenterID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesLineID" , SuppliesLineID);
                parameters.Add("SuppliesID" , SuppliesID);
                parameters.Add("GoodCodeID" , GoodCodeID);
                parameters.Add("Qty1" , Qty1);
                parameters.Add("Qty2" , Qty2);
                parameters.Add("CorrectionQty1" , CorrectionQty1);
                parameters.Add("CorrectionQty2" , CorrectionQty2);
                parameters.Add("RequestPriorityID" , RequestPriorityID);
                parameters.Add("UserID" , UserID);
                parameters.Add("SuppliesLineStatusID" , SuppliesLineStatusID);
                parameters.Add("SuppliesLineComment" , SuppliesLineComment);
                // A CostCenterID below 1 is posted as an empty string. For example, "0" and "-3"
                // become "", while "12" is sent unchanged.
                parameters.Add("CostCenterID" , CostCenterID.ToInt32() < 1 ? "" : CostCenterID);
                return int.Parse(Api.POST("Supplies/SaveSuppliesLine" , parameters).Rows[0][0].ToString());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Unlike the save methods, this takes the user from General.CurrentUserID instead of a
        /// parameter.
        /// </summary>
        public void UpdateSuppliesLineStatusByID(string SuppliesLineID, string SuppliesLineStatusID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesLineID" , SuppliesLineID);
                parameters.Add("SuppliesLineStatusID" , SuppliesLineStatusID);
                parameters.Add("UserID" , General.CurrentUserID.ToString());
                Api.POST("Supplies/UpdateSuppliesLineStatusByID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Both IDs are posted as decimal text.
        /// GetListSuppliesLineOfInquirysByBaseDocIDAndGoodCodeID turns the rows returned here into
        /// objects.
        /// </summary>
        public DataTable GetSuppliesLineOfInquirysByBaseDocIDAndGoodCodeID(Int32 BaseDocID, Int32 GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("BaseDocID" , BaseDocID.ToString());
                parameters.Add("GoodCodeID" , GoodCodeID.ToString());
                return Api.POST("Supplies/GetSuppliesLineOfInquirysByBaseDocIDAndGoodCodeID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the same two IDs as the previous method but to a different endpoint. It then
        /// retypes the key and quantity columns.
        /// </summary>
        public DataTable GetAllSuppliesLineOfInquirysByBaseDocID(Int32 BaseDocID , Int32 GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("BaseDocID" , BaseDocID.ToString());
                parameters.Add("GoodCodeID" , GoodCodeID.ToString());
                var dt = Api.POST("Supplies/GetAllSuppliesLineOfInquirysByBaseDocID" , parameters);
                // ToFormatedDataTable uses these names and types so that the returned table
                // exposes int IDs and decimal quantities.
                Dictionary<string , Type> columnsAndType = new Dictionary<string , Type>();
                columnsAndType.Add("ID" , typeof(int));
                columnsAndType.Add("SuppliesNo" , typeof(int));
                columnsAndType.Add("SuppliesLineID" , typeof(int));
                columnsAndType.Add("GoodCodeID" , typeof(int));
                columnsAndType.Add("RequestPriorityID" , typeof(int));
                columnsAndType.Add("SuppliesLineStatusID" , typeof(int));
                columnsAndType.Add("Qty1" , typeof(decimal));
                columnsAndType.Add("Qty2" , typeof(decimal));
                return dt.ToFormatedDataTable(columnsAndType);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Turns each row from GetSuppliesLineOfInquirysByBaseDocIDAndGoodCodeID into a
        /// SuppliesOfInquirysRow. InquiryDate is filled from the SuppliesDate column, the same
        /// source as SuppliesDate. A null or DBNull Price becomes 0. No rows gives an empty list.
        /// </summary>
        public List<SuppliesOfInquirysRow> GetListSuppliesLineOfInquirysByBaseDocIDAndGoodCodeID(Int32 BaseDocID, Int32 GoodCodeID)
        {
            try
            {
                List<SuppliesOfInquirysRow> lst = new List<SuppliesOfInquirysRow>();
                DataTable dtr = GetSuppliesLineOfInquirysByBaseDocIDAndGoodCodeID(BaseDocID, GoodCodeID);
                foreach(DataRow dr in dtr.Rows)
                {
                    lst.Add(new SuppliesOfInquirysRow()
                    {
                        SuppliesID = dr["ID"].ToInt32() ,
                        SuppliesDate = dr["SuppliesDate"].ToDateTime() ,
                        Comment = dr["Comment"].ToString() ,
                        FromToName = dr["FromToName"].ToString() ,
                        FromToCode = dr["FromToCode"].ToString() ,
                        UserFullName = dr["UserFullName"].ToString() ,
                        InquiryDate = dr["SuppliesDate"].ToDateTime() ,
                        SuppliesLineID = dr["SuppliesLineID"].ToInt32() ,
                        SuppliesLineComment = dr["SuppliesLineComment"].ToString()  ,
                        Price = (dr["Price"].IsNullOrDBNull() ? 0 : dr["Price"].ToDouble())

                    });
                }
                return lst;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// Removes a single supplies line by its ID through the service.
        /// </summary>
        public void DeleteSuppliesLineByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ID" , ID);
                Api.POST("Supplies/DeleteSuppliesLineByID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Retypes SupplieLineID, spelled as the service returns it, to int, and Qty1 and
        /// ExitPermissionQty to decimal.
        /// </summary>
        public DataTable GetSuppliesLineBySuppliesID(string SuppliesID , string OnlyApproved)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID);
                parameters.Add("OnlyApproved" , OnlyApproved);
                var dt = Api.POST("Supplies/GetSuppliesLineBySuppliesID" , parameters);
                Dictionary<string , Type> columnsAndType = new Dictionary<string , Type>();
                columnsAndType.Add("SupplieLineID" , typeof(int));
                columnsAndType.Add("Qty1" , typeof(decimal));
                columnsAndType.Add("ExitPermissionQty" , typeof(decimal));
                return dt.ToFormatedDataTable(columnsAndType);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists supplies whose base document is the given ID.
        /// </summary>
        public DataTable GetAllSuppliesThatAreBasedOnThisID(string BaseDocID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("BaseDocID" , BaseDocID);
                return Api.POST("Supplies/GetAllSuppliesThatAreBasedOnThisID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Narrows the based-on lookup to rows for one good code.
        /// </summary>
        public DataTable GetAllSuppliesThatAreBasedOnThisIDAndGoodCodeID(string BaseDocID, string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("BaseDocID" , BaseDocID);
                parameters.Add("GoodCodeID" , GoodCodeID);
                return Api.POST("Supplies/GetAllSuppliesThatAreBasedOnThisIDAndGoodCodeID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts only the ID. The service decides what changes.
        /// </summary>
        public void UpdateDraftedSupplies(string ID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ID" , ID);
                Api.POST("Supplies/UpdateDraftedSupplies" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Without SuppliesType, it lists every status in GroupID. With SuppliesType, it lists only
        /// the statuses linked to that type through SuppliesTypeXSuppliesLineStatus. IDname renames
        /// the ID column. For example, "StatusID" gives SELECT [ID] AS [StatusID], while "" keeps
        /// the name ID.
        /// </summary>
        public DataTable GetAllSuppliesLineStatus(string GroupID , string IDname = "" , int? SuppliesType = null)
        {
            try
            {
                string query = SuppliesType == null ? "SELECT [ID] AS " + QuoteSqlName(IDname == "" ? "ID" : IDname) + ",[Name] FROM[dbo].[SuppliesLineStatus] Where GroupID = " + ToSqlNumber(GroupID) :
                    "SELECT SXS.SuppliesLineStatusID AS " + QuoteSqlName(IDname == ""?"ID":IDname) + " ,  Status.Name FROM SuppliesTypeXSuppliesLineStatus AS SXS INNER JOIN SuppliesLineStatus AS Status ON SXS.SuppliesLineStatusID = Status.ID where SXS.SuppliesTypeID = " + (int)SuppliesType +" AND GroupID = " + ToSqlNumber(GroupID);
                var dt = TransactionManager.ExecuteQuery(query , true);
                Dictionary<string , Type> columnsAndType = new Dictionary<string , Type>();
                // The key must match the alias chosen in the query, so the same empty-name test is
                // repeated here.
                columnsAndType.Add(IDname == "" ? "ID" : IDname , typeof(int));
                return dt.ToFormatedDataTable(columnsAndType);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists every supplies type, with ID retyped to int.
        /// </summary>
        public DataTable GetAllSuppliesTypes()
        {
            try
            {
                var dt = TransactionManager.ExecuteQuery("SELECT [ID] AS  ID ,TypeName FROM [dbo].[SuppliesType] " , true);
                Dictionary<string , Type> columnsAndType = new Dictionary<string , Type>();
                columnsAndType.Add("ID" , typeof(int));
                return dt.ToFormatedDataTable(columnsAndType);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Creates or updates an inquiry header through the InsertUpdate endpoint. It returns the
        /// first result cell parsed as an int, which throws if that cell is not an integer.
        /// </summary>
        public int SaveSuppliesInquiry(string ID, string InquiryNo, string InquiryDate, string FromToID, string UserID, string SuppliesID, string InquiryComment, string DraftedInquiry)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ID" , ID);
                parameters.Add("InquiryNo" , InquiryNo);
                parameters.Add("InquiryDate" , InquiryDate);
                parameters.Add("FromToID" , FromToID);
                parameters.Add("UserID" , UserID);
                parameters.Add("SuppliesID" , SuppliesID);
                parameters.Add("InquiryComment" , InquiryComment);
                parameters.Add("DraftedInquiry" , DraftedInquiry);
                return int.Parse(Api.POST("Supplies/InsertUpdateSuppliesInquiry" , parameters).Rows[0][0].ToString());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Creates or updates one inquiry line with quantities and price. All values are posted as
        /// given.
        /// </summary>
        public void SaveSuppliesInquiryLine(string InquiryLineID, string InquiryID, string GoodCodeID, string UserID, string Qty1, string Qty2, string RequestPriorityID, string InquiryLineStatusID, string InquiryLineComment, string Price)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("InquiryLineID" , InquiryLineID);
                parameters.Add("InquiryID" , InquiryID);
                parameters.Add("GoodCodeID" , GoodCodeID);
                parameters.Add("UserID" , UserID);
                parameters.Add("Qty1" , Qty1);
                parameters.Add("Qty2" , Qty2);
                parameters.Add("RequestPriorityID" , RequestPriorityID);
                parameters.Add("InquiryLineStatusID" , InquiryLineStatusID);
                parameters.Add("InquiryLineComment" , InquiryLineComment);
                parameters.Add("Price" , Price);
                Api.POST("Supplies/InsertUpdateSuppliesInquiryLine" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The same drafted remapping as GetAllSuppliesWithoutBaseDoc, applied to inquiries: 1
        /// posts 0, 2 posts 1, and null or any other value posts an empty string.
        /// </summary>
        public DataTable GetAllSuppliesInquiryWithoutBaseDoc(int PeriodID, byte? DraftedInquiry)
        {
            try
            {
                byte? DraftedInquiryParameter = null;

                if(DraftedInquiry != null)
                {
                    switch(DraftedInquiry)
                    {
                        case 1:
                            DraftedInquiryParameter = (byte)0;

                            break;
                        case 2:
                            DraftedInquiryParameter = (byte)1;

                            break;
                    }
                }

                parameters = new Dictionary<string , object>();
                parameters.Add("PeriodID" , PeriodID.ToString());
                parameters.Add("DraftedInquiry" , DraftedInquiryParameter.ToString());
                return Api.POST("Supplies/GetAllSuppliesInquiryWithoutBaseDoc" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Admins post an empty UserID, while other users post their own ID. SuppliesInquiryID null
        /// is posted as an empty string.
        /// </summary>
        public DataTable GetSuppliesInquiry(int? SuppliesInquiryID , byte DraftedInquiry = 3)
        {
            try
            {
                byte? DraftedInquiryParameter = null;
                switch(DraftedInquiry)
                {
                    case 1:
                        DraftedInquiryParameter = (byte)0;

                        break;
                    case 2:
                        DraftedInquiryParameter = (byte)1;

                        break;
                }

                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesInquiryID" , SuppliesInquiryID.ToString());
                parameters.Add("DraftedInquiry" , DraftedInquiryParameter.ToString());
                parameters.Add("UserID" , General.CurrentUserIsAdmin ? "" : General.CurrentUserID.ToString());
                return Api.POST("Supplies/GetSuppliesInquiry" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        public DataTable GetSuppliesInquiryLineByInquiryID(string InquiryID , string OnlyApproved)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("InquiryID" , InquiryID);
                parameters.Add("OnlyApproved" , OnlyApproved);
                return Api.POST("Supplies/GetSuppliesInquiryLineByInquiryID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Posts the parameters field without rebuilding it, so the request carries whatever the
        /// previous call on this instance stored there. If no call has run yet, the field is null.
        /// </summary>
        public string GetLastSuppliesInquiryNo()
        {
            try
            {
                return Api.POST("Supplies/GetLastSuppliesInquiryNo" , parameters).Rows[0][0].ToString();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists inquiries whose base document is the given ID.
        /// </summary>
        public DataTable GetAllSuppliesInquiryThatAreBasedOnThisID(string BaseDocID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("BaseDocID" , BaseDocID);
                return Api.POST("Supplies/GetAllSuppliesInquiryThatAreBasedOnThisID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same contract as IsSuppliesNoExists: the first cell must parse as a bool. No type or
        /// record ID is sent.
        /// </summary>
        public bool IsInquiryNoExists(string InquiryNo)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("InquiryNo" , InquiryNo);
                return bool.Parse(Api.POST("Supplies/IsInquiryNoExists" , parameters).Rows[0][0].ToString());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the other drafted filters, 3 is passed through as 3, so only values other than 1,
        /// 2 and 3 post an empty string. For example, the default posts "3", and 1 posts "0".
        /// </summary>
        public DataTable GetAllSuppliesInquiryValidForOrderBuy(byte DraftedSupplies = 3)
        {
            try
            {
                byte? DraftedSuppliesParameter = null;
                switch(DraftedSupplies)
                {
                    case 1:
                        DraftedSuppliesParameter = (byte)0;
                        break;
                    case 2:
                        DraftedSuppliesParameter = (byte)1;
                        break;
                    case 3:
                        DraftedSuppliesParameter = (byte)3;
                        break;
                }

                parameters = new Dictionary<string , object>();
                parameters.Add("DraftedSupplies" , DraftedSuppliesParameter.ToString());
                return Api.POST("Supplies/GetAllSuppliesInquiryValidForOrderBuy" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Qty1 and Qty2 are retyped to decimal.
        /// </summary>
        public DataTable GetAllSuppliesInquiryBySuppliesIDForOrderBuy(string SuppliesID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID);
                var dt = Api.POST("Supplies/GetAllSuppliesInquiryBySuppliesIDForOrderBuy" , parameters);
                Dictionary<string , Type> columnsAndType = new Dictionary<string , Type>();
                columnsAndType.Add("Qty1" , typeof(decimal));
                columnsAndType.Add("Qty2" , typeof(decimal));
                return dt.ToFormatedDataTable(columnsAndType);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same shape as the previous method but a different endpoint. Qty1 and Qty2 are retyped to
        /// decimal.
        /// </summary>
        public DataTable GetAllSuppliesInquiryBySuppliesIDForFindOrderBuy(string SuppliesID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID);
                var dt = Api.POST("Supplies/GetAllSuppliesInquiryBySuppliesIDForFindOrderBuy" , parameters);
                Dictionary<string , Type> columnsAndType = new Dictionary<string , Type>();
                columnsAndType.Add("Qty1" , typeof(decimal));
                columnsAndType.Add("Qty2" , typeof(decimal));
                return dt.ToFormatedDataTable(columnsAndType);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes an inquiry header by ID through the service.
        /// </summary>
        public void DeleteSuppliesInquiryByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ID" , ID);
                Api.POST("Supplies/DeleteSuppliesInquiryByID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Removes one inquiry line, keyed as InquiryLineID.
        /// </summary>
        public void DeleteSuppliesInquiryLineByID(string InquiryLineID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("InquiryLineID" , InquiryLineID);
                Api.POST("Supplies/DeleteSuppliesInquiryLineByID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the first result cell parsed as an int. The endpoint name is used exactly as
        /// spelled.
        /// </summary>
        public int InsertUpdateSuppliesXPermission(string ID, string SuppliesID, string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ID" , ID);
                parameters.Add("SuppliesID" , SuppliesID);
                parameters.Add("PermissionID" , PermissionID);
                return int.Parse(Api.POST("Supplies/InserUpdateSuppliesXPermission" , parameters).Rows[0][0].ToString());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists supplies-to-permission links for one supplies record.
        /// </summary>
        public DataTable GetSuppliesXPermissionBySuppliesID(int SuppliesID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID.ToString());
                return Api.POST("Supplies/GetSuppliesXPermissionBySuppliesID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lists supplies-to-permission links for one permission.
        /// </summary>
        public DataTable GetSuppliesXPermissionByPermissionID(int PermissionID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("PermissionID" , PermissionID.ToString());
                return Api.POST("Supplies/GetSuppliesXPermissionByPermissionID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes one link row by its ID through the service.
        /// </summary>
        public void DeleteSuppliesXPermissionByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ID" , ID);
                Api.POST("Supplies/DeleteSuppliesXPermissionByID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts only the SuppliesID. The check and any update happen on the service side.
        /// </summary>
        public void CheckAndUpdateIsDraftedSupplies(string SuppliesID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID);
                Api.POST("Supplies/CheckAndUpdateIsDraftedSupplies" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Serializes the whole table to JSON with CommonManager.ToJsonFromObject and sends it as a
        /// single parameter, so every row goes out in one request.
        /// </summary>
        public void SaveSuppliesXPermissionByDT(DataTable DT_SXP)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("DT_SXP" , CommonManager.ToJsonFromObject(DT_SXP));
                Api.POST("Supplies/SaveSuppliesXPermissionByDT" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Lists link rows for one supplies line, dropping links whose permission has
        /// PermissionTypeID 4. That exclusion sits in the Permission join condition. The int
        /// parameter is formatted straight into the text.
        /// </summary>
        public DataTable GetSuppliesXPermissionBySuppliesLineID(int SuppliesLineID)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.Append("SELECT        SuppliesXPermission.ID, SuppliesXPermission.SuppliesLineID, SuppliesXPermission.PermissionLineID \n" +
                    "FROM            SuppliesXPermission INNER JOIN \n" +
                    "                         PermissionLine ON SuppliesXPermission.PermissionLineID = PermissionLine.PermissionLineID INNER JOIN \n" +
                    "                         Permission ON PermissionLine.PermissionID = Permission.PermissionID AND Permission.PermissionTypeID <> 4  " +

                    "\nWHERE        (SuppliesXPermission.SuppliesLineID =  " + SuppliesLineID.ToString() + ")");
                    return TransactionManager.ExecuteQuery(sbQuery.ToString() , true);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Deletes the SuppliesXPermission rows joined to any line of the permission, using SQL
        /// Server's DELETE ... FROM join form. There is no try block, so exceptions from
        /// ExecuteQuery reach the caller directly.
        /// </summary>
        public void DeleteSupplieXPermissionByPermissionID(int PermissionID)
        {


            // The value is compared with PermissionLine.PermissionID.
            string str = @"DELETE FROM SuppliesXPermission 
FROM            SuppliesXPermission INNER JOIN 
                         PermissionLine ON SuppliesXPermission.PermissionLineID = PermissionLine.PermissionLineID 
WHERE        (PermissionLine.PermissionID = " + PermissionID.ToString() + ")";
            TransactionManager.ExecuteQuery(str , false);
        }

        /// <summary>
        /// Deletes the links to one permission line. Like the method above, it has no try block.
        /// </summary>
        public void DeleteSupplieXPermissionByPermissionLineID(int PermissionLineID)
        {


            string str = @"DELETE FROM SuppliesXPermission 
WHERE        (PermissionLineID = " + PermissionLineID.ToString() + ")";
            TransactionManager.ExecuteQuery(str , false);
        }







        /// <summary>
        /// Posts the supplies ID and returns the service's table as is.
        /// </summary>
        public DataTable GetPermissionSerialAndStuffReadedBySuppliesID(int SuppliesID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("SuppliesID" , SuppliesID.ToString());
                return Api.POST("Supplies/GetPermissionSerialAndStuffReadedBySuppliesID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the ID under the key ReqBuySupplieSupplieID and returns the service's table.
        /// </summary>
        public DataTable CheckISReqGoodSupplieHavePermission(int ReqBuySupplieSupplieID)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("ReqBuySupplieSupplieID" , ReqBuySupplieSupplieID.ToString());
                return Api.POST("Supplies/CheckISReqGoodSupplieHavePermission" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates only the comment of one inquiry line.
        /// </summary>
        public void UpdateSuppliesInquiryLineCommentByID(string InquiryLineID, string InquiryLineComment)
        {
            try
            {
                parameters = new Dictionary<string , object>();
                parameters.Add("InquiryLineID" , InquiryLineID);
                parameters.Add("InquiryLineComment" , InquiryLineComment);
                Api.POST("Supplies/UpdateSuppliesInquiryLineCommentByID" , parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Starts from the lines of the given permission and follows their links to supplies lines
        /// (Darkhastekala). It then goes to supplies whose BaseDocID is those lines' supplies
        /// (TaeedDarkhast), then to supplies based on those (Darkhastekharid). Finally it returns
        /// the distinct permissions linked to Darkhastekharid's lines. The second INNER JOIN chain
        /// is nested without parentheses, and its last ON attaches the whole chain to the first
        /// one. HAVING on the grouped PermissionLine.PermissionID acts as the filter.
        /// </summary>
        public DataTable CheckExitPermissionByProducePermissionID(int PermissionID)
        {
            try
            {
                string str = @"SELECT Permission.PermissionID         AS PermissionID, 
       Permission.PermissionNo, 
       Permission.PermissionTypeID 
FROM   SuppliesLine 
       INNER JOIN Supplies             AS Darkhastekharid 
            ON  SuppliesLine.SuppliesID = Darkhastekharid.ID 
       INNER JOIN SuppliesXPermission  AS SuppliesXPermission_1 
            ON  SuppliesLine.SuppliesLineID = SuppliesXPermission_1.SuppliesLineID 
       INNER JOIN PermissionLine       AS PermissionLine_1 
            ON  SuppliesXPermission_1.PermissionLineID = PermissionLine_1.PermissionLineID 
       INNER JOIN Permission 
            ON  PermissionLine_1.PermissionID = Permission.PermissionID 
       INNER JOIN PermissionLine 
       INNER JOIN SuppliesXPermission 
            ON  PermissionLine.PermissionLineID = SuppliesXPermission.PermissionLineID 
       INNER JOIN SuppliesLine         AS Darkhastekala 
            ON  SuppliesXPermission.SuppliesLineID = Darkhastekala.SuppliesLineID 
       INNER JOIN Supplies             AS TaeedDarkhast 
            ON  Darkhastekala.SuppliesID = TaeedDarkhast.BaseDocID 
            ON  Darkhastekharid.BaseDocID = TaeedDarkhast.ID 
GROUP BY 
       PermissionLine.PermissionID, 
       Permission.PermissionID, 
       Permission.PermissionNo, 
       Permission.PermissionTypeID 
HAVING (PermissionLine.PermissionID = " + PermissionID.ToString() + ")";

                return TransactionManager.ExecuteQuery(str , true);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// Typed counterpart of the SQL overload, answered by the Permission service. It posts the
        /// model and returns the Root list inside the result's Data.
        /// </summary>
        public IList<SharedLibrary.Permission.ExitPermissionViewModel> CheckExitPermissionByProducePermissionID(SharedLibrary.Permission.CheckExitPermissionByProducePermissionIDModel model)
        {
            try
            {
               
                var result = API.Api.POST<SharedLibrary.Common.RdApiResultData<SharedLibrary.Permission.ExitPermissionViewModel>>("Permission/CheckExitPermissionByProducePermissionID" , model).Data;


                return result.Root;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Posts the typed save model. The string response is not used.
        /// </summary>
        public void InsertSuppliesXPermission(SharedLibrary.SuppliesXPermission.InsertSuppliesXPermissionSaveModel model)
        {
            try
            {

                API.Api.POST<string>("Supplies/InsertSuppliesXPermission" , model);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }





    }
}
