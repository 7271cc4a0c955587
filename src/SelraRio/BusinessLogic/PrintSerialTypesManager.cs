/*
 * Wraps the PrintSerialTypes endpoints: fetching all rows, fetching by ID or by type and date,
 * saving and deleting, each through API.Api with "root". Both list methods pull the full table
 * with GetPrintSerialTypes and map it into clsPrintSerialTypes objects through FillFromToList.
 * Every POST method refills the shared parameter dictionary before sending, so each request
 * carries only its own keys.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace SelraRio.BusinessLogic
{
    public class PrintSerialTypesManager
    {
        Dictionary<string, object> parameters;

        public DataTable GetPrintSerialTypes()
        {
            try
            {
                return API.Api.GET("PrintSerialTypes/GetPrintSerialTypes", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<clsPrintSerialTypes> GetPrintSerialTypesList()
        {
            try
            {
                return FillFromToList(GetPrintSerialTypes());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gives the same list as GetPrintSerialTypesList. It has no try/catch, so exceptions reach
        /// the caller unchanged.
        /// </summary>
        public List<clsPrintSerialTypes> GetPrintSerialTypesFilter()
        {
            return FillFromToList(GetPrintSerialTypes());
        }
        public DataTable GetPrintSerialTypesByID(string ID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                return API.Api.POST("PrintSerialTypes/GetPrintSerialTypesByID", this.parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// All values are sent as strings. The result is the first cell of the first response row
        /// parsed as int, so an empty response throws IndexOutOfRangeException and a non-numeric
        /// cell throws FormatException.
        /// </summary>
        public int SavePrintSerialTypes(string ID, string TypesID, string LastSerial, string UserID, string Date, string Comment)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                this.parameters.Add("TypesID", TypesID);
                this.parameters.Add("LastSerial", LastSerial);
                this.parameters.Add("UserID", UserID);
                this.parameters.Add("Date", Date);
                this.parameters.Add("Comment", Comment);
                return int.Parse(API.Api.POST("PrintSerialTypes/SavePrintSerialTypes", this.parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeletePrintSerialTypesByID(string ID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                API.Api.POST("PrintSerialTypes/DeletePrintSerialTypesByID", this.parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The four numeric columns use int.Parse and throw on DBNull. Date and Comment map DBNull
        /// to "" but otherwise use a direct string cast, so a column of any other type, such as
        /// DateTime, throws InvalidCastException.
        /// </summary>
        private List<clsPrintSerialTypes> FillFromToList(DataTable dt)
        {
            List<clsPrintSerialTypes> list = new List<clsPrintSerialTypes>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new clsPrintSerialTypes
                {
                    ID = int.Parse(dr["ID"].ToString()),
                    TypesID = int.Parse(dr["TypesID"].ToString()),
                    Lastserial = int.Parse(dr["Lastserial"].ToString()),
                    UserID = int.Parse(dr["UserID"].ToString()),
                    Date = dr["Date"] == DBNull.Value ? "" : (string)dr["Date"],
                    Comment = dr["Comment"] == DBNull.Value ? "" : (string)dr["Comment"]
                });
            }

            return list;
        }
        /// <summary>
        /// The integer ID is turned into a string before it is added, matching the string values
        /// the other POST methods send. Date is passed through unchanged.
        /// </summary>
        public DataTable GetPrintSerialTypesByTypesID(int ID, string Date)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID.ToString());
                this.parameters.Add("Date", Date);

                return API.Api.POST("PrintSerialTypes/GetPrintSerialTypesByTypesID", this.parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
