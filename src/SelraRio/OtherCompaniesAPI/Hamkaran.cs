/*
 * Connects local warehouse and party data to a remote ERP through its web services. It can
 * register parts, parties and party accounting codes, and it can post inventory vouchers built
 * from local warehouse in/out documents. A static method registry is seeded once by the private
 * constructor. The public constructors give each instance its own base URL and credentials, then
 * lay the configured per-method options over the shared registry entries. The service methods read
 * local rows through the business-logic managers, resolve remote IDs through lookup calls, and
 * post one DTO or an array of DTOs. They return a tuple that carries an error message and -1 on
 * failure, and the voucher inserts can write the returned number back into the local DocNo.
 */
using Model.Table.ApiCompanyModel;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using API.OtherCompaniesAPI;
using API.Enum;
using SelraRio.BusinessLogic;
using HamkaranAPI = API.OtherCompaniesAPI.HamkaranAPI;

namespace SelraRio.OtherCompaniesAPI
{
    /// <summary>
    /// Callers build instances only through the two public constructors. Both chain to the private
    /// one, so the method registry exists before any company settings are applied. The service
    /// methods rely on the per-instance URL and credentials that those constructors set.
    /// </summary>
    public class Hamkaran
    {
     
        /// <summary>
        /// Each instance reads its own URL, set by the constructor that received its company.
        /// When CommonManager.ConfirmToRunAPI() is true,
        /// an empty base is returned and each service path is used on its own.
        /// </summary>
        private string Url
        {
            get
            {
                if (CommonManager.ConfirmToRunAPI())
                    return "";
                return _url;
            }
        }
        /// <summary>
        /// لیست متد ها
        /// </summary>
        public static List<ApiCompanyMethod> ListMethod = new List<ApiCompanyMethod>();
        /// <summary>
        /// The three managers are created per instance. The warehouse manager supplies the local
        /// rows that the voucher methods send. The warehouse and stuff managers receive the DocNo
        /// write-back after a successful insert.
        /// </summary>
        ApiCompanyManager objApiCompanyManager = new BusinessLogic.ApiCompanyManager();
        WarehouseInOutManager objWarehouseInOutManager = new BusinessLogic.WarehouseInOutManager();
        StuffWarehouseInOutManager objStuffWarehouseInOutManager = new BusinessLogic.StuffWarehouseInOutManager();

        #region متغیر های عمومی

        /// <summary>
        /// This field belongs to the instance, like the authentication data, so the URL and the
        /// credentials always come from the same company.
        /// </summary>
        private string _url="";
        /// <summary>
        /// These credentials are passed to every remote call. ConnectionstringDB is filled only
        /// when the company keys include ServerNameDB, and InsertInventoryVoucher_Hamkaran needs it
        /// to query the base-document view when BaseDocNo is given.
        /// </summary>
        HamkaranAPI.AuthenticationData authenticationData = new HamkaranAPI.AuthenticationData();

        #endregion

        #region  ساختار ها
        /// <summary>
        /// Request body for RegisterPart. The code and name come from the caller, and the numeric
        /// settings come from the RegisterPart option defaults. The three flags below are never
        /// assigned in this file, so they are serialized as false.
        /// </summary>
        public class PartData
        {
            public int PartNature { get; set; }
            public int PartType { get; set; }
            public string Name { get; set; }
            public long MajorUnitID { get; set; }
            public string Code { get; set; }
            public int ReservationLevel { get; set; }
            public long? CategoryRef { get; set; }
            /// <summary>
            /// The "1" initializer only matters when the object is built elsewhere, because
            /// RegisterPart always overwrites State with the configured default.
            /// </summary>
            public string State { get; set; } = "1";
            public long? CategoryRefField { get; set; }
            public long? SecondUnitRefField { get; set; }
            public long? SecondUnitRef { get; set; }

            //These propertys do not have test case
            public bool ReserveWithTrackingFactor { get; set; }
            public bool IsInputDocumentSuspended { get; set; }
            public bool IsOutputDocumentSuspended { get; set; }
        }

        /// <summary>
        /// Request body for GenerateParty. It is sent as a one-element array, and only the
        /// company-name fields or the person-name fields are filled, depending on IsCompany. Alias,
        /// ID and the others not set there keep their defaults.
        /// </summary>
        public class GeneratePartyData
        {
            public string Alias;
            public string CompanyName;
            public string Company_EN;
            public string EconomicCode;
            public string FirstName;
            public string FirstName_EN;
            public int? Gender;
            public long ID;
            public string LastName;
            public string LastName_EN;
            public string NationalID;
            public int Type;
        }

        /// <summary>
        /// Request body for GeneratePartyDl, also wrapped in a one-element array. ReferenceID
        /// carries the party ID, and DLTypeRef is chosen from IsCompany.
        /// </summary>
        public class DLParty
        {
            public string Code;
            public long DLTypeRef;
            public string Description;
            public long ID;
            public long? ReferenceID;
            public string Title;
            public string Title_En;
        }

        /// <summary>
        /// Voucher header that RegisterVoucher serializes with HamkaranAPI.WriteObject. Number,
        /// Date and Description come from the first local row, the remaining IDs come from the
        /// remote lookups, and Items holds one entry per local row.
        /// </summary>
        public class InventoryVoucher
        {
            public string Additional1;
            public string Additional2;
            public string Additional3;
            public string Additional4;
            public string Additional5;
            public long BranchID;
            public string CounterpartDLCode;
            public int? CounterpartEntityCode;
            public long? CounterpartEntityRef;
            public long? CounterpartStoreID;
            public DateTime Date;
            public long? DelivererOrReceiverPartyID;
            public string Description;
            public long FiscalYearID;
            public long? ID;
            public long InventoryVoucherSpecificationID;
            public InventoryVoucherItem[] Items;
            public string Level5DLCode;
            public string Level6DLCode;
            public string Number;
            public string SLCode;
            public long StoreID;
        }

