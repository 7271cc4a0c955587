/*
 * Sends client change-flag reads and writes to a remote service through API.Api, and lists or
 * removes the clients currently using the application. Each synchronous method builds a fresh
 * string-keyed dictionary in the shared parameters field, posts it to a fixed endpoint path and
 * discards whatever the call returns. GetClientChangeDataByClientID instead awaits a typed query
 * model, and the client list is read with a GET. Flags are set three ways: one row by ID, all rows
 * at once, or the rows matching one ClientIP. Every method rethrows whatever the call throws.
 */
using Common;
using SharedLibrary;
using SharedLibrary.ClientChangeData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Client change-flag calls plus tracking of connected clients; booleans are sent as their
    /// ToString text ("True"/"False").
    /// </summary>
    public class ClientChangeDataManager
    {
        /// <summary>
        /// Holds the dictionary for the call in progress; each method assigns a new one before
        /// adding keys, so no key from an earlier call is sent again. The last dictionary stays on
        /// the instance after the call returns.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// The only async call here; it returns the whole result wrapper so the caller can inspect
        /// more than Data.
        /// </summary>
        public async Task<RdApiResultModel<IList<ClientChangeDataViewModel>>> GetClientChangeDataByClientID(string ClientID, bool isCheckOrderPoints)
        {
            try
            {
                // The flags go out in a typed model instead of a dictionary, so isCheckOrderPoints
                // is not turned into text here as the other methods do.
                var query = new GetClientChangeDataByClientIDQueryModel
                {
                    ClientID = ClientID,
                    IsCheckOrderPoints = isCheckOrderPoints
                };
                // The awaited call's result is returned unchanged, so a failed request shows up
                // either as an exception or in the wrapper itself.
                return await API.Api.POST_Async<IList<ClientChangeDataViewModel>>("ClientChangeData/GetClientChangeDataByClientID", query);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the client-removal calls in finally, so they happen even if the delete fails; an
        /// exception thrown there replaces the original one.
        /// </summary>
        public void DeleteClientChangeDataByClientID(string ClientID)
        {
            try
            {
                // The key is "ClientID" here, unlike the "ClientIP" key that the insert and
                // per-client update calls send.
                parameters = new Dictionary<string, object>();
                parameters.Add("ClientID", ClientID);
                API.Api.POST("ClientChangeData/DeleteClientChangeDataByClientID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally block runs after the delete attempt: first a RemoveClient post with
                // a null body, then RemoveClientByIP, which also replaces the parameters field
                // with its own dictionary.
                API.Api.POST("Public/Common/RemoveClient", null);
                // The current Windows user's SID is passed as the value for the IP parameter.
                RemoveClientByIP(API.Api.UserSid);
            }
        }
        public void InsertClientChangeData(string ClientIP, int UserID, bool TypesChange, bool PropertyChange, bool ProductChange)
        {
            try
            {
                // A UserID of 0 makes this a silent no-op, so nothing is recorded.
                if (UserID == 0)
                    return;
                parameters = new Dictionary<string, object>();
                parameters.Add("ClientIP", ClientIP);
                // Every value is sent as text; for example, UserID 42 with TypesChange true posts
                // "42" and "True".
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("TypesChange", TypesChange.ToString());
                parameters.Add("PropertyChange", PropertyChange.ToString());
                parameters.Add("ProductChange", ProductChange.ToString());
                // Only three flags are sent on insert, so the service decides the initial state of
                // any other flags.
                API.Api.POST("ClientChangeData/InsertClientChangeData", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the insert, this call also sends InvoiceConfigChange and GoodCodeListChange and
        /// has no zero-UserID check.
        /// </summary>
        public void UpdateClientChangeDataByID(int ID, string ClientIP, int UserID, bool TypesChange, bool PropertyChange, bool ProductChange, bool InvoiceConfigChange,bool GoodCodeListChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The row is chosen by ID, while ClientIP and UserID are sent as ordinary values
                // beside the five flags.
                parameters.Add("ID", ID.ToString());
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("TypesChange", TypesChange.ToString());
                parameters.Add("PropertyChange", PropertyChange.ToString());
                parameters.Add("ProductChange", ProductChange.ToString());
                parameters.Add("InvoiceConfigChange", InvoiceConfigChange.ToString());
                parameters.Add("GoodCodeListChange", GoodCodeListChange.ToString());
                // All five flags are always sent, so each call overwrites every flag at once and
                // none can be left unchanged.
                API.Api.POST("ClientChangeData/UpdateClientChangeDataByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The UpdateClientChangeDataAll methods send only the one flag, with no ClientIP, UserID
        /// or ID, so the endpoint path alone chooses which flag is set and for which rows.
        /// </summary>
        public void UpdateClientChangeDataAll_TypesChange(bool TypesChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesChange", TypesChange.ToString());
                // For example, passing false posts TypesChange as "False".
                API.Api.POST("ClientChangeData/UpdateClientChangeDataAllTypesChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateClientChangeDataAll_PropertyChange(bool PropertyChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropertyChange", PropertyChange.ToString());
                API.Api.POST("ClientChangeData/UpdateClientChangeDataAllPropertyChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateClientChangeDataAll_ProductChange(bool ProductChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The key sent is "PropertyChange" while the endpoint is the ProductChange one;
                // the service reads whatever key it expects.
                parameters.Add("PropertyChange", ProductChange.ToString());
                API.Api.POST("ClientChangeData/UpdateClientChangeDataAllProductChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The per-client methods pair the given ClientIP with a single flag; passing false posts
        /// that flag as "False" next to the ClientIP.
        /// </summary>
        public void UpdateClientChangeDataByClientIP_TypesChange(string ClientIP, bool TypesChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("TypesChange", TypesChange.ToString());
                // The ClientIP is sent as given, without trimming or checks, so an empty or null
                // value goes to the service unchanged.
                API.Api.POST("ClientChangeData/UpdateClientChangeDataByClientIPTypesChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateClientChangeDataByClientIP_PropertyChange(string ClientIP, bool PropertyChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("PropertyChange", PropertyChange.ToString());
                API.Api.POST("ClientChangeData/UpdateClientChangeDataByClientIPPropertyChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateClientChangeDataByClientIP_ProductChange(string ClientIP, bool ProductChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ClientIP", ClientIP);
                // Both the key and the endpoint here are the PropertyChange ones, although the
                // method is named for ProductChange.
                parameters.Add("PropertyChange", ProductChange.ToString());
                API.Api.POST("ClientChangeData/UpdateClientChangeDataByClientIPPropertyChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// InvoiceConfigChange and GoodCodeListChange can be set here per client or through
        /// UpdateClientChangeDataByID, but there is no all-rows method for them.
        /// </summary>
        public void UpdateClientChangeDataByClientIP_InvoiceConfigChange(string ClientIP, bool InvoiceConfigChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("InvoiceConfigChange", InvoiceConfigChange.ToString());
                API.Api.POST("ClientChangeData/UpdateClientChangeDataByClientIPInvoiceConfigChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateClientChangeDataByClientIP_GoodCodeListChange(string ClientIP, bool GoodCodeListChange)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("GoodCodeListChange", GoodCodeListChange.ToString());
                // Like the other per-client methods, this one sets only its own flag and leaves
                // the others out of the request.
                API.Api.POST("ClientChangeData/UpdateClientChangeDataByClientIPGoodCodeListChange", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Client DataGridView and SSE
        /// <summary>
        /// Uses GET with no parameters and returns the raw table of clients.
        /// </summary>
        public DataTable GetAllClientsCurrentlyUsingApplication()
        {
            try
            {
                // No dictionary is built for this GET, so the parameters field keeps whatever the
                // previous call left in it.
                return API.Api.GET("Public/Common/GetAllClientsCurrentlyUsingApplication");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Posts under the key "IP"; callers may pass any identifying string, as
        /// DeleteClientChangeDataByClientID passes a SID.
        /// </summary>
        public void RemoveClientByIP(string ClientIP)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The key is "IP", not the "ClientIP" key the change-flag calls use.
                parameters.Add("IP", ClientIP);
                // The response is discarded, so the caller finds out about a failure only through
                // an exception.
                API.Api.POST("Public/Common/RemoveClientByIP", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
