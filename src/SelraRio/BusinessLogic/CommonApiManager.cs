/*
 * Asks the server, through the shared Api client, to drop one cached entry by sending a DELETE
 * with the key in the route.
 */
using SharedLibrary.StuffBatchImage;
using System;
using System.Windows.Forms;

namespace SelraRio.BusinessLogic
{
    public class CommonApiManager
    {
        public static void RemoveCacheByKey(string key)
        {
            try
            {
                API.Api.Delete<string>($"Public/Common/RemoveCacheByKey/{key}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
