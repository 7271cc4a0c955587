/*
 * Wraps the SubSerial endpoints of the Api helper, using them to read, save, delete and reassign
 * sub-serials and the goods they belong to. Each method that sends arguments builds a new
 * dictionary in the shared parameters field and calls Api.POST with "root". Reads return a
 * DataTable, or a list of clsSubSerial produced by FillSubSerialList. Every exception is caught
 * and thrown again to the caller.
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
    public class SubSerialManager
    {

        /// <summary>
        /// Overwritten by each request method, so it holds only the arguments of the most recent
        /// call.
        /// </summary>
        private Dictionary<string, object> parameters;



        /// <summary>
        /// Returns every sub-serial row without filtering.
        /// </summary>
        public DataTable GetSubSerial()
            {
                try
                {
                    return Api.GET("SubSerial/GetSubSerial","root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            public List<clsSubSerial> GetSubSerialList()
            {
                try
                {
                    // Fetches the full table and maps it, so a bad row anywhere stops the whole
                    // list from being returned.
                    return FillSubSerialList(GetSubSerial());
                }
                catch (Exception e)
                {
                    throw e;
                }
            }


            /// <summary>
            /// Looks a row up by its sub-serial text rather than by its numeric ID.
            /// </summary>
            public DataTable GetSubSerialBySubSerial(string SubSerial)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("SubSerial", SubSerial);


                    return Api.POST("SubSerial/GetSubSerialBySubSerial", parameters,"root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            } 

            public DataTable GetSubSerialByID(string ID)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID);

                    return Api.POST("SubSerial/GetSubSerialByID", parameters,"root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// The new or existing record's identifier is read from the first cell of the first
            /// returned row. For example, "17" returns 17. An empty table or a non-numeric cell
            /// throws.
            /// </summary>
            public int SaveSubSerial(string ID ,string GoodID,string SubSerial)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID);
                    parameters.Add("GoodID", GoodID);
                    parameters.Add("SubSerial", SubSerial);
                    return int.Parse(Api.POST("SubSerial/SaveSubSerial", parameters,"root").Rows[0][0].ToString());
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            /// <summary>
            /// Sends only the goods identifier, and the response is ignored.
            /// </summary>
            public void AfterSaveSubSerialGood(string GoodID)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("GoodID", GoodID);
                    Api.POST("SubSerial/AfterSaveSubSerialGood", parameters,"root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            } 
            public void DeleteSubSerialByID(string ID)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID);

                    Api.POST("SubSerial/DeleteSubSerialByID", parameters,"root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Removes rows by their goods identifier rather than by their own ID.
            /// </summary>
            public void DeleteSubSerialByGoodID(string GoodID)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("GoodID", GoodID);

                    Api.POST("SubSerial/DeleteSubSerialByGoodID", parameters,"root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            /// <summary>
            /// Public, so it can be reused on any table that has ID, GoodID and SubSerial columns.
            /// A null ID or GoodID parses as "" and throws FormatException, while a null SubSerial
            /// becomes "".
            /// </summary>
            public List<clsSubSerial> FillSubSerialList(DataTable dt)
            {
                try
                {
                    List<clsSubSerial> SubSerialList = new List<clsSubSerial>();
                    foreach (DataRow dr in dt.Rows)
                    { 
                        SubSerialList.Add(new clsSubSerial()
                        {
                            ID = int.Parse(dr["ID"].ToString()),
                            GoodID=int.Parse(dr["GoodID"].ToString()),
                            SubSerial = dr["SubSerial"].ToString()

                        });
                    }
                    return SubSerialList;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// The goods identifier is sent under the key "ID", not "GoodID".
            /// </summary>
            public DataTable GetSubSerialByGoodID(string ID)
             {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID);

                    return Api.POST("SubSerial/GetSubSerialByGoodID", parameters,"root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Makes the same request as GetSubSerialByGoodID and then maps the result, so both
            /// methods read the same rows.
            /// </summary>
            public List<clsSubSerial> GetSubSerialByGoodIDList(string ID)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID);

                    return FillSubSerialList(Api.POST("SubSerial/GetSubSerialByGoodID", parameters,"root"));
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
           

            //6 تغییر ترافیک انتساب زیر سریال به کالا
            public void UpdateSubSerialGoodIDByIDs(string GoodID, string SubSerialsID)
            {
                try
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("GoodID", GoodID);
                    parameters.Add("SubSerialsID", SubSerialsID);

                    Api.POST("SubSerial/UpdateSubSerialGoodIDByIDs", parameters,"root");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        //11 تغییر ترافیک انتساب زیر سریال به کالا با تغییر انبار
        public void UpdateSubSerialGoodIDByGoodID(string NewGoodID, string OldGoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("NewGoodID", NewGoodID);
                parameters.Add("OldGoodID", OldGoodID);
                Api.POST("SubSerial/UpdateSubSerialGoodIDByGoodID", parameters,"root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        }
    }
