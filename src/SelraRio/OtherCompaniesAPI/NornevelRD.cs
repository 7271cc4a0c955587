/*
 * Relays one partner integration's calls through this program's own API. Each public method fills
 * a request model with the base URL, the current user and its call-specific values, posts it to a
 * fixed relative route with Api.POST, and throws if the result reports failure. The private
 * constructor seeds a static registry of the integration's methods once. Each public constructor
 * then sets the static base URL and overlays stored settings onto that registry. Because both are
 * static, settings applied by one instance are seen by every instance created later.
 */
using API;
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using SharedLibrary.OtherCompaniesAPI;
using SharedLibrary.OtherCompaniesAPI.NornevelMirenix;
using Common;
using System.Linq;
using Utility;

namespace SelraRio.OtherCompaniesAPI
{
    public class NornevelRD
    {
        #region Global Variable
        /// <summary>
        /// Shared by all instances. It is seeded only while empty, and the constructors edit its
        /// entries in place, so those edits persist for later instances.
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod = new List<ApiCompanyMethod>();

        /// <summary>
        /// Static, so a constructor given a non-null company replaces the URL for every instance,
        /// not only its own.
        /// </summary>
        private static string _url = "";
        /// <summary>
        /// When CommonManager.ConfirmToRunAPI() is true, every request model gets an empty base
        /// URL. Otherwise a trailing slash is added only if missing, so "base" and "base/" both
        /// become "base/".
        /// </summary>
        private static string Url
        {
            get
            {
                if (CommonManager.ConfirmToRunAPI())
                    return "";
                else
                    return _url.EndsWith("/") ? _url : _url + "/";
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Seeds six methods, but only the last four get an empty OptionalParameter dictionary.
        /// ViewData and SendData keep whatever the ApiCompanyMethod constructor gives them.
        /// </summary>
        private NornevelRD()
        {
            if (ListMethod.Count == 0)
            {
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.NornevelRD) { MethodID = (int)NornevelRdMethod.ViewData, MethodName = NornevelRdMethod.ViewData.ToString() });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.NornevelRD) { MethodID = (int)NornevelRdMethod.SendData, MethodName = NornevelRdMethod.SendData.ToString() });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.NornevelRD) { MethodID = (int)NornevelRdMethod.GetAllCustomerInfo, MethodName = NornevelRdMethod.GetAllCustomerInfo.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.NornevelRD) { MethodID = (int)NornevelRdMethod.GetAllProductInfo, MethodName = NornevelRdMethod.GetAllProductInfo.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.NornevelRD) { MethodID = (int)NornevelRdMethod.InsertInventoryReceipt, MethodName = NornevelRdMethod.InsertInventoryReceipt.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() });
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.NornevelRD) { MethodID = (int)NornevelRdMethod.InsertInventoryDelivery, MethodName = NornevelRdMethod.InsertInventoryDelivery.ToString(), OptionalParameter = new Dictionary<string, ApiMethodDescrib>() });
            }
        }

        /// <summary>
        /// Copies one stored method's parameters, UseFor and UseForConfig onto the registry entry
        /// with the same MethodID. The parameter dictionary is replaced wholesale, and an ID with
        /// no registry entry is ignored.
        /// </summary>
        public NornevelRD(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod)
            : this()
        {
            if (apiCompany != null)
                _url = apiCompany.Url;
            if (apiCompanyMethod != null)
            {
                var EditMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == apiCompanyMethod.MethodID);
                if (EditMethod != null)
                {
                    EditMethod.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    EditMethod.UseFor = apiCompanyMethod.UseFor;
                    EditMethod.UseForConfig = apiCompanyMethod.UseForConfig;
                }
            }
        }

        /// <summary>
        /// Unlike the single-method constructor, this one merges each stored method's parameters
        /// with the registered ones instead of replacing them.
        /// </summary>
        public NornevelRD(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod)
            : this()
        {
            if (apiCompany != null)
                _url = apiCompany.Url;
            if (lstApiCompanyMethod != null)
                foreach (var item in lstApiCompanyMethod)
                {
                    var EditMethod = ListMethod.FirstOrDefault(fd => fd.MethodID == item.MethodID);
                    if (EditMethod != null)
                    {
                        // The merge runs only when the registry entry already has parameters. With
                        // the seeded empty dictionaries it is skipped, and only UseFor and
                        // UseForConfig are copied.
                        if (EditMethod.OptionalParameter != null && EditMethod.OptionalParameter.Count > 0)
                        {
                            // Left outer join, so every registered key survives even when the
                            // stored method has no matching entry. A stored method with no parameters
                            // (null) joins as an empty dictionary.
                            var diff = from fix in EditMethod.OptionalParameter
                                       join db in item.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>()
                                           on fix.Key equals db.Key into outer
                                       from x in outer.DefaultIfEmpty()
                                       select new { fix, db = x };
                            // When a registered key has no stored match, DefaultIfEmpty yields a
                            // default pair, and s.db.Key.IsNull() takes that branch. IsActive then
                            // falls back to the registered IsRequired, and DefaultValue to the
                            // registered default. For example, a registered key marked required
                            // with default "1" and absent from storage ends up active with "1".
                            // IsRequired always comes from the registry, and stored keys not in
                            // the registry are dropped.
                            var result = diff.ToList().Select(s => new { key = s.fix.Key, val = new PrivateMethodDescrib() { IsActive = s.db.Key.IsNull() ? s.fix.Value.IsRequired : s.db.Value.IsActive, IsRequired = s.fix.Value.IsRequired, DefaultValue = (s.db.Key.IsNull() ? s.fix.Value.DefaultValue : s.db.Value.DefaultValue) } });
                            // Each registered key joins at most one stored key, since both sides
                            // are dictionaries, so ToDictionary cannot meet a duplicate key.
                            EditMethod.OptionalParameter = result.ToDictionary(dic => dic.key, dic => (ApiMethodDescrib)dic.val);
                        }
                        EditMethod.UseFor = item.UseFor;
                        EditMethod.UseForConfig = item.UseForConfig;
                    }
                }
        }
        #endregion

        #region Methods
        #region Public Method

        /// <summary>
        /// Only success matters here, because the string payload of the result is discarded.
        /// </summary>
        public void GetAllCustomerInfo()
        {
            try
            {
                GetAllCustomerInfoQueryModel Model = new GetAllCustomerInfoQueryModel();
                Model.BaseUrl = Url;
                Model.UserName = General.CurrentUserName;
                Model.ProductID = General.ProductID;
                var result = Api.POST<string>("OtherCompaniesAPI/NornevelMirenix/GetAllCustomerInfo", Model);
                if (result.IsSuccess == false)
                {
                    // Puts the error message and the result message on separate lines of a single
                    // exception message.
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }
            }
            catch (Exception ex)
            {
                // The rethrown exception keeps the message and the original inner exception, but
                // the caught exception itself and its stack trace are not attached.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Same flow as GetAllCustomerInfo, except the model carries IsStuff instead of ProductID.
        /// </summary>
        public void GetAllProductInfo(bool isStuff)
        {
            try
            {
                GetAllProductInfoQueryModel Model = new GetAllProductInfoQueryModel();
                Model.BaseUrl = Url;
                Model.UserName = General.CurrentUserName;
                Model.IsStuff = isStuff;
                var result = Api.POST<string>("OtherCompaniesAPI/NornevelMirenix/GetAllProductInfo", Model);
                if (result.IsSuccess == false)
                {
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Sends the warehouse document ID, document action, store and counterparty codes, the
        /// per-call Config and the resend flag. A failed post throws, while a successful one
        /// returns the data's ErrorMessage and Result for the caller to inspect.
        /// </summary>
        public Tuple<string, int> InsertInventoryReceipt(bool IsStuff, int WarehouseInOutID, int DocAction, string StoreCode, string FromToCode, Dictionary<string, string> Config, bool reSent)
        {
            try
            {
                InsertInventoryReceiptModel Model = new InsertInventoryReceiptModel();
                Model.BaseUrl = Url;
                Model.UserName = General.CurrentUserName;
                Model.WarehouseInOutID = WarehouseInOutID;
                Model.DocAction = DocAction;
                Model.IsStuff = IsStuff;
                Model.StoreCode = StoreCode;
                Model.FromToCode = FromToCode;
                Model.UserID = General.CurrentUserID;
                Model.ReSent = reSent;
                Model.Config = Config;
                // Unlike the two Get methods, the result is typed as OtherCompaniesApiResultModel
                // so its Data can be read below.
                var result = Api.POST<OtherCompaniesApiResultModel>("OtherCompaniesAPI/NornevelMirenix/InsertInventoryReceipt", Model);
                if (result.IsSuccess == false)
                {
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }
                return new Tuple<string, int>(result.Data.ErrorMessage, result.Data.Result);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Same flow as InsertInventoryReceipt, with IsReturnDoc added to the model.
        /// </summary>
        public Tuple<string, int> InsertInventoryDelivery(bool IsStuff, int WarehouseInOutID, int DocAction, string StoreCode, string FromToCode, bool IsReturnDoc, Dictionary<string, string> Config, bool reSent)
        {
            try
            {
                InsertInventoryDeliveryModel Model = new InsertInventoryDeliveryModel();
                Model.BaseUrl = Url;
                Model.UserName = General.CurrentUserName;
                Model.WarehouseInOutID = WarehouseInOutID;
                Model.DocAction = DocAction;
                Model.IsStuff = IsStuff;
                Model.StoreCode = StoreCode;
                Model.FromToCode = FromToCode;
                Model.UserID = General.CurrentUserID;
                Model.ReSent = reSent;
                Model.Config = Config;
                Model.IsReturnDoc = IsReturnDoc;
                var result = Api.POST<OtherCompaniesApiResultModel>("OtherCompaniesAPI/NornevelMirenix/InsertInventoryDelivery", Model);
                if (result.IsSuccess == false)
                {
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }
                return new Tuple<string, int>(result.Data.ErrorMessage, result.Data.Result);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Sends the source document ID HavWarehouseInOutID and the nullable RecWarehouseInOutID
        /// unchanged, with the source store and destination stock codes. It returns the same
        /// (ErrorMessage, Result) pair as the insert methods.
        /// </summary>
        public Tuple<string, int> InsertInventoryTransport(bool IsStuff, int HavWarehouseInOutID, int? RecWarehouseInOutID, string StoreCode, string DestinationStockcode, Dictionary<string, string> Config, bool reSent)
        {
            try
            {
                InsertInventoryTransportModel Model = new InsertInventoryTransportModel();
                Model.BaseUrl = Url;
                Model.UserName = General.CurrentUserName;
                Model.HavWarehouseInOutID = HavWarehouseInOutID;
                Model.RecWarehouseInOutID = RecWarehouseInOutID;
                Model.IsStuff = IsStuff;
                Model.StoreCode = StoreCode;
                Model.DestinationStockcode = DestinationStockcode;
                Model.UserID = General.CurrentUserID;
                Model.ReSent = reSent;
                Model.Config = Config;
                var result = Api.POST<OtherCompaniesApiResultModel>("OtherCompaniesAPI/NornevelMirenix/InsertInventoryTransport", Model);
                if (result.IsSuccess == false)
                {
                    throw new Exception(result.Error.Message + "\n" + result.Message);
                }
                return new Tuple<string, int>(result.Data.ErrorMessage, result.Data.Result);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #endregion
        #endregion
    }
}
