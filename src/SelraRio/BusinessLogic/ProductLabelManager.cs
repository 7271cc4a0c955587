/*
 * Sends product label data to the "ProductLabel" endpoints of the Api helper by POST, always with
 * "root" as the last argument. Each method builds a new dictionary with string values under fixed
 * keys, then posts it. Saving and deleting discard the response, while the lookup returns it as a
 * DataTable.
 */
using API;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class ProductLabelManager
    {
        /// <summary>
        /// Each method replaces this field before posting, so it only ever holds the most recent
        /// call's values.
        /// </summary>
        Dictionary<string, object> paramters;

        public void InsertUpdateProductLabel(string ProductID, string LabelPath, string PrinterName)
        {
            try
            {
                paramters = new Dictionary<string, object>();
                paramters.Add("ProductID", ProductID);
                paramters.Add("LabelPath", LabelPath);
                paramters.Add("PrinterName", PrinterName);
                // The POST result is discarded, so the caller learns of failure only through an
                // exception.
                Api.POST("ProductLabel/InsertUpdateProductLabel", paramters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable FindLabelPathByProductID(string ProductID)
        {
            try
            {
                paramters = new Dictionary<string, object>();
                paramters.Add("ProductID", ProductID);
                // The table comes back as the server built it, and nothing here checks its columns
                // or row count.
                return Api.POST("ProductLabel/FindLabelPathByProductID", paramters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteProductLabelByProductID(string ProductID)
        {
            try
            {
                paramters = new Dictionary<string, object>();
                paramters.Add("ProductID", ProductID);
                Api.POST("ProductLabel/DeleteProductLabelByProductID", paramters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
