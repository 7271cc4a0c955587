/*
 * Reads, saves and deletes loading types through LoadingType API endpoints, and maps the fetched
 * table into clsLoadingType objects. GetLoadingTypeList and GetLoadingTypeFilter both fetch the
 * whole table through GetLoadingType and pass it to FillLoadingTypeList, so they return the same
 * list. Lookups and saves post the shared parameters dictionary with string values, and any caught
 * exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class LoadingTypeManager
    {
        Dictionary<string, object> parameters;
        public DataTable GetLoadingType()
        {
            try
            {
                DataTable dt = Api.GET("LoadingType/GetLoadingType", "root");
                // Requests the int type for the ID column before the table is returned to callers
                // and to FillLoadingTypeList.
                var dataType = new Dictionary<string, Type>() {
                    { "ID", typeof(int) }
                };
                return dt.ToFormatedDataTable(dataType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// One loading type as read from a table row; after FillLoadingTypeList its text fields are
        /// never null.
        /// </summary>
        public class clsLoadingType
        {
            public int ID { get; set; }
            public string LoadingCode { get; set; }
            public string LoadingName { get; set; }
            public string LoadingNameEng { get; set; }
        }

        public List<clsLoadingType> GetLoadingTypeList()
        {
            try
            {
                return FillLoadingTypeList(GetLoadingType());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies no filter of its own; the body matches GetLoadingTypeList.
        /// </summary>
        public List<clsLoadingType> GetLoadingTypeFilter()
        {
            try
            {
                return FillLoadingTypeList(GetLoadingType());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one item per row. The ID goes through ToString and int.Parse, so it works whether
        /// the column holds an int or numeric text. DBNull text columns become empty strings, and
        /// any other non-string value in them makes the cast throw. An empty table gives an empty
        /// list.
        /// </summary>
        private List<clsLoadingType> FillLoadingTypeList(DataTable dt)
        {
            var list = new List<clsLoadingType>();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(new clsLoadingType()
                {
                    ID = int.Parse(row["ID"].ToString()),
                    LoadingCode = row["LoadingCode"] == DBNull.Value ? "" : (string)row["LoadingCode"],
                    LoadingName = row["LoadingName"] == DBNull.Value ? "" : (string)row["LoadingName"],
                    LoadingNameEng = row["LoadingNameEng"] == DBNull.Value ? "" : (string)row["LoadingNameEng"]
                });
            }
            return list;
        }

        /// <summary>
        /// Unlike GetLoadingType, this returns the table without column type formatting.
        /// </summary>
        public DataTable GetLoadingTypeByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                return Api.POST("LoadingType/GetLoadingTypeByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveLoadingType(string ID, string LoadingCode, string LoadingName, string LoadingNameEng)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("LoadingCode", LoadingCode);
                parameters.Add("LoadingName", LoadingName);
                parameters.Add("LoadingNameEng", LoadingNameEng);
                Api.POST("LoadingType/SaveLoadingType", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteLoadingTypeByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("LoadingType/DeleteLoadingTypeByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
