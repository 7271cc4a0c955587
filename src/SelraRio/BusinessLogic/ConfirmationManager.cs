/*
 * Fetches the confirmation data from the server with a GET that takes no parameters and returns
 * the DataTable unchanged.
 */
using System;
using System.Data;
using Model.Table;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class ConfirmationManager
    {
        public DataTable GetConfirmation()
        {
            try
            {
                return API.Api.GET("Confirmation/GetConfirmation");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
