/*
 * Wraps the PrintPreSerial endpoints of the Api helper. Reads go through Api.GET or Api.POST and
 * return DataTable results, and writes go through Api.POST. Each method that sends arguments first
 * builds a new dictionary of named values in the shared parameters field and passes it along with
 * "root", so the field only ever holds the latest request's arguments. Methods that return lists
 * fetch the whole table and then map its rows to clsPrintPreSerial in FillFromToList. Every
 * exception from the call or from parsing is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using Utility;
using Model;
using rdsControls;



namespace SelraRio.BusinessLogic
{
    public class PrintPreSerialManager
    {

        /// <summary>
        /// Replaced with a fresh dictionary at the start of every request, so no values carry over
        /// from one call to the next.
        /// </summary>
        private Dictionary<string, object> parameters;



        /// <summary>
        /// Fetches every PrintPreSerial row with no filter, and is the shared source for both list
        /// methods.
        /// </summary>
        public DataTable GetPrintPreSerial()
        {
            try
            {
                return Api.GET("PrintPreSerial/GetPrintPreSerial", "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<clsPrintPreSerial> GetPrintPreSerialList()
        {
            try
            {


                // Mapping runs only after the whole table has arrived, so a parse failure in any
                // row loses the entire list rather than returning part of it.
                return FillFromToList(GetPrintPreSerial());
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public List<clsPrintPreSerial> GetPrintPreSerialFilter()
        {


            // Has no try block, so exceptions from the fetch or the mapping reach the caller
            // directly, with the same effect as the wrapped methods.
            return FillFromToList(GetPrintPreSerial());

        }

        public DataTable GetPrintPreSerialByID(string ID)
        {
            try
            {
                // The identifier is sent exactly as the caller's string and is not checked or
                // parsed here.
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                return Api.POST("PrintPreSerial/GetPrintPreSerialByID", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// All seven values, including Date, are passed as the caller's strings, so their format is
        /// whatever the caller supplies.
        /// </summary>
        public int SavePrintPreSerial(string ID, string ProductID, string LastSerial, string PaletChar, string UserID, string Date, string Comment)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("ProductID", ProductID);
                parameters.Add("LastSerial", LastSerial);
                parameters.Add("PaletChar", PaletChar);
                parameters.Add("UserID", UserID);
                parameters.Add("Date", Date);
                parameters.Add("Comment", Comment);

                // The result is the first cell of the first returned row, parsed as an int. For
                // example, a cell of "42" returns 42. An empty table makes Rows[0] throw, and a
                // non-numeric cell makes int.Parse throw FormatException.
                return int.Parse(Api.POST("PrintPreSerial/SavePrintPreSerial", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public void DeletePrintPreSerialByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                // The response table is discarded, so success shows only as the absence of an
                // exception.
                Api.POST("PrintPreSerial/DeletePrintPreSerialByID", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Turns each DataRow into a clsPrintPreSerial in table order, and an empty table gives an
        /// empty list.
        /// </summary>
        private List<clsPrintPreSerial> FillFromToList(DataTable dt)
        {
            List<clsPrintPreSerial> FromToList = new List<clsPrintPreSerial>();
            foreach (DataRow dr in dt.Rows)
            {
                // Numeric columns go through ToString and int.Parse, and DBNull's ToString is
                // empty, so a null ID, ProductID, Lastserial or UserID throws FormatException.
                // Date and Comment map DBNull to "" but are otherwise cast directly to string,
                // which throws if the column is not a string type. PaletChar is not read.
                FromToList.Add(new clsPrintPreSerial()
                {
                    ID = int.Parse(dr["ID"].ToString()),
                    ProductID = int.Parse(dr["ProductID"].ToString()),
                    Lastserial = int.Parse(dr["Lastserial"].ToString()),
                    UserID = int.Parse(dr["UserID"].ToString()),
                    Date = dr["Date"] == DBNull.Value ? "" : (string)dr["Date"],
                    Comment = dr["Comment"] == DBNull.Value ? "" : (string)dr["Comment"]



                });
            }
            return FromToList;
        }

        /// <summary>
        /// ID is sent together with PaletChar, so the lookup is keyed on both values.
        /// </summary>
        public DataTable GetPrintPreSerialByProductID(string ID, string PaletChar)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("PaletChar", PaletChar);

                return Api.POST("PrintPreSerial/GetPrintPreSerialByProductID", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// The year, month and counter positions describe where each part sits in the serial, and
        /// all are sent together as one request.
        /// </summary>
        public DataTable GetPrintPreSerialByProductIDHasSerialFormat(string ID,

                                                                      string PreSerialYear,
                                                                      int YearStartPos,
                                                                        int YearLength,
                                                                      string PreSerialMonth,
                                                                        int MonthStartPos,
                                                                        int MonthLength,
                                                                string SerialCounterStartPos,
                                                                string SerialCounterLength)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);

                parameters.Add("PreSerialYear", PreSerialYear);
                // The int positions and lengths are turned into strings so that every value in the
                // dictionary is a string. For example, a YearStartPos of 0 is sent as "0".
                parameters.Add("YearStartPos", YearStartPos.ToString());
                parameters.Add("YearLength", YearLength.ToString());

                parameters.Add("PreSerialMonth", PreSerialMonth);
                parameters.Add("MonthStartPos", MonthStartPos.ToString());
                parameters.Add("MonthLength", MonthLength.ToString());

                // The counter start and length arrive as strings already and are passed through
                // unchanged, unlike the int year and month values.
                parameters.Add("SerialCounterStartPos", SerialCounterStartPos);
                parameters.Add("SerialCounterLength", SerialCounterLength);



                return Api.POST("PrintPreSerial/GetPrintPreSerialByProductIDHasSerialFormat", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Works like the serial-format lookup but with an abbreviation and a good-code slice in
        /// place of the year and month parts.
        /// </summary>
        public DataTable GetPrintPreSerialByProductIDHasPaletFormat(string ID,

                                                                      string Abbreviation,

                                                                      string PreSerialGoodCode,
                                                                        int GoodCodeStartPos,
                                                                        int GoodCodeLength,
                                                                string SerialCounterStartPos,
                                                                string SerialCounterLength)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);

                parameters.Add("Abbreviation", Abbreviation);

                parameters.Add("PreSerialGoodCode", PreSerialGoodCode);
                // The good-code position and length are converted to strings in the same way as
                // the year and month values in the serial-format method.
                parameters.Add("GoodCodeStartPos", GoodCodeStartPos.ToString());
                parameters.Add("GoodCodeLength", GoodCodeLength.ToString());

                parameters.Add("SerialCounterStartPos", SerialCounterStartPos);
                parameters.Add("SerialCounterLength", SerialCounterLength);



                return Api.POST("PrintPreSerial/GetPrintPreSerialByProductIDHasPaletFormat", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
