/*
 * Reads, saves and deletes area records through FromToArea API endpoints, and turns the fetched
 * table into a list of FromToArea objects. GetFromToAreaList builds on GetFromToArea, so the list
 * comes from the same formatted table. Save and delete post string parameters and discard the
 * response.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class FromToAreaManager
    {
        Dictionary<string, object> parameters;
        public DataTable GetFromToArea()
        {
            try
            {
                DataTable dt = Api.GET("FromToArea/GetFromToArea", "root");
                // Asks ToFormatedDataTable to give the ID column the int type before the table is
                // returned.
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
        /// The ID and the other values are sent as strings exactly as passed.
        /// </summary>
        public void SaveFromToArea(string ID, string Code, string Name, string NameEng)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Code", Code);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                Api.POST("FromToArea/SaveFromToArea", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteFromToAreaByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("FromToArea/DeleteFromToAreaByID", parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<FromToArea> GetFromToAreaList()
        {
            try
            {
                var list = new List<FromToArea>();
                DataTable Dt = new DataTable();
                Dt = GetFromToArea();
                // Reads the AreaID, AreaCode, AreaName and AreaNameEng columns, not ID, so the
                // fetched table must carry these names or the lookup throws; an empty table yields
                // an empty list.
                foreach (DataRow row in Dt.Rows)
                {
                    list.Add(new FromToArea()
                    {
                        AreaID = Convert.ToInt32(row["AreaID"]),
                        AreaCode = row["AreaCode"].ToString(),
                        AreaName = row["AreaName"].ToString(),
                        AreaNameEng = row["AreaNameEng"].ToString()
                    });
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Item shape for GetFromToAreaList; IsSelect is not set there, so it starts false for
        /// every item.
        /// </summary>
        public class FromToArea
        {
            public int AreaID { get; set; }
            public string AreaCode { get; set; }
            public string AreaName { get; set; }
            public string AreaNameEng { get; set; }
            public bool IsSelect { get; set; }
        }
    }
}
