/*
 * Reads and writes links between stores and areas through a remote API, turning the returned
 * DataTables into lists of clsStoreXFromToArea. Each request method first rebuilds the shared
 * parameters dictionary and then posts it. The two Fill methods map rows by column name, parsing
 * integer columns from their string form. Bulk inserts skip the API and go through
 * TransactionManager straight into the StoreXFromToArea table.
 */
using Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Supplies row in which every field except StoreID is held as a string, so callers must parse
    /// the numbers and dates themselves.
    /// </summary>
    public class lstSuppliesExcel
    {
        public string SuppliesNo { get; set; }
        public string SuppliesDate { get; set; }
        public string CustomerNo { get; set; }
        public string GoodCode { get; set; }
        public string Qty { get; set; }
        public int StoreID { get; set; }
        public string StoreName { get; set; }
        public string StoreToID { get; set; }
        public string Comment { get; set; }
    }
    public class StoreXFromToAreaManager
    {
        /// <summary>
        /// Replaced by each request method before use, so it only holds the values of the most
        /// recent call.
        /// </summary>
        private Dictionary<string, object> parameters;
        public List<clsStoreXFromToArea> GetStoreXFromToAreaList()
        {
            try
            {
                // FillStoreXFromToAreaList needs the ID, AreaID, StoreTitle, StoreID, StoreCode,
                // AreaCode and AreaName columns in the result.
                return FillStoreXFromToAreaList(API.Api.GET("StoreXFromToArea/GetStoreXFromToArea", "root"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the raw DataTable without mapping it; all the store IDs go to the server as one
        /// string.
        /// </summary>
        public DataTable GetStoreXFromToAreaByStoreIDs(string StoreIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("StoreIDs", StoreIDs);
                return API.Api.POST("StoreXFromToArea/GetStoreXFromToAreaByStoreIDs", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the same StoreIDs parameter as the method above, but the result is mapped by
        /// FillFromToAreaList, which reads only AreaID, AreaName and StoreID.
        /// </summary>
        public List<clsStoreXFromToArea> GetFromToAreaByStoreIDs(string StoreIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("StoreIDs", StoreIDs);
                var dt = API.Api.POST("StoreXFromToArea/GetFromToAreaByStoreIDs", parameters, "root");
                return FillFromToAreaList(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<clsStoreXFromToArea> FillStoreXFromToAreaList(DataTable dt)
        {
            List<clsStoreXFromToArea> PlcInstrumentList = new List<clsStoreXFromToArea>();
            // A DBNull in an integer column becomes an empty string through ToString, and
            // int.Parse then throws FormatException.
            foreach (DataRow dr in dt.Rows)
            {
                // FromToID is not read from the row and stays 0.
                PlcInstrumentList.Add(new clsStoreXFromToArea
                {
                    ID = int.Parse(dr["ID"].ToString()),
                    AreaID = int.Parse(dr["AreaID"].ToString()),
                    StoreTitle = dr["StoreTitle"].ToString(),
                    StoreID = int.Parse(dr["StoreID"].ToString()),
                    StoreCode = dr["StoreCode"].ToString(),
                    AreaCode = dr["AreaCode"].ToString(),
                    AreaName = dr["AreaName"].ToString()
                });
            }
            return PlcInstrumentList;
        }
        public List<clsStoreXFromToArea> FillFromToAreaList(DataTable dt)
        {
            List<clsStoreXFromToArea> PlcInstrumentList = new List<clsStoreXFromToArea>();
            foreach (DataRow dr in dt.Rows)
            {
                // A null StoreID maps to 0. An area row with no store comes back with StoreID 0
                // and keeps its AreaID and AreaName.
                PlcInstrumentList.Add(new clsStoreXFromToArea
                {
                    AreaID = int.Parse(dr["AreaID"].ToString()),
                    AreaName = dr["AreaName"].ToString(),
                    StoreID = dr["StoreID"]==DBNull.Value?0: int.Parse(dr["StoreID"].ToString())
                });
            }
            return PlcInstrumentList;
        }
        /// <summary>
        /// The value sent under the name ID is the integer converted to text.
        /// </summary>
        public void DeleteStoreXFromToAreaByStoreID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID.ToString());
                API.Api.POST("StoreXFromToArea/DeleteStoreXFromToAreaByStoreID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The list is converted to a DataTable and handed to TransactionManager.BulkInsert for the
        /// StoreXFromToArea table.
        /// </summary>
        public void BulkInsertStoreXFromToArea<T>(List<T> plist)
        {
            try
            {
                var dtable = SharedLibrary.Extension.ToDataTable(plist);

                TransactionManager.BulkInsert("StoreXFromToArea", dtable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Read model filled from API rows. FromToID is not set by either Fill method.
        /// </summary>
        public class clsStoreXFromToArea
        {
            public int ID { get; set; }
            public int AreaID { get; set; }
            public string StoreTitle { get; set; }
            public int StoreID { get; set; }
            public string StoreCode { get; set; }
            public string AreaName { get; set; }
            public string AreaCode { get; set; }
            public int FromToID { get; set; }
        }
        /// <summary>
        /// Carries only the key columns ID, StoreID and AreaID.
        /// </summary>
        public class clsStoreXFromToAreaDbModel
        {
            public int ID { get; set; }
            public int StoreID { get; set; }
            public int AreaID { get; set; }
        }

    }
}
