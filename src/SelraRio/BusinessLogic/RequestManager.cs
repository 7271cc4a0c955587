/*
 * RequestManager reads, saves and deletes requests and request lines through the Api GET and POST
 * helpers, and it builds the SQL text for the goods-stock grids. Each API method replaces the
 * shared parameters dictionary, posts it, and then returns the DataTable itself, a parsed first
 * cell, or a list mapped by FillFromToList. The SQL builders work in layers. MakeGoodInfoSQLQuery
 * or MakeGoodNameEngInfoSQLQuery produces a base SELECT with no WHERE, built from the product's
 * property rows and FunctionalityFieldManager.FunctionalityFieldList. A MakeGoodInfoSQLQueryBy
 * method then appends a WHERE to that base, or MakeRequestReportInfoSQLQuery wraps it as a
 * subquery joined to request lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using Utility;
using SharedLibrary;
using System.Windows.Forms;
using System.Text;
using System.Linq;



namespace SelraRio.BusinessLogic
{
    public class RequestManager
    {

        /// <summary>
        /// Every API method assigns a new dictionary here before adding keys, so no key is left
        /// over from an earlier call and Add never meets a duplicate.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// Supplies the property rows for a product. Their SelectionMode, IsMultiValue, Name and
        /// NameEng columns decide which columns and joins the SQL builders emit.
        /// </summary>
        GoodPropertyManager objProperty = new GoodPropertyManager();

        public RequestManager(int ProductID)
        {
        }
        /// <summary>
        /// Returns the full request table; GetRequestList and GetRequestFilter pass it through
        /// FillFromToList.
        /// </summary>
        public DataTable GetRequest()
        {
            try
            {

                return Api.GET("Request/GetRequest","root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        
        /// <summary>
        /// Posts the request ID as the only parameter and returns the line rows unchanged.
        /// </summary>
        public DataTable GetRequestLineByRequestID(string RequestID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RequestID", RequestID);

                return Api.POST("Request/GetRequestLineByRequestID", parameters,"root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public DataTable GetGoodCodeTypes()
        {
            try
            {
                return Api.GET("Request/GetGoodCodeTypes","root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Appends to strSQL a WHERE made of OR-joined LIKE tests on GoodCode, QTY, each
        /// functionality stock column and each property with SelectionMode 1. A row therefore
        /// matches when any one of those columns contains the text. No space is inserted before
        /// WHERE, so strSQL must end in whitespace, as the text from MakeGoodInfoSQLQuery does.
        /// </summary>
        public string MakeGoodInfoSQLQueryByFilter(string strSQL , string txtFilterRequesttext, int ProductID)
        {

            DataTable PropTable = new DataTable();
            try
            {
                // A null filter becomes empty, so every test turns into LIKE N'%%' and matches any
                // non-null value. Single quotes are doubled so the text stays inside the N'...'
                // literal; for example, O'Neil becomes O''Neil.
                string filterText = (txtFilterRequesttext ?? "").Replace("'", "''");
                StringBuilder sbr = new StringBuilder();
                PropTable = objProperty.GetPropByProductID(ProductID);
                sbr.Append(strSQL+ 
                    "WHERE (t1.GoodCode  LIKE N'%" + filterText + "%') ");
                sbr.Append("OR (t1.QTY  LIKE N'%" + filterText + "%') ");
                foreach (FunctionalityField fn in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    // The column name is the field name followed by the موجودی suffix, the same
                    // alias the base query gives each summed field in t1.
                    sbr.Append("OR (t1.["+ fn.FieldName+" موجودی ] LIKE N'%" + filterText + "%') "); 
                }
                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    // SelectionMode is read through its string form, so a DBNull cell gives an
                    // empty string and Convert.ToInt16 throws a FormatException, which is
                    // rethrown.
                    if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1)
                    {
                        // Properties are addressed by their display Name on t2, which matches the
                        // aliases MakeGoodInfoSQLQuery gives to the type names.
                        sbr.Append("OR (t2.[" + PropTable.Rows[i]["Name"] + "] LIKE N'%" + filterText + "%') ");
                    }

                }

                return sbr.ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        /// <summary>
        /// Because GoodID is an int, only digits follow the equals sign; 42 yields " Where
        /// t2.ID=42". In the base queries t2.ID is the GoodCode ID.
        /// </summary>
        public string MakeGoodInfoSQLQueryByID(string strSQL , int GoodID )
        {
 
            try
            {
                StringBuilder sbr = new StringBuilder();
                sbr.Append(strSQL + " Where t2.ID=" + GoodID.ToString() );

                return sbr.ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        public string MakeGoodInfoSQLQueryByGoodCode(string strSQL , string GoodCode)
        {
 
            try
            {
                StringBuilder sbr = new StringBuilder();
                // This is an exact, case-as-collated match on a Unicode literal. A null code
                // becomes an empty string, and quotes are doubled as in the filter method.
                sbr.Append(strSQL + " Where t1.GoodCode=N'" + (GoodCode ?? "").Replace("'", "''") + "'");

                return sbr.ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// strSQL becomes subquery N1 and must expose an ID column holding the GoodCode ID. Each
        /// request line (N2) for that code joins to it, and then to its request header (N3).
        /// WhereClause is appended verbatim after the final join condition, with no separating
        /// space, so it must start with whitespace.
        /// </summary>
        public string MakeRequestReportInfoSQLQuery(string strSQL,string WhereClause)
        {
            try
            {
                StringBuilder sbr = new StringBuilder(); 
                sbr.Append(" select*  from  ("); 
                sbr.Append(strSQL);
                sbr.Append("   ) AS N1  Inner Join  ( "); 
                sbr.Append(" SELECT RequestLineID,RequestID,GoodCodeID,Qty AS RequestQty ");
                sbr.Append(" FROM RequestLine) AS N2  ON N1.ID = N2.GoodCodeID   Inner Join ");
                // CONVERT style 101 renders the date as mm/dd/yyyy in exactly ten characters.
                sbr.Append("  (   SELECT   distinct   W.RequestID , W.RequestNo,  CONVERT(VARCHAR(10),  W.RequestDate, 101) AS RequestDate"); 
                sbr.Append("  , FT.Name FromTo , W.Comment , w.PeriodID ,");
                // The LEFT JOIN keeps requests that have no warehouse document, leaving DocNo
                // null. DISTINCT removes only exact duplicates, so a request with several
                // documents still yields one N3 row per DocNo.
                sbr.Append("WarehouseInOut.DocNo,W.DraftedRequest AS DraftedRequest FROM     Request W INNER JOIN   FromTo FT ON  FT.ID = W.FromToID LEFT JOIN "); 
                sbr.Append("WarehouseInOut ON W.RequestID =WarehouseInOut.RequestID) AS N3 ON N3.RequestID = N2.RequestID"); 
                sbr.Append(WhereClause);
                

                return sbr.ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// This method has no try/catch, unlike its neighbours. A missing Qty or GoodCode column
        /// throws an ArgumentException from the row indexer, and an empty table gives an empty
        /// list.
        /// </summary>
        public List<Request> GetGoodCodeByRequestID(string RequestID)
        {
            DataTable dt = new DataTable();

            parameters = new Dictionary<string, object>();
            parameters.Add("RequestID", RequestID);
            dt =Api.POST("Request/GetGoodCodeByRequestID", parameters,"root");
            List<Request> RequestList = new List<Request>();


            
                foreach (DataRow dr in dt.Rows)
                {
                    RequestList.Add(new Request()
                    {
                        Qty = dr["Qty"].ToString(),
                        GoodCode = dr["GoodCode"].ToString()
                    });
                }
                return RequestList;



        }
        /// <summary>
        /// Builds the base goods query, keyed by the English property names. Stock aggregate t1 is
        /// full-outer-joined to the good-code-with-types set t2 on GoodCode. Each selected property
        /// contributes its type name as [NameEng] and its type ID as [NameEngID]; all name columns
        /// come first, then all ID columns.
        /// </summary>
        public string MakeGoodNameEngInfoSQLQuery(int ProductID)
        {

            DataTable PropTable = new DataTable();
            try
            {
                StringBuilder sbr = new StringBuilder();
                sbr.Append("  SELECT t2.GoodCode,t2.ID ");
                PropTable = objProperty.GetPropByProductID(ProductID);
                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    // The test here, SelectionMode 1 and not multi-value, must match the one used
                    // inside t2 further down; otherwise the outer select names a t2 column that
                    // the subquery never produced.
                    if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1 && PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        sbr.Append(",t2.[" + PropTable.Rows[i]["NameEng"] + "]");
                    }

                }  
                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1 && PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        sbr.Append(",t2.[" + PropTable.Rows[i]["NameEng"] + "ID]");
                    }

                } 
                sbr.Append(" ,t1.QTY");
                foreach (FunctionalityField fn in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sbr.Append(" ,t1.["+fn.FieldName+" موجودی ]");
                }
                // t1 counts the in-stock goods per code as QTY and sums each functionality value
                // under its field name plus the موجودی suffix.
                sbr.Append(" FROM   (SELECT COUNT(*) AS QTY,GoodCode ");
                foreach (FunctionalityField fn in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sbr.Append(" ,SUM(" + fn.FieldNameEng + ") AS[" + fn.FieldName + " موجودی ]");
                }


        
   
                sbr.Append("  FROM  ( SELECT  Good.ID , GoodCode.GoodCode");

                foreach (FunctionalityField fn in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    // Each field's scalar function is evaluated once per good row and cast to
                    // DECIMAL(10,3), which allows seven integer digits and three decimals before
                    // the SUM.
                    sbr.Append(" ,CAST(dbo."+fn.FunctionName+"(Good.ID)AS DECIMAL(10,3)) AS " + fn.FieldNameEng + "");
                }
                sbr.Append(" FROM Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID INNER JOIN  ");
                sbr.Append(" ( SELECT  Good.ID ");
                sbr.Append(" FROM GoodCode INNER JOIN Good ON Good.GoodCodeID = GoodCode.ID LEFT OUTER JOIN  ");
                sbr.Append("  DocType INNER JOIN ");
                sbr.Append("   WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID INNER JOIN ");
                sbr.Append("   WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID ");
                sbr.Append("     ON Good.ID = WarehouseInOutLine.GoodID ");
                sbr.Append("   GROUP BY Good.ID ,  GoodCode.GoodCode");
                // A good is kept only when the DocAction values on its warehouse lines sum above
                // zero; for example, 1 and 1 keep it, while 1 and -1 drop it. A good with no lines
                // has a NULL sum, which fails the test, so it is dropped as well.
                sbr.Append("   HAVING   (SUM(DocType.DocAction) > 0)) AS K ON K.ID = Good.ID ) AS K4  Group By GoodCode)t1   full outer JOIN   "); 
                sbr.Append("(SELECT  GoodCode.ID AS [ID],GoodCode.GoodCode AS GoodCode");


                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    if (PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sbr.Append(",Types_" + PropTable.Rows[i]["NameEng"] + ".Name AS [" + PropTable.Rows[i]["NameEng"] + "]");
                        }
                    }

                } 
                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    if (PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sbr.Append(",Types_" + PropTable.Rows[i]["NameEng"] + ".ID AS [" + PropTable.Rows[i]["NameEng"] + "ID]");
                        }
                    }

                }
                sbr.Append(" FROM    GoodCode");

                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    if (PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sbr.Append(" INNER JOIN ");
                            // Each selected property joins its own alias of Types through the
                            // GoodCode column named NameEng followed by ID. The joins are INNER,
                            // so a good code with a NULL in any of those columns is missing from
                            // t2.
                            sbr.Append("Types AS Types_" + PropTable.Rows[i]["NameEng"] + " ON GoodCode." + PropTable.Rows[i]["NameEng"] + "ID = Types_" + PropTable.Rows[i]["NameEng"] + ".ID ");
                        }
                    }

                } 
                // Codes found in only one side survive the full outer join. Their columns from the
                // other side are NULL, including t2.GoodCode and t2.ID when t1 alone has the code.
                sbr.Append(" )t2   ON t1.GoodCode = t2.GoodCode  ");

                return sbr.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after the string is returned or the exception is rethrown, so the property
                // table is released on both paths.
                PropTable.Dispose();
                PropTable = null;
            }
        }
        /// <summary>
        /// Has the same t1/t2 structure as MakeGoodNameEngInfoSQLQuery, but the type names are
        /// aliased by display Name and no ID columns are selected. The unit name is added through
        /// two extra joins at the end. This is the base that the By methods and
        /// MakeRequestReportInfoSQLQuery are given.
        /// </summary>
        public string MakeGoodInfoSQLQuery(int ProductID)
        {

            DataTable PropTable = new DataTable();
            try
            {
                StringBuilder sbr = new StringBuilder();
                sbr.Append("  SELECT t2.GoodCode,t2.ID ");
                PropTable = objProperty.GetPropByProductID(ProductID); 
                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1 && PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        // This must produce the same Name alias that t2 assigns further down,
                        // where Types_NameEng.Name is aliased AS [Name].
                        sbr.Append(",t2.[" + PropTable.Rows[i]["Name"] + "]");
                    }

                }  
                sbr.Append(" ,t1.QTY");

                foreach (FunctionalityField fn in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sbr.Append(" ,t1.["+fn.FieldName+" موجودی ]");
                } 
                 
                // UnitName comes from the GoodCodeUnit join appended after t2. It may be
                // referenced before its FROM clause because SQL resolves the select list against
                // the whole query.
                sbr.Append(" , GoodCodeUnit.UnitName "); 
                sbr.Append(" FROM   (SELECT COUNT(*) AS QTY,GoodCode ");
                foreach (FunctionalityField fn in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sbr.Append(" ,SUM(" + fn.FieldNameEng + ") AS[" + fn.FieldName + " موجودی ]");
                }
                sbr.Append("  FROM  ( SELECT  Good.ID , GoodCode.GoodCode");

                foreach (FunctionalityField fn in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sbr.Append(" ,CAST(dbo."+fn.FunctionName+"(Good.ID)AS DECIMAL(10,3)) AS " + fn.FieldNameEng + "");
                }
                sbr.Append(" FROM Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID INNER JOIN  ");
                sbr.Append(" ( SELECT  Good.ID ");
                sbr.Append(" FROM GoodCode INNER JOIN Good ON Good.GoodCodeID = GoodCode.ID LEFT OUTER JOIN  ");
                sbr.Append("  DocType INNER JOIN ");
                sbr.Append("   WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID INNER JOIN ");
                sbr.Append("   WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID ");
                sbr.Append("     ON Good.ID = WarehouseInOutLine.GoodID ");
                sbr.Append("   GROUP BY Good.ID ,  GoodCode.GoodCode");
                sbr.Append("   HAVING   (SUM(DocType.DocAction) > 0)) AS K ON K.ID = Good.ID ) AS K4  Group By GoodCode)t1    full outer JOIN   "); 
                sbr.Append("(SELECT  GoodCode.ID AS [ID],GoodCode.GoodCode AS GoodCode");


                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    if (PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sbr.Append(",Types_" + PropTable.Rows[i]["NameEng"] + ".Name AS [" + PropTable.Rows[i]["Name"] + "]");
                        }
                    }

                }
                sbr.Append(" FROM    GoodCode");

                for (int i = 0; i < PropTable.Rows.Count; i++)
                {
                    if (PropTable.Rows[i]["IsMultiValue"].ToBoolean() == false)
                    {
                        if (Convert.ToInt16(PropTable.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sbr.Append(" INNER JOIN ");
                            sbr.Append("Types AS Types_" + PropTable.Rows[i]["NameEng"] + " ON GoodCode." + PropTable.Rows[i]["NameEng"] + "ID = Types_" + PropTable.Rows[i]["NameEng"] + ".ID ");
                        }
                    }

                }
                sbr.Append(" )t2   ON t1.GoodCode = t2.GoodCode  ");

                 
                // This INNER JOIN compares t2.GoodCode, so a code that appeared only in t1 has a
                // NULL there and is removed. Only codes present in t2 and linked to a unit remain.
                sbr.Append(" INNER JOIN GoodCode ON t2.GoodCode = GoodCode.GoodCode INNER JOIN ");
                sbr.Append("GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");

                return sbr.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                PropTable.Dispose();
                PropTable = null;
            }
        }


        /// <summary>
        /// FillFromToList converts the rows, so any malformed row fails the whole call.
        /// </summary>
        public List<clsRequest> GetRequestList()
        {
            try
            {


                return FillFromToList(GetRequest());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
         
       
        public List<clsRequest> GetRequestByFromToID()
        {
            try
            {


                // No parameters are posted, so whatever row selection the endpoint makes is not
                // controlled from here.
                return FillFromToList(Api.GET("Request/GetRequestByFromToID","root"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public List<clsRequest> GetRequestWithoutDoc()
        {
            try
            {


                return FillFromToList(Api.GET("Request/GetRequestWithoutDoc","root"));
            }
            catch (Exception e)
            {
                throw e;
            }
        } 
        
        public List<clsRequest> GetRequestWithDoc()
        {
            try
            {


                return FillFromToList(Api.GET("Request/GetRequestWithDoc","root"));
            }
            catch (Exception e)
            {
                throw e;
            }
        } 
        /// <summary>
        /// Returns the same list as GetRequestList, but without the try/catch wrapper.
        /// </summary>
        public List<clsRequest> GetRequestFilter()
        {


            return FillFromToList(GetRequest());
        }

       
 

        public DataTable GetRequestByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                return Api.POST("Request/GetRequestByID", parameters,"root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public DataTable GetRequestByRequestNo(string RequestNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RequestNo", RequestNo);

                return Api.POST("Request/GetRequestByRequestNo", parameters,"root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }




        /// <summary>
        /// All values are passed as strings and converted only by the endpoint. The returned int is
        /// read from the first cell of the first result row.
        /// </summary>
        public int SaveRequest(string RequestID, string RequestNo , string FromToID , string UserID, string RequestDate , string Comment, string PeriodID , string DraftedRequest)
        {
            try
            {
                // A PeriodID of "-1" stops the save with a fixed message before any parameters are
                // built or any API call is made.
                if (PeriodID == "-1")
                {
                    throw new Exception( "دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("RequestID", RequestID);
                parameters.Add("RequestNo", RequestNo);
                parameters.Add("FromToID", FromToID);
                parameters.Add("UserID", UserID);
                parameters.Add("RequestDate", RequestDate);
                parameters.Add("Comment", Comment);
                parameters.Add("PeriodID", PeriodID);
                parameters.Add("DraftedRequest", DraftedRequest);

                // An empty result table makes Rows[0] throw an IndexOutOfRangeException, and a
                // non-integer cell makes int.Parse throw a FormatException; both are rethrown.
                return int.Parse(Api.POST("Request/SaveRequest", parameters,"root").Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public void UpdateDraftedRequest(string RequestID, string DraftedRequest)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RequestID", RequestID);
                parameters.Add("DraftedRequest", DraftedRequest);


                Api.POST("Request/UpdateDraftedRequest", parameters,"root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public int SaveRequestLine(string RequestLineID, string RequestID, string GoodCodeID, string Qty)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RequestLineID", RequestLineID);
                parameters.Add("RequestID", RequestID);
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("Qty", Qty);

                // Uses the same first-cell contract as SaveRequest: an empty result throws,
                // otherwise the cell is parsed as an int.
                return int.Parse(Api.POST("Request/SaveRequestLine", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public string GetLastRequestNo()
        {
            try
            {
                // The first cell is returned as text without parsing, and an empty result table
                // throws when Rows[0] is read.
                return Api.GET("Request/GetLastRequestNo", "root").Rows[0][0].ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void DeleteRequestByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                Api.POST("Request/DeleteRequestByID", parameters,"root");
            }
            catch (Exception e)
            {
                throw e;
            }


        }


        public void DeleteRequestLineByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                Api.POST("Request/DeleteRequestLineByID", parameters,"root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Maps each request row to a clsRequest and returns an empty list for an empty table.
        /// PeriodID, RequestID and RequestNo go through int.Parse on ToString, so a DBNull cell,
        /// whose text is empty, throws a FormatException. The text columns become empty strings
        /// when null. FromToName, RequestDate and Comment are cast directly and must hold strings,
        /// while DocNo uses ToString, so numeric values are accepted. DraftedRequest is converted
        /// from its text, which must read True or False in any case.
        /// </summary>
        private List<clsRequest> FillFromToList(DataTable dt)
        {
            List<clsRequest> RequestList = new List<clsRequest>();
            foreach (DataRow dr in dt.Rows)
            {


 
                RequestList.Add(new clsRequest()
                {
                     
                    PeriodID = int.Parse(dr["PeriodID"].ToString()),
                    RequestID = int.Parse(dr["RequestID"].ToString()),
                    RequestNo = int.Parse(dr["RequestNo"].ToString()),
                    FromToName = dr["FromToName"] == DBNull.Value ? "" : (string)dr["FromToName"],
                    RequestDate = dr["RequestDate"] == DBNull.Value ? "" : (string)dr["RequestDate"],
                    Comment = dr["Comment"] == DBNull.Value ? "" : (string)dr["Comment"],
                    DocNo = dr["DocNo"] == DBNull.Value ? "" : dr["DocNo"].ToString(),

                     
                     
                    DraftedRequest = Convert.ToBoolean(dr["DraftedRequest"].ToString()),
              

                });
            }
            return RequestList;
        }


        /// <summary>
        /// Holds one request header row as produced by FillFromToList. RequestDate stays a string
        /// in whatever format the endpoint returns.
        /// </summary>
        public class clsRequest
        {
            public int RequestID
            {
                get;
                set;
            }
            public int RequestNo
            {
                get;
                set;
            }
            public string FromToName
            {
                get;
                set;
            }
            public string RequestDate
            {
                get;
                set;
            }
            public string Comment
            {
                get;
                set;
            }
            public int PeriodID
            {
                get;
                set;
            }  
            public string DocNo
            {
                get;
                set;
            }

            public bool DraftedRequest
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Holds one good-code line from GetGoodCodeByRequestID. Qty is kept as the text the API
        /// returned, not as a number.
        /// </summary>
        public class Request
        {
            public string Qty
            {
                get;
                set;
            } 
            public string GoodCode
            {
                get;
                set;
            }

           
        }
    }
}
