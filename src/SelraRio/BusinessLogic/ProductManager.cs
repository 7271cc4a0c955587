/*
 * Wraps remote API calls for product records, building a fresh string-keyed parameter dictionary
 * for each call and sending it through API.Api with the "root" argument. A static
 * Product.ViewModel is loaded lazily on first read through GetProduct, which clears two cache keys
 * before fetching and throws when the response reports failure. Assigning null to the Product
 * property makes the next read fetch again. ActiveBatchForStuffPermissionLine reads its flags from
 * that cached model, so reading it may trigger the first fetch.
 */
using SharedLibrary;
using SharedLibrary.Enum;
using Product = SharedLibrary.Product;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime;

namespace SelraRio.BusinessLogic
{
    public class ProductManager
    {
        /// <summary>
        /// Each API method replaces this dictionary at its start, so no parameters carry over from
        /// an earlier call.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// Static, so every instance and caller shares one cached model until it is reassigned.
        /// </summary>
        static Product.ViewModel _Product;
        public static Product.ViewModel Product
        {
            get
            {
                // The first read, or any read after null was assigned, calls GetProduct; later
                // reads return the stored model without a request.
                if (_Product != null)
                {
                    return _Product;
                }
                else
                {
                    _Product = new ProductManager().GetProduct();
                    return _Product;
                }
            }
            set
            {
                _Product = value;
            }
        }
        public static bool ActiveBatchForStuffPermissionLine(PermissionFormType permissionType)
        {
            try
            {
                // Padding to three characters guarantees that indexes 0 and 1 exist. A null
                // setting becomes "000", and "1" becomes "100".
                var barcodeConfig = (Product.ActiveBatchForStuffPermissionLine ?? "").PadRight(3, '0');

                // The first character enables input and output permission forms, and the second
                // enables transfer forms. Any other form type returns false. For example, "100"
                // gives true for input, false for transfer.
                return (((permissionType == PermissionFormType.StuffPermission_Input
                     || permissionType == PermissionFormType.StuffPermission_Output)
                     && barcodeConfig[0] == '1')
                     || (permissionType == PermissionFormType.StuffPermission_Transfer
                     && barcodeConfig[1] == '1'));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //*****************************************************************************
        public void DeleteProducts(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("Product/DeleteProducts", parameters, "root");
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //*****************************************************************************
        public int SaveProducts(string ID, string Code, string Name, string NameEng, string CompanyName, int DefaultGoodCodeUnitID, byte[] BackgroundImage, bool EditBool,string Email)
        {
            try
            {
                // When not editing, whatever ID the caller passed is replaced with "-1" before
                // sending.
                if (!EditBool)
                {
                    ID = "-1";
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Code", Code);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                parameters.Add("CompanyName", CompanyName);
                // All values are sent as strings. The bools use ToString, which gives "True" or
                // "False".
                parameters.Add("DefaultGoodCodeUnitID", DefaultGoodCodeUnitID.ToString());
                parameters.Add("BackgroundImage", BackgroundImage.ToBase64String());
                parameters.Add("EditBool", EditBool.ToString());
                parameters.Add("Email", Email);
                // The result is the first cell of the first returned row, parsed as an int. An
                // empty table or a non-numeric cell throws.
                return int.Parse(API.Api.POST("Product/SaveProducts", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //*****************************************************************************
        public void UpdateHasTracking(string ProductID, bool HasTracking)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("HasTracking", HasTracking.ToString());
                API.Api.POST("Product/UpdateHasTracking", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //*****************************************************************************
        public void UpdateChkTrackingMasterPreSerial(string ProductID, bool value)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                // This flag is sent as "1" or "0", unlike HasTracking above, which is sent as
                // "True" or "False".
                parameters.Add("value", value == true ? "1" : "0");
                API.Api.POST("Product/UpdateChkTrackingMasterPreSerial", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //*****************************************************************************
        public DataTable GetProducts()
        {
            try
            {
                // The table from the API is returned as is, with no reshaping.
                return API.Api.GET("Product/GetProducts", "root");
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //*****************************************************************************
        Product.ViewModel GetProduct()
        {
            try
            {
                // Two cache entries are removed by key before the fetch, so readers of those keys
                // see data loaded after this refresh.
                CommonApiManager.RemoveCacheByKey("GetProductByID");
                CommonApiManager.RemoveCacheByKey("Get_ProductItem");
                var product = API.Api.GET<Product.ViewModel>("Product/GetProductCache");
                if (!product.IsSuccess)
                {
                    throw new Exception(product.Message);
                }
                return product.Data;
            }
            catch (Exception ex)
            {
                // A fixed prefix is added to the message. The inner exception passed on is
                // ex.InnerException, not ex itself.
                throw new Exception("خطا در بازخوانی اطلاعات Product\n" + ex.Message, ex.InnerException);
            }
        }
    }
}
