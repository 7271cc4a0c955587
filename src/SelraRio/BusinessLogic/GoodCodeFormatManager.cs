/*
 * Saves, deletes and reads good-code format rows through the API, where each row describes one
 * ordered piece of a product's good code. GetFormatGoodCodeByProductID turns the raw DataTable
 * into typed GoodCodeFormatClass objects. The static GoodCodeFormatList property caches that list
 * for General.ProductID the first time it is read, and every instance shares it. Like
 * DocTypeManager, each call rebuilds the parameters dictionary and rethrows any failure.
 */
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class GoodCodeFormatManager
    {
        private Dictionary<string, object> parameters;

        /// <summary>
        /// Static cache shared by all instances; assigning null through the setter makes the next
        /// read load the list again.
        /// </summary>
        private static List<GoodCodeFormatClass> _GoodCodeFormatList;

        public static List<GoodCodeFormatClass> GoodCodeFormatList
        {
            get
            {
                if (_GoodCodeFormatList != null)
                {
                    return _GoodCodeFormatList;
                }
                // The first load always passes IsRefresh as true.
                _GoodCodeFormatList = new GoodCodeFormatManager().GetFormatGoodCodeByProductID(General.ProductID, true);
                return _GoodCodeFormatList;
            }
            set { _GoodCodeFormatList = value; }
        }

        public void SaveGoodCodeFormat(string ID, string ProductID, string OrderNo, string PropID, string CharNo, string ConstChar, string IsConstChar)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("ProductID", ProductID);
                parameters.Add("OrderNo", OrderNo);
                parameters.Add("PropID", PropID);
                parameters.Add("CharNo", CharNo);
                parameters.Add("ConstChar", ConstChar);
                parameters.Add("IsConstChar", IsConstChar);

                Api.POST("GoodCodeFormat/SaveGoodCodeFormat", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteGoodCodeFormatByProductID(string ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);

                Api.POST("GoodCodeFormat/DeleteGoodCodeFormatByProductID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodCodeFormatByProductID(string ProductID, bool IsRefresh)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                // IsRefresh is sent as a bool, while the other parameters are sent as strings.
                parameters.Add("IsRefresh", IsRefresh);
                return Api.POST("Public/Stable/GetGoodCodeFormatByProductID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<GoodCodeFormatClass> GetFormatGoodCodeByProductID(int ProductID, bool IsRefresh)
        {
            try
            {
                DataTable dtGoodCodeFormat = new DataTable();
                dtGoodCodeFormat = GetGoodCodeFormatByProductID(ProductID.ToString(), IsRefresh);

                List<GoodCodeFormatClass> lstGoodCodeFormat = new List<GoodCodeFormatClass>();
                foreach (DataRow row in dtGoodCodeFormat.Rows)
                {
                    // The optional columns CharNo, PropID, ConstChar and NameEng become null when
                    // their text is empty; for example, a CharNo of "" gives null and "3" gives 3.
                    // ProductID and OrderNo are converted with no such check, so an empty value
                    // there throws.
                    lstGoodCodeFormat.Add(new GoodCodeFormatClass()
                    {
                        ProductID = Convert.ToInt32(row["ProductID"]),
                        CharNo = !string.IsNullOrEmpty(row["CharNo"].ToString()) ? (int?)Convert.ToInt32(row["CharNo"]) : null,
                        ConstChar = string.IsNullOrEmpty(row["ConstChar"].ToString()) ? null : row["ConstChar"].ToString(),
                        OrderNo = Convert.ToInt32(row["OrderNo"]),
                        PropID = !string.IsNullOrEmpty(row["PropID"].ToString()) ? (int?)Convert.ToInt32(row["PropID"]) : null,
                        NameEng = string.IsNullOrEmpty(row["NameEng"].ToString()) ? null : row["NameEng"].ToString()
                    });
                }

                return lstGoodCodeFormat;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
