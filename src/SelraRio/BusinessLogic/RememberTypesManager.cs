/*
 * Stores, reads and clears remember-type rows through the remote API, keyed by an IP address and
 * user ID pair. Insert sends a whole DataTable at once, while read and delete take the pair and
 * send the user ID as text.
 */
using API;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class RememberTypesManager
    {
        Dictionary<string, Object> parameters;
        public void InsertRememberTypes(DataTable TRememberTypes)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                // The table is passed through CommonManager.ToJsonFromObject and travels as one
                // parameter value, so its column names form part of the request.
                parameters.Add("TRememberTypes", CommonManager.ToJsonFromObject(TRememberTypes));
                Api.POST("RememberTypes/InsertRememberTypes", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetRememberTypesByIPAddress_UserID(string IPAddress, int UserID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("IPAddress", IPAddress);
                parameters.Add("UserID", UserID.ToString());

                // The endpoint path has no underscore, unlike the method name, and the path is
                // what the request uses.
                return Api.POST("RememberTypes/GetRememberTypesByIPAddressUserID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteRememberTypes(string IPAddress,int UserID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("IPAddress", IPAddress);
                parameters.Add("UserID", UserID.ToString());

                // Deletion is scoped to the same IP address and user ID pair used for reading, not
                // to single rows.
                Api.POST("RememberTypes/DeleteRememberTypes", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
