/*
 * Reads and saves company records by sending key-value parameter dictionaries to the remote
 * Company endpoints through Api.POST. Each method builds a new dictionary in the shared parameters
 * field, fills it with string values and makes one request. GetCompanyByIsActive hands the
 * response table back to the caller, while SaveCompany returns nothing. The nested clsCompany
 * model is a plain data holder that neither method fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// کلاس گرفتن و ذخیره سازی شرکت
    /// </summary>
    public class CompanyManager
    {
        #region Class

        /// <summary>
        /// مدل برای داده های شرکت
        /// </summary>
        public class clsCompany
        {
            /// <summary>
            /// شماره بی نام شرکت
            /// </summary>
            public int CompanyID { get; set; }

            /// <summary>
            /// نام شرکت
            /// </summary>
            public string CompanyName { get; set; }

            /// <summary>
            /// نام انگلیسی شرکت
            /// </summary>
            public string CompanyNameEng { get; set; }

            /// <summary>
            /// فعال بودن
            /// </summary>
            public bool IsActive { get; set; }
        }

        #endregion
        #region Function
        /// <summary>
        /// Holds the request payload of the most recent call; every method replaces it with a new
        /// dictionary before adding keys, so no keys carry over between calls.
        /// </summary>
        private Dictionary<string, object> parameters;
        /// <summary>
        /// لیست شرکت ها
        /// </summary>
        /// <param name="IsActive">تعیین فعال بودن</param>
        /// <returns>لیست شرکت ها</returns>
        public DataTable GetCompanyByIsActive(bool IsActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The flag is sent as text through bool.ToString, so true becomes "True" and false
                // becomes "False".
                parameters.Add("IsActive", IsActive.ToString());
                return Api.POST("Company/GetCompanyByIsActive", parameters, "root");
            }
            catch (Exception ex)
            {
                // Any failure from building the payload or from the request reaches the caller as
                // the same exception object.
                throw ex;
            }
        }
        
        /// <summary>
        /// ذخیره سازی شرکت
        /// </summary>
        public void SaveCompany (string ID, string CompanyName, string CompanyNameEng, string IsActive, string EconomicalNumber, string RegistrationNumber, string CityID, string PostalCode, string NationalCode, string Address, string PhoneNumber, string CompanyLogo)
        {
            try
            {
                // All twelve arguments are forwarded unchanged under keys that match the parameter
                // names, so null or empty strings are sent as they are, with no checks here.
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("CompanyName", CompanyName);
                parameters.Add("CompanyNameEng", CompanyNameEng);
                parameters.Add("IsActive", IsActive);
                parameters.Add("EconomicalNumber", EconomicalNumber);
                parameters.Add("RegistrationNumber", RegistrationNumber);
                parameters.Add("CityID", CityID);
                parameters.Add("PostalCode", PostalCode);
                parameters.Add("NationalCode", NationalCode);
                parameters.Add("Address", Address);
                parameters.Add("PhoneNumber", PhoneNumber);
                parameters.Add("CompanyLogo", CompanyLogo);

                // Nothing is returned to the caller, so a failed save shows up only as an
                // exception from this call.
                Api.POST("Company/SaveCompany", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
