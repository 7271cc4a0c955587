/*
 * Manages links between good codes and stores by calling the remote GoodCodeXStore endpoints
 * through Api.POST. Most methods put string values into the shared parameters dictionary and post
 * it. FullDeleteGoodCodeXStoreByStoreID and BulkInsertGoodCodeXStore instead post a typed body
 * directly. GeAllGoodCodeXStore turns the response table into two parallel arrays.
 * IsExistGoodCodeXStoreByGoodIDAndStoreID skips the remote API and runs a SQL query through
 * TransactionManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;
using Common;

namespace SelraRio.BusinessLogic
{
    public class GoodCodeXStoreManager
    {
        /// <summary>
        /// Replaced by a new dictionary at the start of each call that uses it, so one request's
        /// keys never leak into the next.
        /// </summary>
        private Dictionary<string, object> parameters;
        public void InsertGoodCodeXStore (string GoodCodeID, string StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("StoreID", StoreID);
    
                Api.POST("GoodCodeXStore/InsertGoodCodeXStore", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteGoodCodeXStoreByGoodCodeID(string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                Api.POST("GoodCodeXStore/DeleteGoodCodeXStoreByGoodCodeID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Index i of the returned array and of StoreIDs both come from response row i. For
        /// example, three rows give two arrays of length 3, and the pair at index 1 is that row's
        /// GoodCodeID and StoreID.
        /// </summary>
        public string[] GeAllGoodCodeXStore (string GoodCodeID,string StoreID, out string[] StoreIDs)
        {
            try
            {
                string[] result = null;
                parameters = new Dictionary<string, object>();

               
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("StoreID", StoreID);
                DataTable dt = Api.POST("GoodCodeXStore/GeAllGoodCodeXStore", parameters, "root");
                // Both arrays are sized from the same row count, so the loop bound on result also
                // covers StoreIDs.
                result = new string[dt.Rows.Count];
                StoreIDs = new string[dt.Rows.Count];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = dt.Rows[i]["GoodCodeID"].ToString();
                    StoreIDs[i] = dt.Rows[i]["StoreID"].ToString();
                }
                return result ?? new string[] { };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetGoodCodeXStoreByStoreID(string StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID);
                return Api.POST("GoodCodeXStore/GetGoodCodeXStoreByStoreID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void FullDeleteGoodCodeXStoreByStoreID(int StoreID)
        {
            try
            {
                // The store number itself is the request body here, not a dictionary of named
                // parameters.
                Api.POST<string>("GoodCodeXStore/FullDeleteGoodCodeXStoreByStoreID",StoreID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void BulkInsertGoodCodeXStore(List<SharedLibrary.GoodCodeXStore.SaveModelGoodCodeXStore> lst)
        {
            try
            {
                // The whole list is posted in a single request to the path named for deleting and
                // then bulk inserting.
                var r = Api.POST<string>("GoodCodeXStore/FullDeleteAndBulkInsertGoodCodeXStore", lst);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool IsExistGoodCodeXStoreByGoodIDAndStoreID(int GoodID,int StoreID)
        {
            try
            {
                // Joins Good to GoodCodeXStore on GoodCodeID and filters by both IDs. Since both
                // values are ints, ToString adds only digits and an optional minus sign to the SQL
                // text.
                string query = "SELECT G.ID \n" +
"FROM   Good AS G \n" +
"       INNER JOIN GoodCodeXStore \n" +
"            ON  G.GoodCodeID = GoodCodeXStore.GoodCodeID \n" +
"WHERE  (G.ID = " + GoodID.ToString()+") \n" +
"       AND (GoodCodeXStore.StoreID = " + StoreID.ToString() + ")";
                var dt = TransactionManager.ExecuteQuery(query, true);
                // Any matching row means the good's code is linked to the store; an empty result
                // gives false.
                return dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
