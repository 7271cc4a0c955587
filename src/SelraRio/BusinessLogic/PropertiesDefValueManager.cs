using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;
using Model.Table.Properties;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// مدیریت مقادیر پیش تعریف شده
    /// </summary>
    public class PropertiesDefValueManager
    {
        #region Function

        /// <summary>
        /// Replaced with a new dictionary in each method before use.
        /// </summary>
        Dictionary<string, object> parameters;

        /// <summary>
        /// مقادیر پیش تعریف شده
        /// </summary>
        /// <param name="ID">شماره بی نام</param>
        /// <param name="PropID">شماره بی نام مشخصه جنس کالا</param>
        /// <param name="TypesID">شماره بی نام گروه</param>
        /// <param name="Value">مقدار</param>
        /// <param name="IsActive">فعال بودن</param>
        public void InsertUpdatePropertiesDefValue(string ID, string PropID, string TypesID, string Value, string IsActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The same call inserts or updates, as the endpoint name says. The service decides
                // which one from ID.
                parameters.Add("ID", ID);
                parameters.Add("PropID", PropID);
                parameters.Add("TypesID", TypesID);
                parameters.Add("Value", Value);
                parameters.Add("IsActive", IsActive);
                Api.POST("PropertiesDefValue/InsertUpdatePropertiesDefValue", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// حذف مقادیر پیش تعریف شده
        /// </summary>
        /// <param name="ID">شماره بی نام</param>
        public void DeletePropertiesDefValue(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("PropertiesDefValue/DeletePropertiesDefValueByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن لیست مقادیر پیش تعریف شده
        /// </summary>
        /// <param name="IsActive">فعال بودن</param>
        /// <returns>لیست مقادیر پیش تعریف شده</returns>
        public DataTable GetAllPropertiesDefValue(bool? IsActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // A null bool? gives "" from ToString(), so null sends an empty IsActive value and
                // true or false send "True" or "False".
                parameters.Add("IsActive", IsActive.ToString() ?? "");
                return Api.POST("PropertiesDefValue/GetAllPropertiesDefValue", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// گرفتن لیست مقادیر پیش تعریف شده
        /// </summary>
        /// <param name="IsActive">فعال بودن</param>
        /// <returns>لیست مقادیر پیش تعریف شده</returns>
        public List<PropertiesDefValueModel> GetAllPropertiesDefValueList(bool? IsActive = null)
        {
            try
            {
                // Passing null, the default, requests the list without an IsActive value.
                DataTable dt = GetAllPropertiesDefValue(IsActive);
                var result = new List<PropertiesDefValueModel>();
                foreach (DataRow row in dt.Rows)
                {
                    // A null ID or empty TypesID becomes -1, and a null IsActive becomes true.
                    // PropID, SelectionMode and InputType must hold integer text or int.Parse
                    // throws.
                    result.Add(new PropertiesDefValueModel
                    {
                        ID = row["ID"].IsDBNull() ? -1 : int.Parse(row["ID"].ToString()),
                        TypesID = string.IsNullOrEmpty(row["TypesID"].ToString()) ? -1 : int.Parse(row["TypesID"].ToString()),
                        PropID = int.Parse(row["PropID"].ToString()),
                        Name = row["Name"].ToString(),
                        NameEng = row["NameEng"].ToString(),
                        Value = string.IsNullOrEmpty(row["Value"].ToString()) ? row["TypesName"].ToString() : row["Value"].ToString(),
                        SelectionMode = int.Parse(row["SelectionMode"].ToString()),
                        InputType = int.Parse(row["InputType"].ToString()),
                        IsActive = !row["IsActive"].IsDBNull() ? bool.Parse(row["IsActive"].ToString()) : true
                    });
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// تغییر وضعیت فعال بودن مقدار پیش تعریف شده
        /// </summary>
        /// <param name="ID">شماره شناسه</param>
        /// <param name="IsActive">وضعیت فعال بودن</param>
        public void UpdatePropertiesDefValueIsActiveByID(string ID, string IsActive)
        {
            try
            {
                // Both values are sent as strings exactly as passed.
                parameters = new Dictionary<string, object>
                {
                    { "ID", ID },
                    { "IsActive", IsActive }
                };
                Api.POST("PropertiesDefValue/UpdatePropertiesDefValueIsActiveByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// سریالایز کردن مدل مقدار پیشفرض ویژگی تصویر
        /// </summary>
        /// <param name="picPropDefaultValue">مدل مقدار پیشفرض ویژگی تصویر</param>
        /// <returns>رشته جیسون</returns>
        public string SerializePicPropDefaultValueModel(PicPropDefaultValueModel picPropDefaultValue)
        {
            // A null model gives "", not a JSON null literal.
            if (picPropDefaultValue != null)
            {
                return CommonManager.ToJsonFromObject(picPropDefaultValue);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// دسترالایز رشته جیسون مدل مقدار پیشفرض ویژگی تصویر
        /// </summary>
        /// <param name="strJson">رشته جیسون</param>
        /// <returns>مدل مقدار پیشفرض ویژگی تصویر</returns>
        public PicPropDefaultValueModel DeserializePicPropDefaultValueModel(string strJson)
        {
            // Formats that CommonManager.ConvertJsonToModel cannot read, including the "" made for
            // a null model, are left to it to handle.
            return CommonManager.ConvertJsonToModel<PicPropDefaultValueModel>(strJson);
        }

        #endregion
    }
}
