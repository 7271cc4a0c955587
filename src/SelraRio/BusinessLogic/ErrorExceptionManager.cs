/*
 * Sends error records to the remote API and reads them back. One method inserts a record with
 * message, stack trace, machine details, user and a screenshot, and returns the new ID. Another
 * updates the description, screenshot and report flag. A third lists records by report flag, date
 * range, IP and user, and the last sets the report flag of one record by ID. Each method fills the
 * shared parameters dictionary and posts it to an ErrorException endpoint with "root", and any
 * failure is rethrown as a plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.Table;
using API;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class ErrorExceptionManager
    {
        /// <summary>
        /// Request body for the current call; every method replaces it with a new dictionary before
        /// adding keys, so no values carry over from a previous call.
        /// </summary>
        Dictionary<string, object> parameters;
        public string InsertErrorException( string Message, string InnerException, string StackTrace , string IPAddress ,string OS, string Description,byte[] ScreenShot, string UserName, string IsSendReport)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Message", Message);
                parameters.Add("InnerException", InnerException);
                parameters.Add("StackTrace", StackTrace);
                parameters.Add("IPAddress", IPAddress);
                parameters.Add("OS", OS);
                parameters.Add("Description", Description);
                // The screenshot bytes are sent as the string made by the ToBase64String
                // extension.
                var ss = ScreenShot.ToBase64String();
                parameters.Add("ScreenShot", ss);
                parameters.Add("UserName", UserName);
                parameters.Add("IsSendReport", IsSendReport);
                // The response table must have at least one row with an ID column; an empty table
                // makes Rows[0] throw, and that error surfaces through the catch below.
                return Api.POST("ErrorException/InsertErrorException", parameters, "root").Rows[0]["ID"].ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void UpdateErrorException(string Id,string  Description, byte[] ScreenShot,string IsSendReport)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Id", Id);
                parameters.Add("Description", Description);
                parameters.Add("ScreenShot", ScreenShot.ToBase64String());
                parameters.Add("IsSendReport", IsSendReport);
                Api.POST("ErrorException/UpdateErrorException", parameters, "root");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Dates and the flag are passed as strings exactly as given; this method does no parsing
        /// or range check.
        /// </summary>
        public DataTable GetErrorExceptionByIsSendReportAndFilter(string IsSendReport,string FromDateTime,string ToDateTime,string IPAddress,string UserName)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("IsSendReport", IsSendReport);
                parameters.Add("FromDateTime", FromDateTime);
                parameters.Add("ToDateTime", ToDateTime);
                parameters.Add("IPAddress", IPAddress);
                parameters.Add("UserName", UserName);
                return Api.POST("ErrorException/GetErrorExceptionByIsSendReportAndFilter", parameters, "root");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void UpdateErrorExceptionIsSendReportByID(string Id)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Id", Id);
                Api.POST("ErrorException/UpdateErrorExceptionIsSendReportByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
