/*
 * Wraps the remote CostCenter endpoints for reading, saving and deleting cost centers. Each call
 * goes through API.Api with the "root" argument. Reads come back as a DataTable, and
 * GetCostCenterList reuses GetCostCenter, then maps its rows into clsCostCenter objects through
 * FillCostCenterList. Each write call builds a fresh parameter dictionary in the shared field
 * before its POST.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class CostCenterManager
    {
        /// <summary>
        /// Shared by every request method, and each one replaces it with a new dictionary first, so
        /// keys from an earlier call never carry into the next POST.
        /// </summary>
        Dictionary<string, object> parameters;
        public class clsCostCenter
        {
            public int ID { get; set; }
            public string CostCenterName { get; set; }
            public string CostCenterNameEng { get; set; }
            public string CostCenterCode { get; set; }
        }
        /// <summary>
        /// Fetches all cost centers and passes a column-to-type map to ToFormatedDataTable so that
        /// the CostCenterID column comes back typed as int.
        /// </summary>
        public DataTable GetCostCenter()
        {
            try
            {
                DataTable dt = API.Api.GET("CostCenter/GetCostCenter", "root");
                Dictionary<string, Type> dic = new Dictionary<string, Type>();
                dic.Add("CostCenterID", typeof(int));
                return dt.ToFormatedDataTable(dic);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<clsCostCenter> GetCostCenterList()
        {
            try
            {
                return FillCostCenterList(GetCostCenter());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds one clsCostCenter per row. ID goes through int.Parse, so a DBNull or non-numeric
        /// ID throws FormatException, while DBNull text columns become empty strings.
        /// </summary>
        private List<clsCostCenter> FillCostCenterList(DataTable dt)
        {
            List<clsCostCenter> list = new List<clsCostCenter>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new clsCostCenter
                {
                    ID = int.Parse(dr["ID"].ToString()),
                    CostCenterName = dr["CostCenterName"] == DBNull.Value ? "" : dr["CostCenterName"].ToString(),
                    CostCenterNameEng = dr["CostCenterNameEng"] == DBNull.Value ? "" : dr["CostCenterNameEng"].ToString(),
                    CostCenterCode = dr["CostCenterCode"] == DBNull.Value ? "" : dr["CostCenterCode"].ToString(),
                });
            }

            return list;
        }
        public DataTable GetCostCenterByID(string ID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                return API.Api.POST("CostCenter/GetCostCenterByID", this.parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the ID and the three text fields as strings, unchanged. Nothing is returned, so
        /// the caller gets no saved ID back.
        /// </summary>
        public void SaveCostCenter(string ID, string CostCenterName, string CostCenterNameEng, string CostCenterCode)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                this.parameters.Add("CostCenterName", CostCenterName);
                this.parameters.Add("CostCenterNameEng", CostCenterNameEng);
                this.parameters.Add("CostCenterCode", CostCenterCode);

                API.Api.POST("CostCenter/SaveCostCenter", this.parameters, "root");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public void DeleteCostCenterByID(string ID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                API.Api.POST("CostCenter/DeleteCostCenterByID", this.parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
