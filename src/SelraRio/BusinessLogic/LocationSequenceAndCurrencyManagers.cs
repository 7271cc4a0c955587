/*
 * Wraps remote service endpoints and direct SQL for warehouse locations, production sequences and
 * currencies in three manager classes. Most methods pack their arguments into a string-keyed
 * dictionary and POST it to a path under the matching Configuration.Subdomains entry with "root"
 * as the third argument. They return the DataTable that comes back, or the first cell of its first
 * row when a single value is wanted. A few location methods instead build SQL text and run it
 * through TransactionManager, checking numeric ID lists with ToSafeIdList before splicing them in.
 * Each manager keeps its request dictionary in one field that every call replaces before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using Model.Table.Location;
using SharedLibrary;
using SharedLibrary.Prop;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Handles location records, the links between locations and goods or good codes, and placement
    /// checks, mixing Location service calls with SQL run through TransactionManager.
    /// </summary>
    public class LocationManager
    {
        #region Fields

        /// <summary>
        /// Request dictionary shared by all methods of this instance; each method assigns a fresh
        /// dictionary before adding keys, so no entries carry over from one call to the next.
        /// </summary>
        private Dictionary<string, object> parameters;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Sends the product ID as given, without parsing, and returns the Location service result
        /// as a DataTable; any failure propagates to the caller unchanged.
        /// </summary>
        public DataTable GetLocation(string ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                return API.Api.POST(Configuration.Subdomains.Location + "/GetLocation", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both IDs are passed through as text, so formatting them is up to the caller.
        /// </summary>
        public DataTable GetLocationByStoreID(string ProductID,string StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("StoreID", StoreID);
                return API.Api.POST(Configuration.Subdomains.Location + "/GetLocationByStoreID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The integer ID is turned into text because every value in these request dictionaries is
        /// sent as a string.
        /// </summary>
        public DataTable GetLocationByGoodID(int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID.ToString());
                return API.Api.POST(Configuration.Subdomains.Location + "/GetLocationByGoodID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Creates or updates a location from its four coordinates X, Y, Z and T, its capacity and
        /// its store. The service's answer is reduced to a single string.
        /// </summary>
        public string SaveLocation(Guid LocationID, int ProductID, string CapacityLoc, string X, string Y, string Z, string T, string StoreID,bool IsLocationForOnlyOneGoodCode=false)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("LocationID", LocationID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("CapacityLoc", CapacityLoc);
                parameters.Add("X", X);
                parameters.Add("Y", Y);
                parameters.Add("Z", Z);
                parameters.Add("T", T);
                parameters.Add("StoreID", StoreID);
                // bool.ToString yields "True" or "False", which is what the service receives for
                // the single-good-code flag.
                parameters.Add("IsLocationForOnlyOneGoodCode",IsLocationForOnlyOneGoodCode.ToString());
                // Only the first cell of the first row is read, so a result with no rows throws
                // instead of returning.
                return API.Api.POST(Configuration.Subdomains.Location + "/SaveLocation", parameters, "root").Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The Guid is sent in its default hyphenated text form.
        /// </summary>
        public void DeleteLocation(Guid ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                API.Api.POST(Configuration.Subdomains.Location + "/DeleteLocation", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up goods by location ID; the ID travels as text under the generic key "ID".
        /// </summary>
        public DataTable GetGoodByLocationID(Guid ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                return API.Api.POST(Configuration.Subdomains.Location + "/GetGoodByLocationID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetLocationsByStoreIDAndGoodCodeID(string GoodCodeID, string StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("StoreID", StoreID);

                // Both IDs are sent as strings exactly as passed in.
                return API.Api.POST(Configuration.Subdomains.Location + "/GetLocationsByStoreIDAndGoodCodeID", parameters, "root");


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the other location calls, this one uses the typed POST overload: a QueryModel
        /// object is sent and a list of view models comes back, so no DataTable mapping is needed.
        /// </summary>
        public List<SharedLibrary.LocationXGoodCode.ViewModel> GetAllGoodCodeByLocationID(int ProductID, List<Guid> LocID, string StoreID, bool IsStuffStore, bool IsAutoLoc)
        {
            try
            {
                var res = API.Api.POST<List<SharedLibrary.LocationXGoodCode.ViewModel>>(Configuration.Subdomains.Location + "/GetAllGoodCodeByLocationID", new SharedLibrary.LocationXGoodCode.QueryModel
                {
                    ProductID = ProductID,
                    LocationID = LocID,
                    StoreID = StoreID,
                    IsStuffStore = IsStuffStore,
                    IsAutoLoc = IsAutoLoc
                });
                // Only the Data payload of the typed response is returned to the caller.
                return res.Data;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// Maps rows of a DataTable into clsGoodCodeLocation items for selection lists; every row
        /// in the table becomes one item, in row order.
        /// </summary>
        private List<clsGoodCodeLocation> FillGoodCodeByLocationIDX_List(DataTable dt)
        {
            try
            {
                List<clsGoodCodeLocation> Lst = new List<clsGoodCodeLocation>();
                foreach (DataRow item in dt.Rows)
                {
                    // Nullable text columns become "" and nullable ID columns become null.
                    // UnitName is cast directly, so a DBNull there throws InvalidCastException. ID
                    // must parse as int, and IsSelected always starts false.
                    Lst.Add(new clsGoodCodeLocation
                    {
                        ID = int.Parse(item["ID"].ToString()),
                        GoodCode = item["GoodCode"].ToString(),
                        SecGoodCode = item["SecGoodCode"] == DBNull.Value ? "" : item["SecGoodCode"].ToString(),
                        UnitName = (string)item["UnitName"],
                        GoodCodeName = item["GoodCodeName"] == DBNull.Value ? "" : item["GoodCodeName"].ToString(),
                        Props = item["Props"] == DBNull.Value ? "" : item["Props"].ToString(),
                        GS1 = item["GS1"] == DBNull.Value ? "" : item["GS1"].ToString(),
                        LocationID = item["LocationID"] != DBNull.Value ? Guid.Parse(item["LocationID"].ToString()) : (Guid?)null,
                        LocXGCID = item["LocXGCID"] != DBNull.Value ? Convert.ToInt32(item["LocXGCID"].ToString()) : (int?)null,
                        IsSelected = false
                    });
                }
                return Lst;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns warehouse in/out documents joined to their counterpart (FromTo) and the user
        /// whose first and last names form the Storekeeper column.
        /// </summary>
        public DataTable GetAcceptedDraft(string WhereClause)
        {
            try
            {

                // DocTime uses CONVERT style 108, which formats TransDate as hh:mm:ss; the
                // VarChar(8) width fits exactly those eight characters.
                string qry = @"SELECT W.ID, W.DocNo, CONVERT (VarChar(8),W.TransDate, 108) AS DocTime, W.DocDate, 
       W.[Description]   ,FromTo.Code AS FromToCode, FromTo.Name AS FromToName,(Users.FirstName+' '+Users.LastName) AS Storekeeper 
FROM WarehouseInOut AS W  
	INNER JOIN FromTo ON W.FromToID = FromTo.ID  
	INNER JOIN Users ON W.UserID = Users.ID";
                // WhereClause is appended directly after "Users.ID", so it must start with a space
                // and its own WHERE or further clauses; an empty string returns all documents.
                return TransactionManager.ExecuteQuery(qry + WhereClause, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the goods of one warehouse in/out document, grouped by good code and location, as
        /// a single JSON value. The columns include every property chosen for autonomous
        /// assignment. Goods with no location are grouped per good code alone.
        /// </summary>
        public DataTable GetGoodCodesByWarehouseInOutID(string WarehouseInOutID)
        {
            try

            {
                // The property list drives both the column list and the joins below; an empty list
                // yields a query with only the fixed columns.
                List<GoodPropertyModel> lstModelProp = GoodPropertyManager.GetPropertiesBySelectionMode(SelectionMode.AutonomousAssignment);
                // For two properties named Color and Size, PropName becomes "[Color],[Size]",
                // later used in the SELECT and GROUP BY lists.
                var PropName = string.Join(",", lstModelProp.Select(s => "[" + s.Name + "]").ToArray());
                // Same example: "[Color] NVARCHAR(500),[Size] NVARCHAR(500)", appended to the
                // table-variable schema only when not empty, so no stray comma appears.
                var PropNameSchema = string.Join(",", lstModelProp.Select(s => "[" + s.Name + "] NVARCHAR(500)").ToArray());
                // The INSERT below has no column list, so the SELECT must produce columns in
                // exactly this schema order, with property columns last. LocationName is X.Y.Z, or
                // X.Y.Z.T when the fourth location level is active, and stays NULL for goods
                // without a location because of the LEFT JOIN.
                string qry0 = @"DECLARE @TblUnGroup TABLE (ID VARCHAR(50),GoodCodeID int, LocationID UNIQUEIDENTIFIER,LocationName VARCHAR(20),GoodCode VARCHAR(50), SecGoodCode VARCHAR(20),GoodCodeName NVARCHAR(500),GS1 VARCHAR(15)" + (PropNameSchema == "" ? "" : "," + PropNameSchema) + @"); 
 
INSERT INTO @TblUnGroup 
 		SELECT CAST(G.ID  AS VARCHAR(50)) AS ID, G.GoodCodeID, G.LocationID,(L.X+'.'+ L.Y+'.'+ L.Z " + (General.IsActivelevel4InLoaction ? "+ '.' + L.T " : "") + @") AS LocationName,GC.GoodCode,GC.SecGoodCode, GC.GoodCodeName,GC.GS1 
";
                foreach (GoodPropertyModel prop in lstModelProp)
                {
                    // Each property value is the Name of the matching Types row, aliased with the
                    // property's display name so it lines up with the schema column of the same
                    // name.
                    qry0 += ", Types_" + prop.NameEng + ".Name AS [" + prop.Name + @"] ";
                }
                // Starts from Good and reaches the document through WarehouseInOutLine, so one row
                // is produced per good on the document's lines.
                qry0 += @" 		  FROM Good G 
			INNER JOIN GoodCode GC ON GC.ID = G.GoodCodeID 
			INNER JOIN WarehouseInOutLine WL ON WL.GoodID = G.ID 
			INNER JOIN WarehouseInOut W ON W.ID = WL.WarehouseInOutID 
			LEFT JOIN Location L ON L.LocationID = G.LocationID 
";
                foreach (GoodPropertyModel prop in lstModelProp)
                {
                    // Each property adds an INNER JOIN on GC.<NameEng>ID, so a good code with no
                    // value for any selected property drops out of the result.
                    qry0 += @"			INNER JOIN Types AS Types_" + prop.NameEng + " ON GC." + prop.NameEng + @"ID = Types_" + prop.NameEng + @".ID 
";
                }
                // The document ID must pass ToSafeIdList before it is spliced into the WHERE
                // clause. STUFF removes the leading comma from each concatenated list: goods 5, 7
                // and 9 in one code and location give ",5,7,9", returned as IDs "5,7,9". The
                // second UNION branch gathers the IDs per good code only, for rows whose
                // LocationID is NULL.
                qry0 += @"		WHERE W.ID= " + ToSafeIdList(WarehouseInOutID) + @" 

declare @json nvarchar(max) =( select * from(SELECT GoodCodeID, LocationID,LocationName,GoodCode, SecGoodCode,GoodCodeName,GS1," + (PropName == "" ? "" : PropName + ",") + @" 
       STUFF( 
			(SELECT ',' + CAST(T1.ID AS VARCHAR(50)) 
              FROM   @TblUnGroup AS T1 
              WHERE  T1.GoodCodeID = UnGroup.GoodCodeID AND T1.LocationID = UnGroup.LocationID 
              FOR XML PATH('')), 1, 1, '') AS IDs FROM @TblUnGroup UnGroup 
WHERE LocationID IS NOT NULL 
GROUP BY GoodCodeID, LocationID,LocationName,GoodCode, SecGoodCode,GoodCodeName,GS1 " + (PropName == "" ? "" : "," + PropName) + @" 

UNION ALL 

SELECT GoodCodeID, LocationID,LocationName,GoodCode, SecGoodCode,GoodCodeName,GS1," + (PropName == "" ? "" : PropName + ",") + @" 
       STUFF( 
			(SELECT ',' + T1.ID  
              FROM   @TblUnGroup AS T1 
              WHERE  T1.GoodCodeID = UnGroup.GoodCodeID  AND T1.LocationID IS NULL 
              FOR XML PATH('')), 1, 1, '') AS IDs FROM @TblUnGroup UnGroup 
WHERE LocationID  IS NULL 
GROUP BY GoodCodeID, LocationID,LocationName,GoodCode, SecGoodCode,GoodCodeName,GS1" + (PropName == "" ? "" : "," + PropName) + @"
) as tblMain for json path,INCLUDE_NULL_VALUES,root('root')) Select @json";
                // The whole batch returns a single JSON value under a root named "root", built
                // with FOR JSON and INCLUDE_NULL_VALUES so columns holding NULL still appear.
                return TransactionManager.ExecuteQuery(qry0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Records a quantity of a good from a stuff batch at a location for a user; all values,
        /// including the IsFullDelete flag, are sent as the caller's strings.
        /// </summary>
        public void SaveLocationXGood(string StuffBatchID, string GoodID, string LocationID, string Qty, string UserID,string IsFullDelete)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffBatchID", StuffBatchID);
                parameters.Add("GoodID", GoodID);
                parameters.Add("LocationID", LocationID);
                parameters.Add("Qty", Qty);
                parameters.Add("UserID", UserID);
                parameters.Add("IsFullDelete", IsFullDelete);
                API.Api.POST(Configuration.Subdomains.Location + "/InsertLocationXGood", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Removes one good-to-location link by its ID, which is sent as the caller's string.
        /// </summary>
        public void DeleteLocationXGood(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST(Configuration.Subdomains.Location + "/DeleteLocationXGood", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every good-code link of one location with direct SQL instead of a service call.
        /// </summary>
        public void DeleteLocationXGoodCode(string LocationID)
        {
            try
            {
                // A null LocationID becomes an empty string, and each single quote is doubled so
                // the value stays inside its SQL string literal.
                string query = "Delete From dbo.LocationXGoodCode WHERE LocationID = '" + (LocationID ?? "").Replace("'", "''") + "'";
                TransactionManager.ExecuteQueryVoid(query.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The service decides from the arguments whether to insert or delete the good-code link;
        /// this method only forwards the three strings.
        /// </summary>
        public void InsertDeleteLocationXGoodCode(string ID, string LocationID, string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("LocationID", LocationID);
                parameters.Add("GoodCodeID", GoodCodeID);
                API.Api.POST(Configuration.Subdomains.Location + "/InsertDeleteLocationXGoodCode", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// درج آدرس دهی کالا در جدول عادی
        /// </summary>
        public void InsertDeleteLocationXGoodCodeWithoutIsAuto(string ID, string LocationID, string GoodCodeID)
        {
            try
            {
                // Same request shape as InsertDeleteLocationXGoodCode, sent to the endpoint that
                // does not handle the IsAuto case.
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("LocationID", LocationID);
                parameters.Add("GoodCodeID", GoodCodeID);
                API.Api.POST(Configuration.Subdomains.Location + "/InsertDeleteLocationXGoodCodeWithoutIsAuto", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the good codes linked to a location, with property columns added only for the
        /// non-stuff case.
        /// </summary>
        public DataTable GetGoodCodeByLocationID(Guid LocID,bool IsStuff)
        {
            try
            {
                StringBuilder query = new StringBuilder();
                if (IsStuff)
                {
                    // Although this is a LEFT OUTER JOIN, the WHERE filter on LxGC.LocationID
                    // keeps only good codes actually linked to the location.
                    query.Append(@"SELECT        GC.GoodCode, GC.GoodCodeName 
FROM            GoodCode AS GC LEFT OUTER JOIN 
                         LocationXGoodCode AS LxGC ON LxGC.GoodCodeID = GC.ID 
WHERE        (LxGC.LocationID = '" + LocID.ToString() + "')");
                }
                else
                {
                    // Uses the same autonomous-assignment property list as
                    // GetGoodCodesByWarehouseInOutID, so both queries show the same property
                    // columns.
                    List<GoodPropertyModel> lstModelProp = GoodPropertyManager.
                   GetPropertiesBySelectionMode(SelectionMode.AutonomousAssignment);
                    query.Append(@"SELECT  GC.GoodCode, GC.GoodCodeName 
");
                    foreach (GoodPropertyModel gp in lstModelProp)
                    {
                        // Each property adds a column aliased with its display name, taken from
                        // its Types row.
                        query.AppendLine(@", Types_" + gp.NameEng + ".Name AS [" + gp.Name + "]");
                    }
                    query.AppendLine(@"  FROM GoodCode GC INNER JOIN 
 ");
                    foreach (GoodPropertyModel gp in lstModelProp)
                    {
                        // Every property join ends with "INNER JOIN", so the LocationXGoodCode
                        // join appended next always completes the chain. With no properties the
                        // FROM clause reduces to GoodCode joined directly to LocationXGoodCode.
                        query.AppendLine(@" Types AS Types_" + gp.NameEng + " ON GC." + gp.NameEng + "ID = Types_" + gp.NameEng + @".ID  INNER JOIN  ");

                    }
                    query.AppendLine(@" LocationXGoodCode LxGC ON LxGC.GoodCodeID = GC.ID 
WHERE LxGC.LocationID = '" + LocID.ToString() + "'");
                }
              

                // The Guid comes from a typed parameter, so its text form holds only hex digits
                // and hyphens inside the quotes.
                return TransactionManager.ExecuteQuery(query.ToString(), true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists where a stuff batch is stored within one store, as LocationAddressRow items
        /// carrying the location, its address text and the quantity held there.
        /// </summary>
        public List<LocationAddressRow> GetLocationAddressForStoredByStuffBatchID(int StoreID, int StuffBatchID)
        {
            try
            {
                List<Model.Table.Location.LocationAddressRow> lstLocationAddressRow = new List<Model.Table.Location.LocationAddressRow>();
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffBatchID", StuffBatchID.ToString());
                parameters.Add("StoreID", StoreID.ToString());
                DataTable dt = API.Api.POST(Configuration.Subdomains.Location + "/GetLocationAddressForStoredByStuffBatchID", parameters, "root");
                foreach (DataRow dr in dt.Rows)
                {
                    LocationAddressRow item = new LocationAddressRow();
                    // StuffBatchID is copied from the argument rather than read from the result
                    // row.
                    item.StuffBatchID = StuffBatchID;
                    // Each row must carry a parseable LocationID; Guid.Parse throws on a DBNull or
                    // empty value.
                    item.LocationID = Guid.Parse(dr["LocationID"].ToString());
                    item.LocationAddress = dr["LocationAddress"].ToString();
                    // StoredQty goes through SharedLibrary.Extension.ToDecimal instead of a direct
                    // cast.
                    item.StoredQty = SharedLibrary.Extension.ToDecimal(dr["StoredQty"]);
                    lstLocationAddressRow.Add(item);
                }
                return lstLocationAddressRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the service whether the listed goods may be placed at the location and reads the
        /// answer as the first cell of the first row.
        /// </summary>
        public bool CheckIsGoodCanInsertInLocation(string GoodIDs, int? GoodCodeID, string LocationID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodIDs", GoodIDs);
                // When IsNullOrEmpty reports no good code, null is sent in place of text.
                parameters.Add("GoodCodeID", SharedLibrary.Extension.IsNullOrEmpty(GoodCodeID) ? null : GoodCodeID.ToString());
                parameters.Add("LocationID", LocationID);
                return API.Api.POST(Configuration.Subdomains.Location + "/CheckIsGoodCanInsertInLocation", parameters, "root").Rows[0][0].ToBoolean();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// چک میکند که آیا  کالا میتواند در این موقعیت درج شود یا خیر
        /// </summary>
        /// <param name="GoodCodeID">کد کالا</param>
        /// <param name="LocationID">کد موقعیت</param>
        public bool CanInsertInLocationHavingOneGoodCode(int GoodCodeID, string LocationID)
        {
            try
            {
                // Checks whether one good code may go into a location limited to a single good
                // code; the answer is the first cell of the first row.
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("LocationID", LocationID);
                return API.Api.POST(Configuration.Subdomains.Location + "/CanInsertInLocationHavingOneGoodCode", parameters, "root").Rows[0][0].ToBoolean();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// چک میکند که کالاها امکان درج در موقعیت مورد نظر را دارند یا خیر
        /// </summary>
        /// <param name="GoodIDs">شناسه کالاها</param>
        /// <param name="LocationID">شناسه موقعیت</param>
        public bool CheckIsGoodCodeCanInsertInOnlyOneSerial(string GoodIDs, string LocationID)
        {
            try
            {
                // IDsCount ends up as the number of distinct good codes among the goods, and it
                // decides below whether a single-good-code location may accept them.
                string GoodCodeIDs = string.Empty;
                int IDsCount = 0;
                bool IsLocForGoodOne = false;

                // GoodIDs must pass ToSafeIdList before it is spliced into the IN list; DISTINCT
                // collapses goods that share a good code.
                string qry = "declare @json nvarchar(max) = (SELECT DISTINCT GoodCodeID FROM Good WHERE ID IN (" + ToSafeIdList(GoodIDs) + ") for json path,INCLUDE_NULL_VALUES,root('root')) Select @json";

                DataTable dtIDs = TransactionManager.ExecuteQuery(qry);
                // The code reads GoodCodeID from each returned row, so each row stands for one
                // distinct good code.
                IDsCount = dtIDs.Rows.Count;
                if (IDsCount > 0)
                {
                    // For goods 11 and 12 of code 3 and good 13 of code 4, GoodCodeIDs is "3,4"
                    // and IDsCount is 2.
                    GoodCodeIDs = string.Join(",", dtIDs.Rows.Cast<DataRow>().Select(s => s["GoodCodeID"].ToString()));
                }

                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeIDs", GoodCodeIDs);
                // The count is sent alongside the joined list so the service does not need to
                // split it.
                parameters.Add("GoodCodeIDsCount", IDsCount.ToString());
                parameters.Add("LocationID", LocationID);
                DataTable dt = API.Api.POST(Configuration.Subdomains.Location + "/CheckIsGoodCodeCanInsertInOnlyOneSerial", parameters, "root");
                if (dt.Rows.Count > 0)
                {
                    // Without any result rows the flag stays false and the mixed-code check below
                    // cannot trigger.
                    IsLocForGoodOne = SharedLibrary.Extension.ToBoolean(dt.Rows[0]["LocationForOnlyOneGoodCode"]);
                }
                // In the example above, with a single-good-code location, two distinct codes make
                // this throw instead of returning false.
                if (IsLocForGoodOne && IDsCount > 1)
                {
                    throw new Exception("این موقعیت صرفا برای یک نوع کالا در نظر گرفته شده و کالاهای انتخابی از یک نوع نمی باشند");
                }
                // This reads the first row even when the result was empty, which throws rather
                // than returning a value.
                return dt.Rows[0]["CanInsertForOnlyOneSerial"].ToBoolean();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks that a comma-separated ID string holds only integers before it is put into SQL
        /// text. Null, empty or whitespace input is rejected.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            if (string.IsNullOrWhiteSpace(ids))
                throw new ArgumentException("Invalid ID list.");
            // Each part may carry surrounding spaces and single quotes: "12, '15'" passes, while
            // "12,abc" or "1,,2" throws, because an empty part does not parse.
            foreach (string part in ids.Split(','))
            {
                long number;
                if (!long.TryParse(part.Trim().Trim('\''), out number))
                    throw new ArgumentException("Invalid ID list.");
            }
            // The original string is returned unchanged, quotes and spaces included; nothing is
            // normalised.
            return ids;
        }


        #endregion Methods

        #region Nested Types

        /// <summary>
        /// One good code as shown in a location selection list, with optional location and link IDs
        /// that stay null when the source row has none.
        /// </summary>
        public class clsGoodCodeLocation
        {
            #region Properties

            public int ID { get; set; }
            public string GoodCode { get; set; }
            public string SecGoodCode { get; set; }
            public string UnitName { get; set; }
            public string GoodCodeName { get; set; }
            public string Props { get; set; }
            public string GS1 { get; set; }
            public Guid? LocationID { get; set; }
            public int? LocXGCID { get; set; }

            /// <summary>
            /// DisplayName supplies the caption that data-bound views show for this column.
            /// </summary>
            [DisplayName("انتخاب")]
            public bool IsSelected { get; set; }

            #endregion Properties
        }

        #endregion Nested Types
    }

    /// <summary>
    /// Manages production sequences per product and the properties attached to each sequence,
    /// through the Sequence service.
    /// </summary>
    public class SequenceManager
    {
        #region Fields

        /// <summary>
        /// Same role as in LocationManager: replaced with a new dictionary at the start of every
        /// call.
        /// </summary>
        private Dictionary<string, object> parameters;

        #endregion Fields

        #region Methods
        /// <summary>
        /// Takes the product from General.ProductID rather than from an argument.
        /// </summary>
        public DataTable GetSeqXPropByProductID()
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                return API.Api.POST(Configuration.Subdomains.Sequence + "/GetSeqXPropByProductID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sends a new sequence; every value, including the flags and the optional confirmer, is
        /// sent as text.
        /// </summary>
        public void InsertSquence(int ProductID, string SequenceName, string SequenceNameEng, bool Accept, int? ConfirmerID, bool Enabel, bool IsAssemble)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("SequenceName", SequenceName);
                parameters.Add("SequenceNameEng", SequenceNameEng);
                parameters.Add("Accept", Accept.ToString());
                // A null ConfirmerID becomes an empty string through Nullable<int>.ToString, so
                // the service receives "" rather than a missing key.
                parameters.Add("ConfirmerID", ConfirmerID.ToString());
                parameters.Add("Enabel", Enabel.ToString());
                parameters.Add("IsAssemble", IsAssemble.ToString());
                API.Api.POST(Configuration.Subdomains.Sequence + "/InsertSquence", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the raw sequence table for the product; GetListSeqByProductID builds its typed
        /// list from this call.
        /// </summary>
        public DataTable GetSeqByProductID(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                return API.Api.POST(Configuration.Subdomains.Sequence + "/GetSeqByProductID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the sequence list for the current product, filling only SequenceID, SequenceName,
        /// Enabel and OrderNo; the other properties keep their default values.
        /// </summary>
        public List<lstAllSequence> GetListSeqByProductID()
        {
            try
            {
                List<lstAllSequence> lstSequences = new List<lstAllSequence>();
                // Depends on General.ProductID being set before the call.
                DataTable dt = GetSeqByProductID(General.ProductID);
                foreach (DataRow item in dt.Rows)
                {
                    // Each column is parsed from text, so a DBNull or malformed value throws and
                    // is wrapped below.
                    lstSequences.Add(new lstAllSequence
                    {
                        SequenceID = int.Parse(item["SequenceID"].ToString()),
                        SequenceName = item["SequenceName"].ToString(),
                        Enabel = bool.Parse(item["Enabel"].ToString()),
                        OrderNo = int.Parse(item["OrderNo"].ToString()),
                    });
                }
                return lstSequences;
            }
            catch (Exception ex)
            {

                // The caller receives a plain Exception with the same message; the original
                // exception type and stack are not kept.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// IsAssemble is an int here, sent as its decimal text, unlike the bool used in
        /// InsertSquence.
        /// </summary>
        public DataTable GetSeqByProductIDAndIsAssembly(int ProductID, int IsAssemble)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("IsAssemble", IsAssemble.ToString());
                return API.Api.POST(Configuration.Subdomains.Sequence + "/GetSeqByProductIDAndIsAssembly", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up sequences by the confirmer's ID, sent as text.
        /// </summary>
        public DataTable GetSequenceByConfirmerID(int ConfirmerID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ConfirmerID", ConfirmerID.ToString());
                return API.Api.POST(Configuration.Subdomains.Sequence + "/GetSequenceByConfirmerID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up one sequence by its ID, sent as text.
        /// </summary>
        public DataTable GetSequenceByID(int SequenceID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SequenceID", SequenceID.ToString());
                return API.Api.POST(Configuration.Subdomains.Sequence + "/GetSequenceByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes the same arguments as InsertSquence plus SequenceID to select the row; a null
        /// ConfirmerID again becomes "".
        /// </summary>
        public void UpdateSquence(int ProductID, int SequenceID, string SequenceName, string SequenceNameEng, bool Accept, int? ConfirmerID, bool Enabel, bool IsAssemble)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("SequenceID", SequenceID.ToString());
                parameters.Add("SequenceName", SequenceName);
                parameters.Add("SequenceNameEng", SequenceNameEng);
                parameters.Add("Accept", Accept.ToString());
                parameters.Add("ConfirmerID", ConfirmerID.ToString());
                parameters.Add("Enabel", Enabel.ToString());
                parameters.Add("IsAssemble", IsAssemble.ToString());
                API.Api.POST(Configuration.Subdomains.Sequence + "/UpdateSquence", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Changes only the position of one sequence within its product's order.
        /// </summary>
        public void UpdateSequenceOrderNo(int SequenceID, int OrderNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SequenceID", SequenceID.ToString());
                parameters.Add("OrderNo", OrderNo.ToString());
                API.Api.POST(Configuration.Subdomains.Sequence + "/UpdateSequenceOrderNo", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the properties linked to a sequence, with the ID columns retyped before return.
        /// </summary>
        public DataTable GetSeqXPropbySeqID(int SeqID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SeqID", SeqID.ToString());
                DataTable dt = API.Api.POST(Configuration.Subdomains.Sequence + "/GetSeqXPropbySeqID", parameters, "root");
                // Names SeqXPropID, SeqID and PropID with Int32 as the type wanted for each in the
                // returned table.
                Dictionary<string, Type> ColumnInfo = new Dictionary<string, Type>();
                ColumnInfo.Add("SeqXPropID", typeof(Int32));
                ColumnInfo.Add("SeqID", typeof(Int32));
                ColumnInfo.Add("PropID", typeof(Int32));
                return dt.ToFormatedDataTable(ColumnInfo);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Links a property to a sequence; Repeating is passed through as the caller's string.
        /// </summary>
        public void InsertSeqXProp(int PropID, int SeqID, string Repeating)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("SeqID", SeqID.ToString());
                parameters.Add("Repeating", Repeating);
                API.Api.POST(Configuration.Subdomains.Sequence + "/InsertSeqXProp", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes one sequence-property link by its own ID, not by the sequence ID.
        /// </summary>
        public void DeleteSeqXProp(int SeqXPropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SeqXPropID", SeqXPropID.ToString());
                API.Api.POST(Configuration.Subdomains.Sequence + "/DeleteSeqXProp", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the properties of a product that are not yet linked to any of its sequences.
        /// </summary>
        public DataTable GetPropNotInSeqPropByProductID(string ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                return API.Api.POST(Configuration.Subdomains.Sequence + "/GetPropNotInSeqPropByProductID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes one sequence by its ID, sent as the caller's string.
        /// </summary>
        public void DeleteSequenceByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                // The endpoint name is DeleteSeqByID, which differs from this method's name.
                API.Api.POST(Configuration.Subdomains.Sequence + "/DeleteSeqByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes every property link of the sequence whose ID is given.
        /// </summary>
        public void DeleteSeqXPropBySeqID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST(Configuration.Subdomains.Sequence + "/DeleteSeqXPropBySeqID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Methods

        #region Nested Types

        /// <summary>
        /// Row shape for sequence lists; the Enabel and isAssemble spellings are kept as declared.
        /// </summary>
        public class lstAllSequence
        {
            #region Properties

            public int SequenceID { get; set; }
            public string SequenceName { get; set; }
            public string SequenceNameEng { get; set; }
            public bool Accept { get; set; }
            public int ConfirmerID { get; set; }
            public string ConfirmerName { get; set; }
            public int OrderNo { get; set; }
            public bool Enabel { get; set; }
            public bool isAssemble { get; set; }


            #endregion Properties
        }

        #endregion Nested Types
    }



    /// <summary>
    /// Reads, saves and deletes currencies through the Currency service.
    /// </summary>
    public class CurrencyManager
    {
        #region Fields

        /// <summary>
        /// Used only by SaveCurrency and DeleteCurrencyByID; GetCurrency sends no parameters.
        /// </summary>
        private Dictionary<string, object> parameters;

        #endregion Fields

        #region Methods
        public DataTable GetCurrency()
        {
            try
            {
                // Uses the GET helper, so no request body is built.
                return API.Api.GET(Configuration.Subdomains.Currency + "/GetCurrency", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saves a currency from its ID, code and both names; the service receives the ID text and
        /// decides how it is stored.
        /// </summary>
        public void SaveCurrency(string ID, string Code, string Name, string NameEng)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Code", Code);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                API.Api.POST(Configuration.Subdomains.Currency + "/SaveCurrency", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes the currency with the given ID, sent as the caller's string.
        /// </summary>
        public void DeleteCurrencyByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST(Configuration.Subdomains.Currency + "/DeleteCurrencyByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion Methods


    }
}
