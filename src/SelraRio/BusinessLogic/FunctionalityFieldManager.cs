/*
 * Loads and maintains functionality field records for a product through the remote API.
 * GetFunctionalityFieldByProductID fetches the raw DataTable, GetFunctionalityFieldListByProductID
 * maps each of its rows into a FunctionalityField, and the static FunctionalityFieldList property
 * caches that list for General.ProductID the first time it is read. Saving posts four values for
 * one field, and deletion is requested by product ID alone. Neither of them touches the cached
 * list, which stays as loaded until the setter replaces it.
 */
using API;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class FunctionalityFieldManager
    {
        Dictionary<string, Object> parameters;
        private static List<FunctionalityField> _FunctionalityFieldList;
        public static List<FunctionalityField> FunctionalityFieldList
        {
            get
            {
                // Once filled, the cached list is returned on every read, whatever
                // General.ProductID holds at that moment.
                if (_FunctionalityFieldList != null)
                {
                    return _FunctionalityFieldList;
                }
                // The cache key is General.ProductID as read at first access. A later change to
                // that value does not reload the list unless the property is first set to null.
                _FunctionalityFieldList = new FunctionalityFieldManager().GetFunctionalityFieldListByProductID(General.ProductID, true);
                return _FunctionalityFieldList;
            }
            set
            {
                _FunctionalityFieldList = value;
            }
        }

        public List<FunctionalityField> GetFunctionalityFieldListByProductID(int ProductID, bool IsRefresh)
        {
            try
            {
                DataTable dt = new DataTable();
                List<FunctionalityField> FunctionalityFieldList = new List<FunctionalityField>();
                // The raw table comes from GetFunctionalityFieldByProductID, so both methods hit
                // the same endpoint with the same two values.
                dt = GetFunctionalityFieldByProductID(ProductID, IsRefresh);
                foreach (DataRow row in dt.Rows)
                {

                    FunctionalityField FunctionalityField = new FunctionalityField();
                    FunctionalityField.FunctionName = row["FunctionName"].ToString();
                    FunctionalityField.FieldNameEng = row["FieldNameEng"].ToString();
                    FunctionalityField.FieldName = row["FieldName"].ToString();
                    // ProductID and ID are kept as strings taken from the row text, not parsed as
                    // numbers.
                    FunctionalityField.ProductID = row["ProductID"].ToString();
                    FunctionalityField.ID = row["ID"].ToString();

                    FunctionalityFieldList.Add(FunctionalityField);
                }
                return FunctionalityFieldList;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Returns the API DataTable unmapped and without a try block, so any failure reaches the
        /// caller directly.
        /// </summary>
        public DataTable GetFunctionalityFieldByProductID(int ProductID, bool IsRefresh)
        {
            parameters = new Dictionary<string, Object>();
            parameters.Add("ProductID", ProductID.ToString());
            // IsRefresh is added as a bool, while ProductID is converted to text before posting.
            parameters.Add("IsRefresh", IsRefresh);
            return API.Api.POST("Public/Stable/GetFunctionalityFieldByProductID", parameters, "root");
        }
        /// <summary>
        /// All four values are posted as given, and no ID is sent with them.
        /// </summary>
        public void SaveFunctionalityField(string ProductID, string FunctionName, string FieldNameEng, string FieldName)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("FunctionName", FunctionName);
                parameters.Add("FieldNameEng", FieldNameEng);
                parameters.Add("FieldName", FieldName);

                Api.POST("FunctionalityField/SaveFunctionalityField", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends only the product ID, converted to text, with no field name or ID.
        /// </summary>
        public void DeleteFunctionalityFieldByProductID(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ProductID", ProductID.ToString());

                Api.POST("FunctionalityField/DeleteFunctionalityFieldByProductID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Parameterless GET that returns the API table as it is.
        /// </summary>
        public DataTable GetScalarFunctions()
        {
            try
            {
                return Api.GET("FunctionalityField/GetScalarFunctions", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
