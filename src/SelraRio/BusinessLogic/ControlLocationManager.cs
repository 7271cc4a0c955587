/*
 * Sends control-location reads, deletes and saves to the remote API under the ControlLocation/
 * routes and reads each result from the "root" element of the response. Every method builds its
 * request in the shared parameters field just before its call, so two calls running at once on the
 * same instance would share one dictionary. Each catch block rethrows the exception, so API
 * failures reach the caller unchanged in type.
 */
using Common;
using Model;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class ControlLocationManager
    {
        #region Fields

        /// <summary>
        /// Request arguments for the current call; each method replaces it before use, and it
        /// carries no state between calls.
        /// </summary>
        Dictionary<string, Object> parameters;

        #endregion

        #region Methods

        public DataTable GetControlLocByProductID(int ProductID, string CultureID, string SubProductID)
        {
            try
            {
                // A new dictionary is needed on every call because Dictionary.Add throws on a key
                // that is already present, which would happen on the second call if the old
                // instance were reused.
                parameters = new Dictionary<string, object>();
                // Here ProductID is an int and CultureID a string, while
                // DelControlLocByProductCultureID takes the opposite types; both send every value
                // as a string.
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("CultureID", CultureID);
                parameters.Add("SubProductID", SubProductID);
                return API.Api.POST("ControlLocation/GetControlLocByProductID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DelControlLocByProductCultureID(string ProductID, int CultureID, string SubProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("CultureID", CultureID.ToString());
                parameters.Add("SubProductID", SubProductID);
                API.Api.POST("ControlLocation/DelControlLocByProductCultureID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetMaxIDControlLoc()
        {
            try
            {
                // Takes the first cell of the first returned row as the maximum ID; an empty table
                // makes Rows[0] throw, and non-integer text makes Int32.Parse throw a
                // FormatException.
                return Int32.Parse(API.Api.GET("ControlLocation/GetMaxIDControlLoc", "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void SaveControlsLoc(DataTable TControlLoc, string CultureID, string SubProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The whole table is serialized to JSON by CommonManager and sent as one string
                // parameter next to the culture and sub-product IDs.
                parameters.Add("TControlLoc", CommonManager.ToJsonFromObject(TControlLoc));
                parameters.Add("CultureID", CultureID);
                parameters.Add("SubProductID", SubProductID);
                API.Api.POST("ControlLocation/SaveControlsLoc", parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