        /// <summary>
        /// One voucher line. PartID and UnitID come from the remote part lookup for the row's
        /// GoodCode, and Quantity comes from the row's Qty. The counterpart fields are filled only
        /// in the PermissionLineImportID configuration.
        /// </summary>
        public class InventoryVoucherItem
        {
            public string Additional1;
            public string Additional2;
            public string Additional3;
            public string Additional4;
            public string Additional5;
            public long? AtfRef;
            public string CounterpartDLCode;
            public int? CounterpartEntityCode;
            public long? CounterpartEntityRef;
            public string Description;
            public bool HasQualityControl;
            public long? ID;
            public string Level5DLCode;
            public string Level6DLCode;
            public decimal? MajorUnitQuantity;
            public long PartID;
            public decimal Quantity;
            public int RowNumber;
            public string SLCode;
            public string SLName;
            public decimal? SecondUnitQuantity;
            public long UnitID;
        }

        /// <summary>
        /// Flat record posted by InsertInventoryVoucher_V2, one per local row. Every value is a
        /// string taken from a row column or from Config, and each record also carries the user
        /// name and password.
        /// </summary>
        public class InventoryVoucher_V2
        {
            public string Date { get; set; }
            public string PartyCode { get; set; }
            public string StoreCode { get; set; }
            public string InventoryVoucherTypeCode { get; set; }
            public string PartCode { get; set; }
            public string Quantity { get; set; }
            public string UnitID { get; set; }
            public string ReferenctType { get; set; }
            public string ItemReferenctRef { get; set; }
            public string HeaderReferenctRef { get; set; }
            public string DLCode5 { get; set; }
            public string DLCode6 { get; set; }
            public string Description { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
        }
        /// <summary>
        /// Flat record posted by InsertInventoryVoucher_Hamkaran, one per local row. RowNumber
        /// counts from 1, and BaseVoucherRef either comes from the row or is resolved from the
        /// base-document query.
        /// </summary>
        public class InventoryVoucher_Hamkaran
        {
            public int Number { get; set; }
            public string Date { get; set; }
            public string VoucherType { get; set; }
            public string DLRef { get; set; }
            public int StockCode { get; set; }
            public int BaseVoucherType { get; set; }
            public int BaseVoucherRef { get; set; }
            public int Year { get; set; }
            public int DepositStock { get; set; }
            public int RowNumber { get; set; }
            public string ItemCode { get; set; }
            public decimal Quantity { get; set; }
            public decimal FinalQuantity { get; set; }
            public int MUnitRef { get; set; }
            public float Ratio { get; set; }
            public string ProjectCode { get; set; }
            public string FixTrace { get; set; }
            public int FixTraceRef { get; set; }
            public string Value { get; set; }
            public int TraceTypeRef { get; set; }
            public int Id { get; set; }
            public string Description { get; set; }
            public int Creator { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
        }
        #endregion
        /// <summary>
        /// Private constructor shared by both public constructors through :this(). It only seeds
        /// the static registry, and it does so only on the first construction while the list is
        /// empty.
        /// </summary>
        Hamkaran()
        {
            #region ایجاد لیست متد
            // Once the list has entries this block is skipped. Later instances therefore start
            // from the entries as left by earlier constructors, not from these literal defaults.
            if (ListMethod.Count == 0)
            {
                #region Register Part

                // RegisterPart reads PartNature, PartType, MajorUnitID, ReservationLevel and State
                // through the indexer whether they are active or not, so those keys must stay in
                // the dictionary. The four nullable keys are used only when they are present and
                // IsActive is true.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hamkaran)
                {
                    MethodID = (int)HamkaranMethod.RegisterPart,
                    MethodName=HamkaranMethod.RegisterPart.ToString(),
                    OptionalParameter=new Dictionary<string, ApiMethodDescrib>()
                    {
                        {"PartNature" ,new PrivateMethodDescrib(){ IsActive=true,IsRequired= true,DefaultValue="2"}},
                        { "PartType" ,new PrivateMethodDescrib(){ IsActive=true,IsRequired= true,DefaultValue="3"} },
                        { "MajorUnitID" ,new PrivateMethodDescrib(){ IsActive=true,IsRequired= true,DefaultValue="1"}},
                        {"ReservationLevel" ,new PrivateMethodDescrib(){ IsActive=false, IsRequired= true,DefaultValue="2" }},
                        { "State" ,new PrivateMethodDescrib(){ IsActive=false, IsRequired= true,DefaultValue="1" } },
                        { "CategoryRef" ,new PrivateMethodDescrib(){ IsActive=false,IsRequired= false, DefaultValue="" }},
                        { "CategoryRefField" ,new PrivateMethodDescrib(){ IsActive=false,IsRequired= false, DefaultValue="" }},
                        { "SecondUnitRefField" ,new PrivateMethodDescrib(){ IsActive=false,IsRequired= false, DefaultValue="" }},
                        { "SecondUnitRef" ,new PrivateMethodDescrib(){ IsActive=false,IsRequired= false, DefaultValue="" }},
                    }
                });

                #endregion

                #region Register Document

                // RegisterVoucher reads CounterpartEntityCode through the indexer on every call.
                // DelivererOrReceiverPartyID only switches whether FromToCode is also sent as the
                // deliverer or receiver party.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hamkaran)
                {
                    MethodID = (int)HamkaranMethod.RegisterVoucher,
                    MethodName = HamkaranMethod.RegisterVoucher.ToString(),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>
                    {
                        { "CounterpartEntityCode" ,new PrivateMethodDescrib(){IsActive=true,IsRequired=true,DefaultValue="234"} },
                        { "DelivererOrReceiverPartyID",new PrivateMethodDescrib(){IsActive=false,IsRequired=false} }
                    }
                });
                #endregion

                #region GenerateParyDl

                // This entry has no OptionalParameter, so the list constructor skips its merge and
                // only copies UseFor and UseForConfig.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hamkaran) { MethodID = (int)HamkaranMethod.GeneratePartyDl, MethodName = HamkaranMethod.GeneratePartyDl.ToString() });

                #endregion

                #region GenerateParty

                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hamkaran) { MethodID = (int)HamkaranMethod.GenerateParty, MethodName = HamkaranMethod.GenerateParty.ToString() });

                #endregion

