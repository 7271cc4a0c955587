/*
 * Wraps the PrintSerialGoodCode API endpoints and the PrintedSerial table used for label serial
 * numbers. Reads come back as DataTables from Api.GET or Api.POST, and FillFromToList can map them
 * row by row into clsPrintSerialGoodCode objects. The two _NewPrint methods skip the API and go
 * through TransactionManager instead. One reads the highest stored counter for a prefix, and the
 * other bulk-inserts new prefix and counter pairs.
 */
using SelraRio.BusinessLogic;
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;


namespace SelraRio.BusinessLogic
{
    public class PrintSerialGoodCodeManager
    {
        /// <summary>
        /// Holds the request arguments for the current call. Every method assigns a fresh
        /// dictionary before adding keys, so Add never meets a key left over from an earlier call.
        /// </summary>
        private Dictionary<string, object> parameters;

        public DataTable GetPrintSerialGoodCode()
        {
            try
            {
                return Api.GET("PrintSerialGoodCode/GetPrintSerialGoodCode", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches all rows and maps them. An empty table yields an empty list, and a non-numeric
        /// ID, GoodCodeID, Lastserial or UserID makes int.Parse throw.
        /// </summary>
        public List<clsPrintSerialGoodCode> GetPrintSerialGoodCodeList()
        {
            List<clsPrintSerialGoodCode> lstData = new List<clsPrintSerialGoodCode>();

            try
            {
                DataTable dt = GetPrintSerialGoodCode();
                lstData = FillFromToList(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lstData;
        }

        /// <summary>
        /// Returns the same unfiltered mapping as GetPrintSerialGoodCodeList, without the try
        /// block.
        /// </summary>
        public List<clsPrintSerialGoodCode> GetPrintSerialGoodCodeFilter()
        {
            List<clsPrintSerialGoodCode> lstData = new List<clsPrintSerialGoodCode>();

            DataTable dt = GetPrintSerialGoodCode();
            lstData = FillFromToList(dt);

            return lstData;
        }

        public DataTable GetPrintSerialGoodCodeByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);

                return Api.POST("PrintSerialGoodCode/GetPrintSerialGoodCodeByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts all seven fields and returns the first cell of the first result row, parsed as an
        /// int. An empty result throws at Rows[0], and an omitted Comment is sent as null.
        /// </summary>
        public int SavePrintSerialGoodCode(string ID, string GoodCodeID, string LastSerial,
            string UserID, string Date, string LabelPath, string Comment = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("LastSerial", LastSerial);
                parameters.Add("UserID", UserID);
                parameters.Add("Date", Date);
                parameters.Add("LabelPath", LabelPath);
                parameters.Add("Comment", Comment);

                DataTable dt = Api.POST("PrintSerialGoodCode/SavePrintSerialGoodCode", parameters, "root");

                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePrintSerialGoodCodeByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);

                DataTable dt = Api.POST("PrintSerialGoodCode/DeletePrintSerialGoodCodeByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The four numeric columns go through ToString and int.Parse. Date, LabelPath and Comment
        /// become an empty string when DBNull; otherwise they are cast directly to string, which
        /// throws if the cell holds another type.
        /// </summary>
        private List<clsPrintSerialGoodCode> FillFromToList(DataTable dt)
        {
            List<clsPrintSerialGoodCode> lstData = new List<clsPrintSerialGoodCode>();
            foreach (DataRow dr in dt.Rows)
            {
                lstData.Add(new clsPrintSerialGoodCode
                {
                    ID = int.Parse(dr["ID"].ToString()),
                    GoodCodeID = int.Parse(dr["GoodCodeID"].ToString()),
                    Lastserial = int.Parse(dr["Lastserial"].ToString()),
                    UserID = int.Parse(dr["UserID"].ToString()),
                    Date = dr["Date"] == DBNull.Value ? "" : (string)dr["Date"],
                    LabelPath = dr["LabelPath"] == DBNull.Value ? "" : (string)dr["LabelPath"],
                    Comment = dr["Comment"] == DBNull.Value ? "" : (string)dr["Comment"]
                });
            }

            return lstData;
        }

        /// <summary>
        /// Sends GoodCodeID as text alongside the Date string, like the other calls that post
        /// numbers as strings.
        /// </summary>
        public DataTable GetPrintSerialGoodCodeByGoodCodeID(int GoodCodeID, string Date)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("Date", Date);
                return Api.POST("PrintSerialGoodCode/GetPrintSerialGoodCodeByGoodCodeID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string GetPrintLastSerialByPrefix_NewPrint(string Prefix)
        {
            try
            {
                // Single quotes in Prefix are doubled so the value stays inside the SQL string
                // literal.
                var dt = TransactionManager.ExecuteQuery($"SELECT MAX(SerialCounter) AS MaxVal FROM dbo.PrintedSerial WHERE PreFix='{Prefix?.Replace("'", "''")}' for json path,INCLUDE_NULL_VALUES,root('root')", false);
                // Returns "0" when no row comes back or the first cell is null, DBNull or empty,
                // so a prefix with no stored counters starts from zero. Otherwise it returns the
                // cell's text; for counters 5 and 12 under one prefix, MAX gives 12.
                if (dt.Rows.Count > 0)
                    return dt.Rows[0][0].IsNullOrDBNullOrEmpty() ? "0" : dt.Rows[0][0].ToString();

                return "0";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SavePrintedSerials_NewPrint(List<clsPrintSerial_New> lstData)
        {
            try
            {
                // Builds a two-column table, PreFix as string and SerialCounter as Int64, with one
                // row per list item in list order. An empty list still reaches BulkInsert, just
                // with no rows.
                DataTable dt = new DataTable("PrintedSerial");
                dt.Columns.Add("PreFix", typeof(string));
                dt.Columns.Add("SerialCounter", typeof(Int64));

                foreach (var item in lstData)
                {
                    dt.Rows.Add(new object[] { item.PreFix, item.SerialCounter });
                }



                TransactionManager.BulkInsert("[dbo].[PrintedSerial]", dt, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
