/*
 * Fetches and saves goods data in two ways: named remote endpoints called through Api.POST, and
 * SQL text built here and run through TransactionManager. API methods fill the shared parameters
 * dictionary with string values and return the response table or its first cell. The query
 * builders assemble SELECT text whose columns and joins follow the product's property definitions.
 * The ProductID constructor stores one such query in strSQL, and the serial, barcode and
 * column-listing methods append a WHERE clause to it. Because every API call replaces parameters,
 * one instance must not serve concurrent calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using API;
using Utility;
using SharedLibrary;
using SharedLibrary.Prop;
using System.Data.SqlClient;

namespace SelraRio.BusinessLogic
{
    public partial class GoodManager
    {
        /// <summary>
        /// Supplies property definitions as a DataTable to the location query builder and the
        /// transaction-count query builder; MakeGoodInfoSQLQuery reads the static PropertyList
        /// instead.
        /// </summary>
        private GoodPropertyManager objProperty = new GoodPropertyManager();

        private List<Tuple<int, int?, int>> lstTypesCodesInserted = new List<Tuple<int, int?, int>>();

        /// <summary>
        /// Base query ending in its joins with no WHERE clause, so callers append " WHERE ..."
        /// directly; it stays empty when the parameterless constructor is used.
        /// </summary>
        public string strSQL = "";

        /// <summary>
        /// Leaves strSQL empty, so this instance suits the API methods and the builders that return
        /// their own query text.
        /// </summary>
        public GoodManager(){ }

        /// <summary>
        /// Builds the base query once with the default options: no checkbox column and INNER joins
        /// for GoodCode type properties.
        /// </summary>
        public GoodManager(int ProductID)
        {
            strSQL = MakeGoodInfoSQLQuery(ProductID);
        }

        #region Basic
        /// <summary>
        /// Replaced with a new dictionary at the start of each API method and then sent as the
        /// request body, so it only holds the current call's values.
        /// </summary>
        Dictionary<string, object> parameters;
        public int k;

        /// <summary>
        /// Returns the first cell of the first response row as text; an empty response throws from
        /// Rows[0], and a DBNull cell becomes an empty string.
        /// </summary>
        public string GetMaxGoodSerial(string DayOfYear,int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DayOfYear", DayOfYear);
                parameters.Add("ProductID", ProductID.ToString());
                return Api.POST("Good/GetMaxGoodSerial", parameters).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the good and user ids and ignores whatever table the endpoint returns.
        /// </summary>
        public void AfterGoodPrint(int GoodID,int UserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID.ToString());
                parameters.Add("UserID", UserID.ToString());
                Api.POST("Good/AfterGoodPrint", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Integer filters are sent as their decimal text, e.g. ShiftID 2 as "2"; the count comes
        /// back as the first cell's text.
        /// </summary>
        public string GetProductionCountByFilter(string UserIP, int ShiftID, int UserID, string ProductDate, string CreateDateTime, int PropValue)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserIP", UserIP);
                parameters.Add("ShiftID", ShiftID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("ProductDate", ProductDate);
                parameters.Add("CreateDateTime", CreateDateTime);
                parameters.Add("PropValue", PropValue.ToString());
                return Api.POST("Good/GetProductionCountByFilter", parameters).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Every field travels as a string except a missing PaletID; the returned first cell is
        /// passed through as text.
        /// </summary>
        public string InsertGood(string GoodCodeID, string DayOFYear, string ProductDate, string ShiftID, string ShiftPersonnelID, string ShiftSupervisorID, string FromToID, string Palet, int? PaletID, string UserID, string FieldsName, string FieldsValue, string PreSerial, int SerialCount, string SerialNo,string Barcode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("DayOFYear", DayOFYear);
                parameters.Add("ProductDate", ProductDate);
                parameters.Add("ShiftID", ShiftID);
                parameters.Add("ShiftPersonnelID", ShiftPersonnelID);
                parameters.Add("ShiftSupervisorID", ShiftSupervisorID);
                parameters.Add("FromToID", FromToID);
                parameters.Add("Palet", Palet.ToString());
                // A null PaletID still adds the key, with a null value, so the endpoint always
                // receives the same set of names.
                parameters.Add("PaletID",PaletID.HasValue ? PaletID.ToString() : null);
                parameters.Add("UserID", UserID);
                parameters.Add("FieldsName", FieldsName);
                parameters.Add("FieldsValue", FieldsValue);
                parameters.Add("PreSerial", PreSerial);
                parameters.Add("SerialCount", SerialCount.ToString());
                parameters.Add("SerialNo", SerialNo);
                parameters.Add("Barcode", Barcode);

                return Api.POST("Good/InsertGood", parameters).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends one InsertGood request per row between BeginTransaction and EndTransaction; any
        /// failure, including a missing column or a bad conversion, triggers RollBackTransaction
        /// and is rethrown. Each row must have every column read below, and SerialNo and Barcode
        /// are always sent empty.
        /// </summary>
        public void InsertGoodTable(System.Data.DataTable dtGood)
        {
            try
            {
                TransactionManager.BeginTransaction();
                foreach (DataRow r in dtGood.Rows)
                {
                    string GoodCodeID = r["GoodCodeID"].ToString();
                    string DayOFYear = r["DayOFYear"].ToString();
                    string ProductDate = r["ProductDate"].ToString();
                    string ShiftID = r["ShiftID"].ToString();
                    string ShiftPersonnelID = r["ShiftPersonnelID"].ToString();
                    string ShiftSupervisorID = r["ShiftSupervisorID"].ToString();
                    string FromToID = r["FromToID"].ToString();
                    string Palet = r["Palet"].ToString();
                    // Both null and DBNull map to a null PaletID, so an empty cell sends a null
                    // value; any other value must convert to Int32.
                    int? PaletID = r["PaletID"] == null || r["PaletID"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["PaletID"]);
                    string UserID = r["UserID"].ToString();
                    string FieldsName = r["FieldsName"].ToString();
                    string FieldsValue = r["FieldsValue"].ToString();
                    string PreSerial = r["PreSerial"].ToString();
                    // Unlike the string fields, a DBNull SerialCount makes Convert.ToInt32 throw
                    // InvalidCastException, which aborts and rolls back the whole table.
                    int SerialCount = Convert.ToInt32(r["SerialCount"]);
                    this.InsertGood(GoodCodeID,DayOFYear,ProductDate,ShiftID,ShiftPersonnelID,ShiftSupervisorID,FromToID,Palet,PaletID,UserID,FieldsName,FieldsValue,PreSerial,SerialCount,"","");
                }
                TransactionManager.EndTransaction();
            }
            catch(Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }
       
        #endregion

        #region Selects
        /// <summary>
        /// Returns the whole response table; every filter is sent as given, including null or empty
        /// strings.
        /// </summary>
        public DataTable GetProductionCount(string GoodCodeID, string GoodCodeName, string ShiftID,string UserID,string ProductDateFrom,string ProductDateTo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("GoodCodeName", GoodCodeName);
                parameters.Add("ShiftID", ShiftID);
                parameters.Add("UserID", UserID);
                parameters.Add("ProductDateFrom", ProductDateFrom);
                parameters.Add("ProductDateTo", ProductDateTo);

                return Api.POST("Good/GetProductionCount", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the column names of strSQL without running it, using SQL Server's
        /// sys.dm_exec_describe_first_result_set. strSQL is embedded in an N'...' literal, so every
        /// single quote is doubled; for example, the ' ' in the packing user name becomes '' ''.
        /// The appended WHERE Serial = ''-1'' reads as Serial = '-1' once the literal is parsed.
        /// Each result row has one colName.
        /// </summary>
        public DataTable GetGoodsInfoColumns()
        {
            try
            {
                string str = "SELECT [name] AS colName FROM sys.dm_exec_describe_first_result_set \n(N'" + strSQL.Replace("'", "''") + " WHERE Serial = ''-1'''" +
"\n, NULL, 0)";
                return TransactionManager.ExecuteQuery(str, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodsInfoBySerial(string Serial)
        {
            try
            {
                // Single quotes in the serial are doubled, so O'1 becomes 'O''1'; a null serial
                // concatenates as empty and matches Serial = ''.
                return TransactionManager.ExecuteQuery(strSQL + " WHERE Serial = '" + Serial?.Replace("'", "''") + "'", true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// With isEng, the query comes from MakeGoodInfoSQLQuery_EngFields("English") rather than
        /// strSQL, so it uses that builder's column set. The barcode is quoted the same way in both
        /// branches.
        /// </summary>
        public DataTable GetGoodFullInfoByBarcode(string Barcode, bool isEng = false)
        {
            try
            {
                if (isEng)
                    return TransactionManager.ExecuteQuery(MakeGoodInfoSQLQuery_EngFields("English") + " WHERE Barcode = '" + Barcode?.Replace("'", "''") + "'", true);
                else
                    return TransactionManager.ExecuteQuery(strSQL + " WHERE Barcode = '" + Barcode?.Replace("'", "''") + "'", true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the id text unchanged and returns the endpoint's table as is.
        /// </summary>
        public DataTable GetGoodByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                return Api.POST("Good/GetGoodByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the raw response table; GetRealSubSerialCountByGoodID instead parses a single
        /// number from its endpoint.
        /// </summary>
        public DataTable GetSubSerialCount(string GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID);

                return Api.POST("Good/GetSubSerialCount", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// int.Parse on the first cell throws FormatException when the cell is DBNull, since that
        /// gives "", or when it is not an integer.
        /// </summary>
        public int GetRealSubSerialCountByGoodID(string GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID);
                return int.Parse(Api.POST("Good/GetRealSubSerialCountByGoodID", parameters).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// PeriodID -1 marks the absence of an active period. The method throws an exception, whose
        /// Persian message says no active period exists for this warehouse and current user, before
        /// any request is sent.
        /// </summary>
        public DataTable GetGoodBySerial(string serial, int ProductID, int PeriodID)
        {
            try
            {
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("serial", serial);
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("PeriodID", PeriodID.ToString());

                return Api.POST("Good/GetGoodBySerial", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Shares the -1 period check. With IsAddingQuotaion, the serial is sent wrapped in single
        /// quotes, so ABC goes as 'ABC'; the flag is sent as "True" or "False".
        /// </summary>
        public System.Data.DataTable GetGoodBySerialWithWarehouseFields(string Serial,int PeriodID,string IsHav,bool IsAddingQuotaion = false, bool ForFixWearhouse = false)
        {
            try
            {
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial",IsAddingQuotaion ? "'" + Serial + "'" : Serial);
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("IsHav",IsHav);
                parameters.Add("ForFixWearhouse", ForFixWearhouse.ToString());

                return Api.POST("Good/GetGoodBySerialWithWarehouseFields", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same period guard; the serial bounds are sent as given, with no quoting or range check
        /// here.
        /// </summary>
        public DataTable GetGoodBySerialAllWhere(string ProductID, int PeriodID, string SerialFrom, string SerialTo)
        {
            try
            {
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("SerialFrom", SerialFrom);
                parameters.Add("SerialTo", SerialTo);

                return Api.POST("Good/GetGoodBySerialAllWhere", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// WhereClause and DynamicCol are sent as raw text, so their SQL syntax is the caller's
        /// responsibility; the -1 period guard applies first.
        /// </summary>
        public DataTable GetGoodByWhereClause4Warehouse(int PeriodID, string StoreID, string WhereClause, string IsHav, string DynamicCol,bool ForFixWarehouse = false)
        {
            try
            {
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("PeriodID", PeriodID.ToString());
                parameters.Add("StoreID", StoreID);
                parameters.Add("WhereClause", WhereClause);
                parameters.Add("IsHav", IsHav);
                parameters.Add("DynamicCol", DynamicCol);
                parameters.Add("ForFixWarehouse", ForFixWarehouse.ToString());

                return Api.POST("Good/GetGoodByWhereClause4Warehouse", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the palet level serial range and IsGoodPalet as "True" or "False", with no period
        /// check.
        /// </summary>
        public DataTable GetGoodByPaletLevel(string ProductID, string PaletLevelSerialFrom, string PaletLevelSerialTo,bool IsGoodPalet)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("PaletLevelSerialFrom", PaletLevelSerialFrom);
                parameters.Add("PaletLevelSerialTo", PaletLevelSerialTo);
                parameters.Add("IsGoodPalet", IsGoodPalet.ToString());

                return Api.POST("Good/GetGoodByPaletLevel", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both ids are sent as decimal text; the response table is returned unchanged.
        /// </summary>
        public DataTable GetGoodByPaletID(int PaletID, int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PaletID", PaletID.ToString());
                parameters.Add("ProductID", ProductID.ToString());

                return Api.POST("Good/GetGoodByPaletID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        public string MakeLocationGoodInfoSQLQuery(int ProductID, bool IncludeEmptyLocation)
        {
            DataTable dtProp = new DataTable();
            try
            {
                StringBuilder sb = new StringBuilder();

                // The RIGHT JOIN keeps locations holding no good; their Good columns come back
                // null, the used count is a literal 0, and the remaining capacity equals
                // CapacityLoc. Product name, lot and quantity are NULL placeholders.
                if (IncludeEmptyLocation)
                {
                    string str = "declare @json nvarchar(max) =(SELECT Loc.LocationID, Good.ID, Good.Serial AS [سريال], Loc.X, Loc.Y, Loc.Z, ISNULL(Loc.T,'') AS T, Loc.CapacityLoc AS [ظرفيت], 0 AS [استفاده شده], Loc.CapacityLoc AS [ظرفيت باقيمانده], Good.ProductDate AS [تاریخ تولید], NULL AS [نام محصول], NULL  AS [لات], NULL AS [مقدار تولید]";
                    sb.Append(str + "\n");
                    sb.Append(" FROM Good RIGHT JOIN Location Loc ON  Loc.LocationID  = Good.LocationID ");
                }
                else
                {
                    // Drops any existing #TempLocCountUse first, so running the text twice on one
                    // connection does not fail on SELECT INTO. The table then counts goods per
                    // non-null LocationID.
                    string str = " If(OBJECT_ID('tempdb..#TempLocCountUse') Is Not Null) Drop Table #TempLocCountUse \n" +
                        " SELECT LocationID,COUNT(ID) AS UsedLoc INTO #TempLocCountUse FROM Good \n" +
                        "\tWHERE LocationID IS NOT NULL \n" +
                        "\tGROUP BY LocationID";

                    sb.Append(str + "\n");

                    sb.Append("declare @json nvarchar(max) =(SELECT  Loc.LocationID,Good.ID,Good.Serial AS [سريال],Loc.X ,Loc.Y ,Loc.Z  ,Loc.T ,Loc.CapacityLoc AS [ظرفيت],");
                    sb.Append("Temp.UsedLoc AS [استفاده شده] ,Loc.CapacityLoc-Temp.UsedLoc AS [ظرفيت باقيمانده],Good.ProductDate AS [تاریخ تولید],GoodCode.GoodCode AS [کد کالا]");

                    // Property definitions drive both the select list and the joins below; the two
                    // loops must apply the same conditions so each Types_ alias used as a column
                    // is also joined.
                    dtProp = objProperty.GetPropByProductID(ProductID);
                    for (int i = 0; i < dtProp.Rows.Count; i++)
                    {
                        // Non-multi-value properties with SelectionMode 1 show the Name from a
                        // Types row, under the property's display name.
                        if (!SharedLibrary.Extension.ToBoolean(dtProp.Rows[i]["IsMultiValue"]) && Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sb.Append(",Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + ".Name AS [" + dtProp.Rows[i]["Name"]?.ToString() + "]");
                        }
                    }

                    for (int i = 0; i < dtProp.Rows.Count; i++)
                    {
                        if (!SharedLibrary.Extension.ToBoolean(dtProp.Rows[i]["IsMultiValue"]))
                        {
                            // Modes 0, 3 and 4 read a column stored on Good itself, named NameEng;
                            // multi-value properties are left out.
                            if (Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 4)
                            {
                                sb.Append(",Good." + dtProp.Rows[i]["NameEng"]?.ToString() + " AS [" + dtProp.Rows[i]["Name"]?.ToString() + "]");
                            }
                        }
                    }

                    // The weight status column is added only when PropIDForValidWeight's text is
                    // non-empty; the product id is written into the SQL as a number.
                    if (!string.IsNullOrEmpty(ProductManager.Product.PropIDForValidWeight.ToString()))
                    {
                        sb.Append(" , dbo.GetWeightStatus(Good.ID , " + ProductID.ToString() + ") AS WeightStatus ");
                    }

                    sb.Append(" FROM            Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                    for (int i = 0; i < dtProp.Rows.Count; i++)
                    {
                        if (!SharedLibrary.Extension.ToBoolean(dtProp.Rows[i]["IsMultiValue"]) && Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sb.Append(" INNER JOIN ");
                            // For property NameEng Color, this emits Types AS Types_Color ON
                            // GoodCode.ColorID = Types_Color.ID; as an INNER JOIN, it drops goods
                            // whose code has no matching type.
                            sb.Append("Types AS Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + " ON GoodCode." + dtProp.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + ".ID ");
                        }
                    }

                    // The INNER JOIN keeps only goods that have a location, so each joined
                    // location has at least one counted good in the temp table.
                    sb.Append(" INNER JOIN Location Loc ON Loc.LocationID = Good.LocationID ");
                    sb.Append(" LEFT JOIN #TempLocCountUse Temp ON Temp.LocationID = Loc.LocationID ");
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure; the branch with empty locations never fills
                // dtProp, but it still needs disposing.
                dtProp.Dispose();
                dtProp = null;
            }
        }

        /// <summary>
        /// Builds strSQL-style text from the cached GoodPropertyManager.PropertyList, not from a
        /// database read. It keeps only this product's non-tracking properties, ordered by OrderNo
        /// with null as 0. Column order is fixed columns, then property columns, then functionality
        /// fields, PreSerial and weight status, followed by the joins.
        /// </summary>
        public string MakeGoodInfoSQLQuery(int ProductID, bool AddChkCol = false, bool IsStuffBatchFromlabeling = false)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // AddChkCol adds a leading IsSelected column fixed at bit 0, e.g. "SELECT  Cast(0
                // as bit) AS IsSelected, Good.ID,..."; otherwise the list starts at Good.ID.
                sb.Append("SELECT  " + (AddChkCol ? "Cast(0 as bit) AS IsSelected, " : "") + "Good.ID,Good.Serial AS [سريال],Good.Barcode AS [بارکد],");

                sb.Append("Good.ProductDate AS [تاريخ لیبلینگ],GoodCode.GoodCode AS [كد كالا],GoodCode.SecGoodCode AS [کد فرعی], GoodCode.GoodCodeName AS [شرح کالا],");
                // With IsActiveMultiGTIN set, the GS1 column is left out, so the result set has
                // one column fewer.
                sb.Append("GoodCode.IranCode AS [ایران کد] ," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 AS [GS1] ,") + "Good.Palet AS [شماره پالت] ,Good.GoodIDRefer AS [شماره مرجع] ,");
                sb.Append(" FromTo.Name AS [نام مشتری], ");
                sb.Append(" Shift.ShiftName AS [شیفت] ,ShiftPersonnel.ShiftPersonnelName [شیفت پرسنل],ShiftSupervisor.ShiftSupervisorName [سرپرست شیفت],  convert(char(11), Cast( Good.CreateDateTime AS TIME), 108) AS [زمان], PackingUser.FirstName + ' ' + PackingUser.LastName AS [کاربر بسته بند]  , Palet.PaletWeight AS [وزن بسته پالت]");
                sb.Append(" , GoodCodeUnit.UnitName AS [واحد اصلی] , SecGoodCodeUnit.UnitName  AS [واحد فرعی] ");
                // Both false and null IsTracking values pass; properties flagged as tracking never
                // become columns here.
                List<GoodPropertyModel> PropertyList = GoodPropertyManager.PropertyList.Where(p => p.ProductID == ProductID && (p.IsTracking == false || SharedLibrary.Extension.IsNull(p.IsTracking))).OrderBy(o => o.OrderNo.GetValueOrDefault()).ToList();
                for (int i = 0; i < PropertyList.Count(); i++)
                {
                    if (!PropertyList.ElementAt(i).IsMultiValue)
                    {
                        // Modes 1 and 2 read a Types name, mode 1 through GoodCode and mode 2
                        // through Good. Only these two modes get Types_ joins below, which keeps
                        // every alias referenced here defined.
                        if (PropertyList.ElementAt(i).SelectionMode == 1 || PropertyList.ElementAt(i).SelectionMode == 2)
                        {
                            sb.Append(",Types_" + PropertyList.ElementAt(i).NameEng + ".Name AS [" + PropertyList.ElementAt(i).Name + "]");
                        }
                        else if (Convert.ToInt16(PropertyList.ElementAt(i).SelectionMode) == 0 || 
                                 Convert.ToInt16(PropertyList.ElementAt(i).SelectionMode) == 3 || 
                                 Convert.ToInt16(PropertyList.ElementAt(i).SelectionMode) == 4 || 
                                 Convert.ToInt16(PropertyList.ElementAt(i).SelectionMode) == 5 || 
                                 Convert.ToInt16(PropertyList.ElementAt(i).SelectionMode) == 8)
                        {
                            sb.Append(",Good." + PropertyList.ElementAt(i).NameEng + " AS [" + PropertyList.ElementAt(i).Name + "]");
                        }
                    }
                }

                // Each registered functionality field adds one scalar function call per row, e.g.
                // dbo.F(Good.ID) AS [FieldName], in list order.
                foreach (FunctionalityField FF in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sb.Append(" , dbo." + FF.FunctionName + "(Good.ID) AS [" + FF.FieldName + "]");
                }

                sb.Append(" , Good.PreSerial AS [بارکد ردیابی] ");

                if (!string.IsNullOrEmpty(ProductManager.Product.PropIDForValidWeight.ToString()))
                {
                    sb.Append(" , dbo.GetWeightStatus(Good.ID , " + ProductID.ToString() + ") AS WeightStatus ");
                }

                // with(nolock) reads without shared locks, so rows still being written by other
                // transactions can appear.
                sb.Append(" FROM            Good with(nolock) INNER JOIN GoodCode  with(nolock) ON Good.GoodCodeID = GoodCode.ID ");
                for (int i = 0; i < PropertyList.Count(); i++)
                {
                    if(!PropertyList.ElementAt(i).IsMultiValue && 
                        PropertyList.ElementAt(i).SelectionMode == 1)
                    {
                        // IsStuffBatchFromlabeling turns the mode 1 joins into LEFT JOINs, so
                        // goods whose code lacks that type come back with a null name instead of
                        // being dropped.
                        sb.Append(IsStuffBatchFromlabeling ? " LEFT JOIN " : " INNER JOIN ");
                        sb.Append("Types AS Types_" + PropertyList.ElementAt(i).NameEng  + " with(nolock) ON GoodCode." + PropertyList.ElementAt(i).NameEng  + "ID = Types_" + PropertyList.ElementAt(i).NameEng + ".ID ");
                    }
                }

                for (int i = 0; i < PropertyList.Count(); i++)
                {
                    if (!PropertyList.ElementAt(i).IsMultiValue &&
                        PropertyList.ElementAt(i).SelectionMode == 2)
                    {
                        // Mode 2 joins are always INNER, so a good with no matching type row is
                        // excluded from the result.
                        sb.Append(" INNER JOIN ");
                        sb.Append("Types AS Types_" + PropertyList.ElementAt(i).NameEng + " with(nolock) ON Good." + PropertyList.ElementAt(i).NameEng + "ID = Types_" + PropertyList.ElementAt(i).NameEng + ".ID ");
                    }
                }

                // User, shift, shift personnel, shift supervisor and main unit are INNER joins, so
                // a good missing any of them is not returned; customer, palet and secondary unit
                // are LEFT joins and come back null.
                sb.Append(" INNER JOIN Users AS PackingUser with(nolock) ON Good.UserID = PackingUser.ID     ");
                sb.Append(" INNER JOIN  Shift  with(nolock) ON Good.ShiftID = Shift.ID ");
                sb.Append(" INNER JOIN  ShiftPersonnel with(nolock) ON Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID ");
                sb.Append(" INNER JOIN  ShiftSupervisor with(nolock) ON Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID ");
                sb.Append(" LEFT JOIN  FromTo with(nolock) ON  Good.FromToID = FromTo.ID     ");
                sb.Append(" LEFT OUTER JOIN Palet ON Palet.PaletID =Good.PaletID ");
                sb.Append(" INNER JOIN  GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");
                sb.Append(" LEFT JOIN  GoodCodeUnit As SecGoodCodeUnit ON GoodCode.SecGoodCodeUnitID = SecGoodCodeUnit.GoodCodeUnitID ");

                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a goods query for General.ProductID from the DataTable property definitions. It
        /// can add a warehouse transaction count and a tree parent column, and dtProp is disposed
        /// in finally whether building succeeds or throws.
        /// </summary>
        public string MakeGoodInfoSQLQueryWithTransNo(bool IsAddTransNo = true, bool IsAddTreeData = false)
        {
            DataTable dtProp = new DataTable();
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT  Good.ID,Good.Serial AS [سريال],Good.Barcode AS [بارکد], ");
                // ISNULL turns a missing WL row into 0, so a good never moved through
                // WarehouseInOutLine shows 0 rather than null.
                if (IsAddTransNo)
                {
                    sb.Append("ISNULL(WL.TransNo,0) AS [تعداد عملیات انبار], ");
                }
                // treeData.ParentID refers to the @data join added at the end, so both are
                // governed by the same flag.
                if(IsAddTreeData)
                {
                    sb.Append("treeData.ParentID, ");
                }
                sb.Append("Good.ProductDate AS [تاريخ لیبلینگ],GoodCode.GoodCode AS [كد كالا],GoodCode.SecGoodCode AS [کد فرعی], GoodCode.GoodCodeName AS [شرح کالا],");
                // Unlike MakeGoodInfoSQLQuery, GoodIDRefer has no display alias and the time
                // column is the full CreateDateTime.
                sb.Append("GoodCode.IranCode AS [ایران کد] ," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 AS [GS1] ,") + "Good.Palet AS [شماره پالت] ,Good.GoodIDRefer ,");
                sb.Append(" Shift.ShiftName AS [شیفت] ,ShiftPersonnel.ShiftPersonnelName [شیفت پرسنل],ShiftSupervisor.ShiftSupervisorName [سرپرست شیفت], Good.CreateDateTime AS [زمان], PackingUser.FirstName + ' ' + PackingUser.LastName AS [کاربر بسته بند] ");

                dtProp = objProperty.GetPropByProductID(General.ProductID);

                for (int i = 0; i < dtProp.Rows.Count; i++)
                {
                    if (!SharedLibrary.Extension.ToBoolean(dtProp.Rows[i]["IsMultiValue"]))
                    {
                        // Modes 1 and 2 show Types names here too; each alias is defined by the
                        // matching join loop further down.
                        if (Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            sb.Append(",Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + ".Name AS [" + dtProp.Rows[i]["Name"]?.ToString() + "]");
                        }
                    }
                }

                for (int i = 0; i < dtProp.Rows.Count; i++)
                {
                    if (!SharedLibrary.Extension.ToBoolean(dtProp.Rows[i]["IsMultiValue"]))
                    {
                        // Accepts modes 0, 3, 4 and 5 as direct Good columns; mode 8 is not among
                        // them, so such a property produces no column in this query.
                        if (Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 4 || Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 5)
                        {
                            sb.Append(",Good." + dtProp.Rows[i]["NameEng"]?.ToString() + " AS [" + dtProp.Rows[i]["Name"]?.ToString() + "]");
                        }
                    }
                }

                // Same scalar function columns as in MakeGoodInfoSQLQuery, computed per good row.
                foreach (FunctionalityField FF in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sb.Append(" , dbo." + FF.FunctionName + "(Good.ID) AS [" + FF.FieldName + "]");
                }

                sb.Append(" , Good.PreSerial AS [بارکد ردیابی] ");

                // The product id written into GetWeightStatus is General.ProductID, the same one
                // used to load the properties.
                if(!string.IsNullOrEmpty(ProductManager.Product.PropIDForValidWeight.ToString()))
                {
                    sb.Append(" , dbo.GetWeightStatus(Good.ID , " + General.ProductID.ToString() + ") AS WeightStatus ");
                }    


                // No nolock hints or customer, palet and unit joins here, so this result set
                // differs from strSQL's beyond the added columns.
                sb.Append(" FROM            Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                for (int i = 0; i < dtProp.Rows.Count; i++)
                {
                    if (!SharedLibrary.Extension.ToBoolean(dtProp.Rows[i]["IsMultiValue"]) && Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 1)
                    {
                        sb.Append(" INNER JOIN ");
                        sb.Append("Types AS Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + " ON GoodCode." + dtProp.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + ".ID ");
                    }
                }

                for (int i = 0; i < dtProp.Rows.Count; i++)
                {
                    if (!SharedLibrary.Extension.ToBoolean(dtProp.Rows[i]["IsMultiValue"]) && Convert.ToInt16(dtProp.Rows[i]["SelectionMode"].ToString()) == 2)
                    {
                        sb.Append(" INNER JOIN ");
                        sb.Append("Types AS Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + " ON Good." + dtProp.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtProp.Rows[i]["NameEng"]?.ToString() + ".ID ");
                    }
                }

                sb.Append(" INNER JOIN Users AS PackingUser ON Good.UserID = PackingUser.ID     ");
                sb.Append(" INNER JOIN  Shift ON Good.ShiftID = Shift.ID ");
                sb.Append(" INNER JOIN  ShiftPersonnel ON Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID ");
                sb.Append(" INNER JOIN  ShiftSupervisor ON Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID ");

                if (IsAddTransNo)
                {
                    // Counts warehouse lines per good in a derived table; with 3 lines for good
                    // 10, WL.TransNo is 3 for that row.
                    sb.Append(" LEFT OUTER JOIN (SELECT     GoodID, COUNT(GoodID) AS TransNo FROM WarehouseInOutLine GROUP BY GoodID) AS WL ON WL.GoodID = Good.ID");
                }

                if (IsAddTreeData)
                {
                    // INNER JOIN against @data limits results to goods listed there, so the
                    // executing batch must declare @data with ID and ParentID columns.
                    sb.Append("\n   INNER JOIN @data AS treeData ON treeData.ID = Good.ID");
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposes the property table on every path, after the query text has been
                // returned or the exception rethrown.
                dtProp.Dispose();
                dtProp = null;
            }
        }
    }
}