                #region InsertInventoryVoucher
               

                // The write-back switch defaults to "false" for this method.
                // InsertInventoryVoucher_V2 reads it only after a successful post.
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hamkaran)
                {
                    MethodID = (int)HamkaranMethod.InsertInventoryVoucher_V2,
                    MethodName = nameof(HamkaranMethod.InsertInventoryVoucher_V2),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>
                    {
                        { "IsUpdateDocNoToRahkaranID" ,new PrivateMethodDescrib(){IsActive=true,IsRequired=true,DefaultValue="false"} }
                    }
                });

                #endregion

                #region InsertInventoryVoucher_Hamkaran
                // InsertInventoryVoucher_Hamkaran reads Ratio, TraceTypeRef and Id through the
                // indexer on every row, so these keys must be present. Creator is used only when
                // present and active; otherwise the row's own Creator column is used. Here the
                // write-back defaults to "true".
                ListMethod.Add(new ApiCompanyMethod(CompanyOfApi.Hamkaran)
                {
                    MethodID = (int)HamkaranMethod.InsertInventoryVoucher_Hamkaran,
                    MethodName = HamkaranMethod.InsertInventoryVoucher_Hamkaran.ToString(),
                    OptionalParameter = new Dictionary<string, ApiMethodDescrib>
                    {
                        { "IsUpdateDocNoToRahkaranID" ,new PrivateMethodDescrib(){IsActive=true,IsRequired=true,DefaultValue="true"} },
                        { "Ratio" ,new PrivateMethodDescrib(){IsActive=true,IsRequired=true,DefaultValue="1"} },
                        { "TraceTypeRef" ,new PrivateMethodDescrib(){IsActive=true,IsRequired=true,DefaultValue="0"} },
                        { "Id" ,new PrivateMethodDescrib(){IsActive=true,IsRequired=true,DefaultValue="0"} },
                        { "Creator" ,new PrivateMethodDescrib(){ IsActive=true ,IsRequired=false,DefaultValue="12848" } }
                    }
                });


                #endregion

            }
            #endregion
        }
        public Hamkaran(ApiCompany apiCompany, ApiCompanyMethod apiCompanyMethod) :this()
        {
            if (apiCompany != null)
            {
                _url =apiCompany.Url+apiCompany.ApiKey["CompanyName"];
                if (!_url.EndsWith("/"))
                    _url += "/";
                authenticationData.BaseUrl = _url;
                authenticationData.UserName = apiCompany.ApiKey["UserName"];
                authenticationData.Password = apiCompany.ApiKey["Password"];
                authenticationData.CompanyName = apiCompany.ApiKey["CompanyName"];
                // The database connection string is built only when ServerNameDB exists. In that
                // case DataBaseNameDB, ConnectTimeOutDB, UserNameDB and PassWordDB are read as
                // well.
                if(apiCompany.ApiKey.ContainsKey("ServerNameDB"))
                    authenticationData.ConnectionstringDB =$"Data Source={apiCompany.ApiKey["ServerNameDB"]};Initial Catalog={apiCompany.ApiKey["DataBaseNameDB"]};Persist Security Info=True;Connect TimeOut={apiCompany.ApiKey["ConnectTimeOutDB"]};User ID={apiCompany.ApiKey["UserNameDB"]};Password={apiCompany.ApiKey["PassWordDB"]}";
                
            }
            if (apiCompanyMethod != null)
            {
                // A method ID that is not in the registry is silently ignored. The same applies to
                // a null apiCompanyMethod, which leaves the shared entry untouched.
                var method = ListMethod.FirstOrDefault(fd => fd.MethodID == apiCompanyMethod.MethodID);
                if (method != null)
                {
                    // This assigns the caller's dictionary itself to the shared entry. If that
                    // dictionary lacks keys the service method reads by indexer, the later call
                    // throws.
                    method.OptionalParameter = apiCompanyMethod.OptionalParameter;
                    method.UseFor = apiCompanyMethod.UseFor;
                    method.UseForConfig = apiCompanyMethod.UseForConfig;
                }
            }
        }
        /// <summary>
        /// Same company setup as the other public constructor, except that "/" is always appended
        /// even if the combined URL already ends with one. For each configured method, this
        /// constructor merges options into the registry entry instead of replacing them.
        /// </summary>
        public Hamkaran(ApiCompany apiCompany, List<ApiCompanyMethod> lstApiCompanyMethod) :this()
        {
            if (apiCompany != null)
            {
                _url =apiCompany.Url+apiCompany.ApiKey["CompanyName"]+"/";
                authenticationData.BaseUrl = _url;
                authenticationData.UserName = apiCompany.ApiKey["UserName"];
                authenticationData.Password = apiCompany.ApiKey["Password"];
                authenticationData.CompanyName = apiCompany.ApiKey["CompanyName"];
                if(apiCompany.ApiKey.ContainsKey("ServerNameDB"))
                    authenticationData.ConnectionstringDB =$"Data Source={apiCompany.ApiKey["ServerNameDB"]};Initial Catalog={apiCompany.ApiKey["DataBaseNameDB"]};Persist Security Info=True;Connect TimeOut={apiCompany.ApiKey["ConnectTimeOutDB"]};User ID={apiCompany.ApiKey["UserNameDB"]};Password={apiCompany.ApiKey["PassWordDB"]}";
            }
            if (lstApiCompanyMethod != null)
            {
                foreach (var item in lstApiCompanyMethod)
                {
                    var method = ListMethod.FirstOrDefault(fd => fd.MethodID == item.MethodID);
                    if (method != null)
                    {
                        #region ساخت دیکشنری به روز شده

                        // Entries registered without options (GenerateParty, GeneratePartyDl) have
                        // a null dictionary and skip the merge.
                        if (method.OptionalParameter != null)
                        {
                            // This is a left outer join from the entry's current keys to the
                            // configured keys. Configured keys that the entry lacks are dropped,
                            // and IsRequired always stays the entry's own. For a matched key,
                            // IsActive and DefaultValue come from the configuration. For an
                            // unmatched key, IsActive falls back to the entry's IsRequired. For
                            // example, PartNature {true,true,"2"} configured as {false,"5"}
                            // becomes {false,true,"5"}, and an unconfigured CategoryRef
                            // {false,false,""} stays inactive.
                            method.OptionalParameter = method.OptionalParameter.GroupJoin(item.OptionalParameter ?? new Dictionary<string, ApiMethodDescrib>(), fix => fix.Key, db => db.Key, (fix, db) => new { fix, db })
                                .SelectMany(x => x.db.DefaultIfEmpty(), (x, db) => new { x.fix, db }).ToList()
                                .Select(s => new { s.fix.Key, val = new PrivateMethodDescrib() { IsActive = !SharedLibrary.Extension.IsNull(s.db.Key) ? s.db.Value.IsActive : s.fix.Value.IsRequired, IsRequired = s.fix.Value.IsRequired, DefaultValue = !SharedLibrary.Extension.IsNull(s.db.Key) ? s.db.Value.DefaultValue : s.fix.Value.DefaultValue } })
                                .ToDictionary(dic => dic.Key, dic => (ApiMethodDescrib)dic.val);
                        }

                        #endregion
                        // UseFor and UseForConfig are copied even when the merge was skipped. This
                        // also applies when the configured item had no options.
                        method.UseFor = item.UseFor;
                        method.UseForConfig = item.UseForConfig;
                    }
                }
            }
        }
        
        #region متدها
        /// <summary>
        /// برای ثبت  کالا در نرم‌افزار همکاران سیستم
        /// </summary>
        /// <param name="GoodCode">کد کالا</param>
        /// <param name="GoodCodeName">نام کالا</param>
        /// <param name="OptionalParameter">پیکربندی</param>
        /// <returns></returns>
        public System.Tuple<string, string> RegisterPart(string GoodCode, string GoodCodeName, Dictionary<string, ApiMethodDescrib> OptionalParameter)
        {
            // Any exception is rethrown as a new Exception that carries only the message and the
            // InnerException of the caught one. The same pattern is used by every service method
            // below.
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");


                string url = "";
                // Url already ends with "/" when a company was given, and an empty string when
                // ConfirmToRunAPI is true. The path is appended directly to whichever of these
                // applies.
                url = Url + "/Services/Logistics/MaterialManagementService.svc/RegisterPart";

                PartData data = new PartData();
                data.Code = GoodCode;
                data.Name = GoodCodeName;
                // The required option values are converted with the shared ToInt32/ToInt64
                // extensions, so their stored DefaultValue strings must be numeric.
                data.PartNature = OptionalParameter["PartNature"].DefaultValue.ToInt32();
                data.PartType = OptionalParameter["PartType"].DefaultValue.ToInt32();
                data.MajorUnitID = OptionalParameter["MajorUnitID"].DefaultValue.ToInt64();
                data.ReservationLevel = OptionalParameter["ReservationLevel"].DefaultValue.ToInt32();
                data.State = OptionalParameter["State"].DefaultValue;
                // Each nullable reference is sent as null unless its key exists and is active. In
                // that case its default is converted, so an active key with DefaultValue ""
                // depends on how ToInt64 treats an empty string.
                data.CategoryRef = !OptionalParameter.ContainsKey("CategoryRef") || !OptionalParameter["CategoryRef"].IsActive ? (long?)null : OptionalParameter["CategoryRef"].DefaultValue.ToInt64();
                data.CategoryRefField = !OptionalParameter.ContainsKey("CategoryRefField") || !OptionalParameter["CategoryRefField"].IsActive ? (long?)null : OptionalParameter["CategoryRefField"].DefaultValue.ToInt64();
                data.SecondUnitRefField = !OptionalParameter.ContainsKey("SecondUnitRefField") || !OptionalParameter["SecondUnitRefField"].IsActive ? (long?)null : OptionalParameter["SecondUnitRefField"].DefaultValue.ToInt64();
                data.SecondUnitRef = !OptionalParameter.ContainsKey("SecondUnitRef") || !OptionalParameter["SecondUnitRef"].IsActive ? (long?)null : OptionalParameter["SecondUnitRef"].DefaultValue.ToInt64();
                // The upload result tuple is returned unchanged. The "-1","-1" initial value is
                // always replaced when the call returns normally.
                result = HamkaranAPI.CallApiUpload(url, "POST", authenticationData, CommonManager.ToJsonFromObject(data));

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// برای تولید شخص در نرم‌افزار همکاران سیستم
        /// </summary>
        /// <param name="FirstCompanyName"></param>
        /// <param name="LastName"></param>
        /// <param name="FirstCompanyNameEng"></param>
        /// <param name="LastNameEng"></param>
        /// <param name="Gender"></param>
        /// <param name="IsCompany"></param>
        /// <param name="EconomicCode"></param>
        /// <param name="NationalID"></param>
        /// <returns></returns>
        public Tuple<string, string> GenerateParty(string FirstCompanyName, string LastName, string FirstCompanyNameEng, string LastNameEng, bool Gender, bool IsCompany, string EconomicCode, string NationalID)
        {
            // The name arguments fill either the company fields or the person fields. Type and
            // Gender are always set: Type is 1 for a company and 0 otherwise, and Gender is 1 for
            // true and 0 for false, even for a company.
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");


                string url = "";
                url = Url + "Services/General/PartyManagementService.svc/GenerateParty";

                GeneratePartyData partyData = new GeneratePartyData();
                if (IsCompany)
                {
                    partyData.CompanyName = FirstCompanyName;
                    partyData.Company_EN = FirstCompanyNameEng;
                }
                else
                {
                    partyData.FirstName = FirstCompanyName;
                    partyData.LastName = LastName;
                    partyData.FirstName_EN = FirstCompanyNameEng;
                    partyData.LastName_EN = LastNameEng;
                }
                partyData.Type = IsCompany ? 1 : 0;
                partyData.NationalID = NationalID;
                partyData.Gender = (Gender == true) ? 1 : 0;
                partyData.EconomicCode = EconomicCode;
                // The payload is serialized as a JSON array that holds this single party.
                var data = new[] { partyData };
                result = HamkaranAPI.CallApiUpload(url, "POST", authenticationData, CommonManager.ToJsonFromObject(data));
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// کد حسابداری
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="FullName"></param>
        /// <param name="partyID"></param>
        /// <param name="IsCompany"></param>
        /// <returns></returns>
        public Tuple<string, string> GeneratePartyDl(string Code, string FullName, int partyID, bool IsCompany)
        {
            // Builds one accounting-code record linking Code and FullName to the remote party ID.
            // DLTypeRef is 2 for a company and 1 for a person.
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");

                string url = "";
                url = Url + "Services/Financial/COAManagementService.svc/GeneratePartyDl";

                DLParty data = new DLParty();
                data.Code = Code;
                data.Title = FullName;
                data.ReferenceID = partyID;
                data.DLTypeRef = IsCompany ? 2 : 1;
                // Like GenerateParty, the service receives an array, here with one element.
                var dataArray = new[] { data };
                result = HamkaranAPI.CallApiUpload(url, "POST", authenticationData, CommonManager.ToJsonFromObject(dataArray));

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// دریافت جزئیات کالا بر اساس کد کالا
        /// </summary>
        /// <param name="baseUrl">آدرس آپدیت کمپانی همکاران سیستم</param>
        /// <param name="GoodCode">کد کالا</param>
        /// <returns></returns>
        private Tuple<string, string> GetPartByCode(string baseUrl, string GoodCode)
        {
            // Takes baseUrl explicitly so that RegisterVoucher can pass the base URL it captured
            // once. The part code is appended unencoded as the code query value, and the download
            // tuple is returned unchanged.
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");


                string url = "";
                url = baseUrl + "/Services/Logistics/MaterialManagementService.svc/GetPartByCode?code=" + GoodCode;
                result = HamkaranAPI.CallApiDownload(url, authenticationData);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// برای دریافت مشخصات انبار بر اساس کد انبار
        /// </summary>
        /// <param name="baseUrl">آدرس آپدیت کمپانی همکاران سیستم</param>
        /// <param name="StroeCode">کد انبار</param>
        /// <returns></returns>
        private Tuple<string, string> GetStoreByCode(string baseUrl, string StroeCode)
        {
            // Used by RegisterVoucher for both the source store and, when StoreRefCode is given,
            // the counterpart store. An empty Item1 is treated there as "store not found".
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");

                string url = "";
                url = baseUrl + "/Services/Logistics/InventoryManagementService.svc/GetStoreByCode?code=" + StroeCode;
                result = HamkaranAPI.CallApiDownload(url, authenticationData);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// برای دریافت سال مالی گانجینه
        /// </summary>
        /// <param name="baseUrl">آدرس آپدیت کمپانی همکاران سیستم</param>
        /// <returns></returns>
        private Tuple<string, string> GetFiscalYearIdFromDateAndLedger(string baseUrl)
        {
            // Posts a hand-built JSON body with the current time and ledger 1. RegisterVoucher
            // passes Item1 to int.Parse, so a non-numeric reply ends up as a rethrown
            // FormatException.
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");

                string url = "";
                url = baseUrl + "/Services/General/LedgerFiscalYearService.svc/GetFiscalIDFromDate";
                result = HamkaranAPI.CallApiUpload(url, "POST", authenticationData, $"{{\"date\":{HamkaranAPI.WriteObject(DateTime.Now)}, \"ledgerID\":\"{HamkaranAPI.WriteObject(1)}\"}}");
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// برای دریافت نوع سند بر اساس کد سند
        /// </summary>
        /// <param name="baseUrl">آدرس آپدیت کمپانی همکاران سیستم</param>
        /// <param name="VoucherCode">کد سند</param>
        /// <returns></returns>
        private Tuple<string, string> GetVoucherSpecificationByCode(string baseUrl, string VoucherCode)
        {
            // RegisterVoucher treats both an empty Item1 and the text "Sequence contains no
            // elements" as an unknown document type.
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");

                string url = "";
                url = baseUrl + "/Services/Logistics/VoucherProcessingService.svc/GetVoucherSpecificationByCode?code=" + VoucherCode;
                result = HamkaranAPI.CallApiDownload(url, authenticationData);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// برای ثبت سند در همکاران سیستم
        /// </summary>
        /// <param name="WarehouseInOutID"></param>
        /// <param name="StoreCode"></param>
        /// <param name="DocTypeCode"></param>
        /// <param name="FromToCode"></param>
        /// <param name="DetailCode"></param>
        /// <param name="ItemsRefID">ارسالی برای درج در حواله کالا در سمت همکاران</param>
        /// <param name="OptionalParameter"></param>
        /// <param name="Config"></param>
        /// <returns></returns>
        public  Tuple<string, string> RegisterVoucher(string WarehouseInOutID, string StoreCode, string DocTypeCode, long? FromToCode, string DetailCode, long[] ItemsRefID, string StoreRefCode, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            // Order of work: read the local rows, resolve each part, then the store, an optional
            // counterpart store, the voucher type and the fiscal year, and finally post the
            // voucher. Each failed lookup returns a message with "-1" before anything is posted.
            // When Config is not null it must contain the Description_Item and Additional1_Item
            // keys, because they are read through the dictionary indexer.
            try
            {
                Tuple<string, string> result = new Tuple<string, string>("-1", "-1");
                string url = "";
                // Url is read once so that every lookup and the final post use the same base.
                string baseUrl = Url;
                url = baseUrl + $"/Services/Logistics/VoucherProcessingService.svc/RegisterVoucher";

                var data = new DataTable();


                if (Config == null)
                    data = objWarehouseInOutManager.GetWarehouseInOutGroupByGoodCodeByID(WarehouseInOutID);
                else
                    // این متد حواله مصرف را بدون تجمیع کالا ها ارائه می دهد.
                    // معمولا برای کالاها یا خدمات نمی توان تجمیع کالا را دنبال کرد.
                    data = objWarehouseInOutManager.GetWarehouseInOutGroupByGoodCodeByID_Pro(WarehouseInOutID, Config);

                // With no local rows, nothing is sent to the remote system.
                if (data.Rows.Count == 0)
                return new Tuple<string, string>("سطری جهت ثیت یافت نشد", "-1");

                var items=new List<InventoryVoucherItem>();
                int inc = 0;

                foreach (DataRow item in data.Rows)
                {
                    // One remote part lookup is made per local row. A missing part aborts the
                    // whole voucher, even if earlier rows resolved.
                    var part = GetPartByCode(baseUrl, item["GoodCode"].ToString());
                    if (part.Item1 == "")
                        return new Tuple<string, string>("کد کالا یافت نشد", "-1");
                    // The reply is parsed into a dynamic object, and only Info.ID and
                    // Info.MajorUnitID are used from it.
                    var partResult = CommonManager.ToDynamicModelFromJson(part.Item1);

                    items.Add(new InventoryVoucherItem()
                    {
                        PartID = partResult.Info.ID.Value,
                        UnitID = partResult.Info.MajorUnitID.Value,
                        Quantity = item["Qty"].ToDecimal(),
                        AtfRef = ItemsRefID != null && ItemsRefID.Length> inc? ItemsRefID[inc++]:(long?)null,
                        Description = (Config!=null && !Config["Description_Item"].IsNullOrDBNullOrEmpty() && Config["Description_Item"] == "Serials")?item["Serials"].ToString():"",
                        Additional1 = (Config != null &&!Config["Additional1_Item"].IsNullOrDBNullOrEmpty()) ? GetAdditional1_Item(item,Config["Additional1_Item"] ):""                       
                    });
                }

                // Only in the PermissionLineImportID configuration does every line also repeat the
                // header's counterpart code, FromToCode and DetailCode.
                if (Config!=null && !Config["Additional1_Item"].IsNullOrDBNullOrEmpty() && Config["Additional1_Item"] == "PermissionLineImportID")
                {
                    foreach (var item in items)
                    {
                        item.CounterpartEntityCode = OptionalParameter["CounterpartEntityCode"].DefaultValue.ToInt32();
                        item.CounterpartEntityRef = FromToCode;
                        item.CounterpartDLCode = DetailCode;
                    }
                }


                var store = GetStoreByCode(baseUrl, StoreCode);
                if (store.Item1 == "")
                    return new Tuple<string, string>("کد انبار یافت نشد", "-1");

                var storeResult = CommonManager.ToDynamicModelFromJson(store.Item1);

                // ممکن است از کمپانی دیگر ی درخواست کالا شده باشد به همین دلیل اضافه شده است
                // به دلیل محدودیت کاربر و کمپانی دنبال کد یابی در بستر خود نمی تواند برود
                long? storeRefCode = null;
                // The counterpart store is resolved only when StoreRefCode is non-empty. Otherwise
                // CounterpartStoreID is sent as null.
                if (!StoreRefCode.IsNullOrEmpty())
                {
                    var storeRef = GetStoreByCode(baseUrl, StoreRefCode);

                    if (storeRef.Item1 == "")
                        return new Tuple<string, string>("کد انبار مقصد یافت نشد", "-1");
                    var storeRefresult = CommonManager.ToDynamicModelFromJson(storeRef.Item1);
                    storeRefCode = storeRefresult.Info.ID.Value;
                }

                var documentType = GetVoucherSpecificationByCode(baseUrl, DocTypeCode);
                if (documentType.Item1 == "" || documentType.Item1 == "Sequence contains no elements")
                    return new Tuple<string, string>("کد سند یافت نشد", "-1");
                var documentTyperesult = CommonManager.ToDynamicModelFromJson(documentType.Item1);


                InventoryVoucher data2 = new InventoryVoucher();
                data2.InventoryVoucherSpecificationID = documentTyperesult.Info.ID.Value;
                data2.BranchID = storeResult.Info.BranchID.Value;
                // The voucher number, date and description are taken from the first local row
                // only. TransDate is parsed with the en-US culture.
                data2.Number = data.Rows[0]["DocNo"].ToString();
                data2.Date = data.Rows[0]["TransDate"].ToDateTime("en-US");
                data2.StoreID = storeResult.Info.ID.Value;
                data2.FiscalYearID = int.Parse(GetFiscalYearIdFromDateAndLedger(baseUrl).Item1.ToString());
                data2.Description = data.Rows[0]["Description"].ToString();
                data2.CounterpartEntityCode = OptionalParameter["CounterpartEntityCode"].DefaultValue.ToInt32();
                data2.CounterpartEntityRef = FromToCode;
                data2.CounterpartDLCode = DetailCode;
                data2.Items = items.ToArray();
                data2.CounterpartStoreID = storeRefCode;

                // FromToCode doubles as the deliverer or receiver party only when that option
                // exists and is active.
                if (!OptionalParameter.ContainsKey("DelivererOrReceiverPartyID") || !OptionalParameter["DelivererOrReceiverPartyID"].IsActive)
                    data2.DelivererOrReceiverPartyID = null;
                else
                    data2.DelivererOrReceiverPartyID = FromToCode;

                // Unlike the other posts, this one serializes with HamkaranAPI.WriteObject rather
                // than CommonManager.ToJsonFromObject.
                result = HamkaranAPI.CallApiUpload(url, "POST", authenticationData, HamkaranAPI.WriteObject(data2));
                // The reply counts as success only if it contains the text "ID". Otherwise the
                // reply is kept after a Persian failure prefix and Item2 becomes "-1". On success
                // the raw reply tuple is returned.
                if(result.Item1==""|| !result.Item1.Contains("ID"))
                    result = new Tuple<string, string>("سند در سیستم همکاران ثبت نشد\n" + result.Item1, "-1");                

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Maps the Additional1_Item setting to a row column. "PermissionNo" reads PermissionNo,
        /// and "PermissionLineImportID" reads ImportID. Any other setting, or a null, DBNull or
        /// empty value, yields "".
        /// </summary>
        private string GetAdditional1_Item(DataRow rowData,string config)
        {
            if(config== "PermissionNo")
            {
                if (!rowData["PermissionNo"].IsNullOrDBNullOrEmpty())
                 return rowData["PermissionNo"].ToString();
                else
                    return "";
            }
            if (config == "PermissionLineImportID")
            {
                if (!rowData["ImportID"].IsNullOrDBNullOrEmpty())
                    return rowData["ImportID"].ToString();
                else
                    return "";
            }
            return "";     
        }

        /// <summary>
        /// indicate Regional Division List
        /// </summary>
        public void GetRegionalDivisionList()
        {
            try
            {
                var url = "";
                url = Url + "General/AddressManagement/Services/AddressManagementWebService.svc/GetRegionalDivisionList";
                Tuple<string, string> result = HamkaranAPI.CallApiDownload(url, authenticationData);
                if (result.IsNullOrEmpty())
                    return;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// ثبت حواله یا اسناد برگشت به انبار
        /// </summary>
        /// <param name="WarehouseInOutID"></param>
        /// <param name="StoreCode"></param>
        /// <returns></returns>
        public System.Tuple<string, int> InsertInventoryVoucher_V2(int WarehouseInOutID, string StoreCode, bool IsStuff, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            // Sends every local row as a flat record to the InsertInventoryVoucher endpoint
            // directly under the base URL. On success it returns an empty message with the remote
            // number; on failure it returns a message with -1. Config must contain
            // InventoryVoucherSpecificationRef, and OptionalParameter must contain
            // IsUpdateDocNoToRahkaranID for the success path.
            try
            {
                var result =new ValueTuple<string,int>("-1",-1);
                var url = "";
                var baseUrl = Url;
                url = baseUrl + $"InsertInventoryVoucher";
                // IsStuff is passed to the row query and also chooses which table receives the
                // DocNo write-back.
                var dData = objWarehouseInOutManager.GetWarehouseInOutForHamkaranDoc_V2(WarehouseInOutID, IsStuff);
                if (dData.Rows.Count == 0)
                    return new Tuple<string,int>("سطری جهت ثیت یافت نشد",-1);
                var data = new List<InventoryVoucher_V2>();
                foreach (DataRow item in dData.Rows)
                {
                    data.Add(new InventoryVoucher_V2 
                    {
                        Date = item["Data"].ToString(),
                        PartyCode = item["PartyCode"].ToString(),
                        StoreCode = StoreCode,
                        InventoryVoucherTypeCode = Config["InventoryVoucherSpecificationRef"].ToString(),
                        PartCode = item["PartCode"].ToString(),
                        Quantity = item["Quantity"].ToString(),
                        UnitID = item["UnitID"].ToString(),
                        ReferenctType = item["ReferenctType"].ToString(),
                        ItemReferenctRef = item["ItemReferenctRef"].ToString(),
                        HeaderReferenctRef = item["HeaderReferenctRef"].ToString(),
                        DLCode5=item["DLCode5"].IsNullOrDBNullOrEmpty()?null:item["DLCode5"].ToString(),
                        DLCode6=item["DLCode6"].IsNullOrDBNullOrEmpty()?null:item["DLCode6"].ToString(),
                        Description = item["Description"].ToString(),
                        Username = authenticationData.UserName,
                        Password = authenticationData.Password
                    }
                    );
                }

                var d = HamkaranAPI.CallApi_V2(url, data, Method.POST);
                int n;
                // Success requires an ID that parses as a positive integer. Otherwise the
                // service's ErrorMessage is appended to a Persian failure text.
                if (!int.TryParse(d.ID, out n) || n <= 0)
                    result = new ValueTuple<string,int>("سند در سیستم راهکاران ثبت نشد\n" + d.ErrorMessage,-1);
                else
                {
                    // The returned number is d.Number, not the ID checked above.
                    result = new ValueTuple<string, int>("",d.Number.ToInt32());
                    // When enabled, the ERP number overwrites the local DocNo. This path updates
                    // the stuff table or the warehouse table, chosen by IsStuff.
                    if (OptionalParameter["IsUpdateDocNoToRahkaranID"].DefaultValue.ToBoolean())
                    {
                        if (!IsStuff)
                            objWarehouseInOutManager.UpdateWarehouseInOutByField(WarehouseInOutID, $"DocNo={d.Number}");
                        else
                            objStuffWarehouseInOutManager.UpdateStuffWarehouseInOutByField(WarehouseInOutID, $"DocNo={d.Number}");
                    }
                }

                // The internal ValueTuple is converted to the Tuple type the signature declares.
                return new Tuple<string, int>(result.Item1,result.Item2);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public Tuple<string, int> InsertInventoryVoucher_Hamkaran( int WarehouseInOutID, string StoreCode, int? BaseDocNo,  bool IsStuff, Dictionary<string, ApiMethodDescrib> OptionalParameter, Dictionary<string, string> Config)
        {
            // Builds one flat record per local row, with RowNumber counting from 1. When BaseDocNo
            // is given, each record is linked to a line of that base document, read directly from
            // the remote database. Config must contain CheckBaseDoc and
            // InventoryVoucherSpecificationRef, and StoreCode is converted with ToInt32.
            try
            {
                var result = new ValueTuple<string, int>("-1", -1);
                var url = "";
                var baseUrl = Url;
                url = baseUrl + $"InsertInventoryVoucher";
                var dData = objWarehouseInOutManager.GetWarehouseInOutForHamkaranDoc_Hamkaran(WarehouseInOutID, IsStuff);
                if (dData.Rows.Count == 0)
                    return new Tuple<string, int>("سطری جهت ثیت یافت نشد", -1);

                DataTable dBaseData = null;
                // The base-document lines are read only when BaseDocNo is given. This needs
                // ConnectionstringDB, which is set only when the company keys include
                // ServerNameDB.
                if (BaseDocNo != null)
                {
                    // BaseDocNo is an int?, so only a number is interpolated into the WHERE
                    // clause.
                    string query = $"SELECT [VchItmID],[PartCode] FROM [dbo].[vwInventoryVoucher] WHERE VchHdrRef={BaseDocNo}";
                    var connection = new SqlConnection(authenticationData.ConnectionstringDB);
                    try
                    {
                        if (connection.State != ConnectionState.Open)
                            connection.Open();
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                        {
                            using (DataSet dataSet = new DataSet())
                            {

                                try
                                {
                                    using (var command = new SqlCommand())
                                    {

                                        command.CommandType = CommandType.Text;
                                        command.CommandText = query;
                                        command.Connection = connection;
                                        // The command reuses the connection's configured timeout,
                                        // which comes from ConnectTimeOutDB in the connection
                                        // string.
                                        command.CommandTimeout = connection.ConnectionTimeout;
                                        sqlDataAdapter.SelectCommand = command;
                                        sqlDataAdapter.Fill(dataSet);
                                        dBaseData = dataSet.Tables[0];
                                        // If the base document has no lines, the method returns a
                                        // message with -1. The finally block below still closes
                                        // and disposes the connection.
                                        if (dBaseData.Rows.Count == 0)
                                            return new Tuple<string, int>("سطری برای سند مبنا «در همکاران سیستم» یافت نشد", -1);
                                    }
                                }
                                catch (SqlException ex)
                                {
                                    throw new Exception(ex.Message);
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading is rethrown once more with a Persian prefix
                        // that marks it as a remote database error. The outer catch then rethrows
                        // it again.
                        throw new Exception($"خطا از دیتابیس همکاران\n" + $"Error:" + ex.Message);
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                            connection.Close();
                        connection.Dispose();
                    }
                }

                var data = new List<InventoryVoucher_Hamkaran>();
                int inc = 1;
                // CheckBaseDoc defaults to true when ToBooleanNull yields null. It is read through
                // the indexer even when no BaseDocNo is given.
                var boolCheckBaseDoc = Config["CheckBaseDoc"].ToBooleanNull() ?? true;
                foreach (DataRow item in dData.Rows)
                {
                    int itemBaseDoc = 0;
                    if (BaseDocNo != null)
                    {
                        if (boolCheckBaseDoc)
                        {
                            // Each row is matched to a base line by its trimmed ItemCode, and the
                            // first match's VchItmID is used. With base lines (501,A) and (502,B),
                            // items A and B get 501 and 502. With checking off, both get 501, the
                            // first base line.
                            var row = dBaseData.Select($"PartCode='{item["ItemCode"].ToString().Trim()}'");
                            // A single item missing from the base document aborts the whole
                            // voucher before anything is posted.
                            if (row.Count() == 0)
                                return new Tuple<string, int>($"کد کالای {item["ItemCode"]} در سند مبنای«همکاران سیستم» یافت نشد", -1);
                            itemBaseDoc = row[0]["VchItmID"].ToInt32();
                        }
                        else
                            itemBaseDoc = dBaseData.Rows[0]["VchItmID"].ToInt32();
                    }
                    data.Add(new InventoryVoucher_Hamkaran 
                    {
                        Number= 0,
                        Date = item["Date"].ToString(),
                        VoucherType = Config["InventoryVoucherSpecificationRef"].ToString(),
                        DLRef = item["DLRef"].ToString().Trim(),
                        StockCode = StoreCode.ToInt32(),
                        BaseVoucherType = item["BaseVoucherType"].ToInt32(),
                        BaseVoucherRef = BaseDocNo==null?item["BaseVoucherRef"].ToInt32():itemBaseDoc,
                        Year = item["Year"].ToInt32(),
                        DepositStock = item["DepositStock"].ToInt32(),
                        RowNumber = inc++,
                        ItemCode = item["ItemCode"].ToString(),
                        Quantity = item["Quantity"].ToDecimal(),
                        FinalQuantity = item["Quantity"].ToDecimal(),
                        MUnitRef = item["MUnitRef"].ToInt32(),
                        Ratio = OptionalParameter["Ratio"].DefaultValue.ToSingle(),
                        ProjectCode = item["ProjectCode"].ToString(),
                        FixTrace = item["FixTrace"].ToString(),
                        FixTraceRef=item["FixTraceRef"].ToInt32(),
                        Value=item["Value"].IsNullOrDBNullOrEmpty()?null:item["Value"].ToString(),
                        TraceTypeRef = OptionalParameter["TraceTypeRef"].DefaultValue.ToInt32(),
                        //هنوز معلوم نیست منظور از این آی دی چیست چون بیشتر مربوط به خود همکاران است بهتر است راهکاران ارسال نکند بنابراین عدد صفر ارسال می شود
                        Id = OptionalParameter["Id"].DefaultValue.ToInt32(),
                        Description = item["Description"].ToString(),
                        Creator = OptionalParameter.ContainsKey("Creator") && OptionalParameter["Creator"].IsActive? OptionalParameter["Creator"].DefaultValue.ToInt32():item["Creator"].ToInt32(),
                        Username = authenticationData.UserName,
                        Password = authenticationData.Password
                    }
                    );
                }

                // This posts through NornevelAPI.CallApi. A positive Item2 is read as the new
                // document number.
                result = NornevelAPI.CallApi(url, data, Method.POST);
                // A non-positive Item2 is a failure, and the service's Item1 text is appended to a
                // Persian failure message. On success the message is cleared and the number is
                // kept.
                if (result.Item2<=0 )
                    result = new ValueTuple<string, int>("سند در سیستم همکاران ثبت نشد\n" + result.Item1, -1);
                else
                {
                    result = new ValueTuple<string, int>("", result.Item2);
                    // The write-back uses the same number that is returned, and it targets the
                    // stuff table or the warehouse table according to IsStuff.
                    if (OptionalParameter["IsUpdateDocNoToRahkaranID"].DefaultValue.ToBoolean())
                    {
                        if (!IsStuff)
                            objWarehouseInOutManager.UpdateWarehouseInOutByField(WarehouseInOutID, $"DocNo={result.Item2}");
                        else
                            objStuffWarehouseInOutManager.UpdateStuffWarehouseInOutByField(WarehouseInOutID, $"DocNo={result.Item2}");

                    }
                }

                // As in InsertInventoryVoucher_V2, the ValueTuple is converted to the declared
                // Tuple return type.
                return new Tuple<string, int>(result.Item1, result.Item2);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        

        #endregion
    }
}
