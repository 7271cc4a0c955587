/*
 * Registers the methods this program supports for an external company integration and forwards
 * each call to a server endpoint. The private constructor fills a static method list once; the
 * public constructors then copy the company URL and credentials into static fields and merge the
 * caller's per-method settings into that list. Each request method copies the stored URL and
 * credentials into a query model, POSTs it to a relative route, and turns an unsuccessful result
 * into an exception. Because the URL and credentials are static, every instance uses whatever the
 * most recent constructor stored, so a constructor must run before any request method.
 */
using API;
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Configuration;
using SharedLibrary;
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio.OtherCompaniesAPI
{
    public class SevenPro
    {
        /// <summary>
        /// متغیر نگهدارنده  تمامی متد های SevenPro که سازگاری با این سیستم دارند
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod =new List<ApiCompanyMethod>();

        /// <summary>
        /// Set only by the public constructors when an ApiCompany is passed; it stays empty until
        /// then.
        /// </summary>
        private static string  _url = "";
        private static string Url
        {
            // When ConfirmToRunAPI returns true, the request methods send an empty base URL
            // instead of the stored one.
            get { return CommonManager.ConfirmToRunAPI() ?"" : _url; }
        }

        /// <summary>
        /// Holds the username, password and base URL shared by all instances; the constructors set
        /// the credentials and each request method resets BaseUrl.
        /// </summary>
        private static SharedLibrary.OtherCompaniesAPI.SevenPro.BaseModel SevenProConfig = new SharedLibrary.OtherCompaniesAPI.SevenPro.BaseModel();

        private SevenPro()
        {
            // The Count check keeps repeated construction from adding the three entries again;
            // each entry takes its MethodID from the enum value and its MethodName from the enum
            // name.
            if (ListMethod.Count == 0)
            {
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.SEVENPRO) { MethodID = (int)SevenProMethod.SetDraftComplete, MethodName = SevenProMethod.SetDraftComplete.ToString()});
                // DaysToGetData is registered as active and required with default "2", so a stored
                // configuration that omits it still gets those values after the merge in the list
                // constructor.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.SEVENPRO) { MethodID = (int)SevenProMethod.GetProviders, MethodName = SevenProMethod.GetProviders.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() { { "DaysToGetData", new PrivateMethodDescrib() { IsActive = true , IsRequired = true, DefaultValue = "2" } } } });
                // The empty dictionary makes the list constructor skip its merge, so stored
                // parameters for this method are never applied.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.SEVENPRO) { MethodID = (int)SevenProMethod.GetAllParts, MethodName = SevenProMethod.GetAllParts.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() });

            }
        }

        /// <summary>
        /// Chains to the private constructor first so that ListMethod is populated before the
        /// lookup below.
        /// </summary>
        public SevenPro(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod):this()
        {
            if (apiCompany != null)
            {
                _url = apiCompany.Url;
                SevenProConfig.UserName = apiCompany.ApiKey["Username"];
                SevenProConfig.Password = apiCompany.ApiKey["Password"];
            }

            if (apiCompanyMethod != null)
            {
                // Methods are matched by MethodID, and an unmatched method is ignored. Unlike the
                // list constructor, this replaces the optional parameters wholesale instead of
                // merging them.
                var oldMethodInfo = ListMethod.FirstOrDefault(fd => fd.MethodID == apiCompanyMethod.MethodID);
                if (oldMethodInfo != null)
                {
                    oldMethodInfo.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    oldMethodInfo.UseFor = apiCompanyMethod.UseFor;
                    oldMethodInfo.UseForConfig = apiCompanyMethod.UseForConfig;
                }
            }
        }

        public SevenPro(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod):this()
        {
            if (apiCompany != null)
            {
                _url = apiCompany.Url;
                SevenProConfig.UserName = apiCompany.ApiKey["Username"];
                SevenProConfig.Password = apiCompany.ApiKey["Password"];
            }

            if (lstApiCompanyMethod != null)
            {

                foreach (var item in lstApiCompanyMethod)
                {
                    var oldMethodInfo = ListMethod.FirstOrDefault(fd => fd.MethodID == item.MethodID);
                    if (oldMethodInfo != null)
                    {
                        // Merging happens only when the registered method declares defaults;
                        // otherwise only UseFor and UseForConfig are copied.
                        if (oldMethodInfo.OptionalParameter != null && oldMethodInfo.OptionalParameter.Count > 0)
                        {
                            // A left outer join pairs each registered key with the incoming entry
                            // of the same key, or with a default pair when none exists; incoming
                            // keys that are not registered are dropped.
                            var dictionary = from fix in oldMethodInfo.OptionalParameter
                                join db in item.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>() on fix.Key equals db.Key
                                into rslt
                                from x in rslt.DefaultIfEmpty()
                                select new { fix , db = x};

                            // For an unmatched key, x is the default pair with a null Key, so the
                            // registered values apply: a missing DaysToGetData gives IsActive true
                            // (from IsRequired) and DefaultValue "2". An incoming DaysToGetData
                            // with DefaultValue "5" keeps its own IsActive and "5". IsRequired is
                            // taken from the registered entry in both cases.
                            var newDictionay = dictionary.ToList().Select(s => new
                            {
                                key = s.fix.Key,
                                val = new PrivateMethodDescrib()
                                {
                                    IsActive = !SharedLibrary.Extension.IsNull(s.db.Key)
                                        ? s.db.Value.IsActive
                                        : s.fix.Value.IsRequired,
                                    IsRequired = s.fix.Value.IsRequired,
                                    DefaultValue = !SharedLibrary.Extension.IsNull(s.db.Key)
                                        ? s.db.Value.DefaultValue
                                        : s.fix.Value.DefaultValue
                                }
                            }).ToDictionary(dic => dic.key, dic => (ApiMethodDescrib)dic.val);
                            oldMethodInfo.OptionalParameter = newDictionay;
                        }

                        // These are copied for every matched method, whether or not a merge took
                        // place.
                        oldMethodInfo.UseFor = item.UseFor;
                        oldMethodInfo.UseForConfig = item.UseForConfig;
                    }
                }
            }
        }

        /// <summary>
        /// دریافت تمام طرف حساب ها
        /// </summary>
        public void GetProviders()
        {
            try
            {
                SharedLibrary.OtherCompaniesAPI.SevenPro.GetProvidersQueryModel query = new SharedLibrary.OtherCompaniesAPI.SevenPro.GetProvidersQueryModel();

                // BaseUrl is refreshed on every call, so the ConfirmToRunAPI check is evaluated
                // per request.
                SevenProConfig.BaseUrl = Url;
                query.UserName = SevenProConfig.UserName;
                query.Password = SevenProConfig.Password;
                query.BaseUrl = SevenProConfig.BaseUrl;
                query.MireNixUserName = General.CurrentUserName;
                query.ProductID = General.ProductID;

                // The returned string is not read; only IsSuccess decides the outcome.
                var result = API.Api.POST<string>("OtherCompaniesAPI/SevenPro/GetProviders", query);

                if (!result.IsSuccess)
                {
                    // The error text and the result message are joined with a newline.
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the caught message and its inner exception, not the
                // caught exception itself, so its type and stack trace are lost.
                throw new Exception(ex.Message,ex.InnerException);
            }
        }

        /// <summary>
        /// دریافت تمام کالاها
        /// </summary>
        public void GetAllParts(uint Days, bool isStuff)
        {
            try
            {
                SharedLibrary.OtherCompaniesAPI.SevenPro.GetAllPartsQueryModel query = new SharedLibrary.OtherCompaniesAPI.SevenPro.GetAllPartsQueryModel();

                SevenProConfig.BaseUrl = Url;
                query.UserName = SevenProConfig.UserName;
                query.Password = SevenProConfig.Password;
                query.BaseUrl = SevenProConfig.BaseUrl;
                query.MireNixUserName = General.CurrentUserName;
                // Days is unsigned, so a negative day count cannot be passed.
                query.Days = Days;
                query.IsStuff = isStuff;

                var result = API.Api.POST<string>("OtherCompaniesAPI/SevenPro/GetAllParts", query);

                if (!result.IsSuccess)
                {
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message,ex.InnerException);
            }
        }

        /// <summary>
        /// ثبت سند در سیستم SevenPro
        /// </summary>
        /// <param name="WarehouseInOutID">کد انبار ورودو خروجی</param>
        /// <param name="DocAction">عملیات انجام شده</param>
        /// <param name="IsStuff">تعیین کالا یا موجودی تعیین میشود</param>
        /// <param name="reSent">تعیین ارسال مجدد</param>
        /// <param name="OptionalParameter">پارامترهای اختیاری</param>
        /// <param name="Config">تنظیمات حرف به حرف نحوه ثبت اسناد</param>
        /// <returns>خطایی که محدودیت های برنامه جلوی ارسال آنرا گرفته است</returns>
        public Tuple<string, int> SetDraftComplete(int WarehouseInOutID, int DocAction, bool IsStuff, bool reSent, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            try
            {
                SharedLibrary.OtherCompaniesAPI.SevenPro.SetDraftCompleteQueryModel query = new SharedLibrary.OtherCompaniesAPI.SevenPro.SetDraftCompleteQueryModel();

                SevenProConfig.BaseUrl = Url;
                query.UserName = SevenProConfig.UserName;
                query.Password = SevenProConfig.Password;
                query.BaseUrl = SevenProConfig.BaseUrl;
                query.MireNixUserName = General.CurrentUserName;

                query.WarehouseInOutID = WarehouseInOutID;
                query.DocAction = DocAction;
                query.IsStuff = IsStuff;
                query.ReSent = reSent;
                // The current user's ID is sent along with the user name.
                query.UserID = General.CurrentUserID;

                // The response is deserialized into a model that carries the error message and the
                // result code.
                var result = API.Api.POST<SharedLibrary.OtherCompaniesAPI.OtherCompaniesApiResultModel>("OtherCompaniesAPI/SevenPro/SetDraftComplete", query);

                if (!result.IsSuccess)
                {
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }

                // Item1 is the server's ErrorMessage and Item2 its Result code, returned only when
                // the call succeeded.
                return new Tuple<string, int>(result.Data.ErrorMessage,result.Data.Result);

            }
            catch (Exception ex)
            {
                // The rethrow wraps the caught error the same way as the other request methods.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
