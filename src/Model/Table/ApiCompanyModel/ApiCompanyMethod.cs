/*
 * Describes one callable method of an external accounting package and sorts it into the document
 * group or the other group. MethodGroup is not stored: each read passes ApiCompanyID and MethodID
 * to GetMethodGroupIDByMethodID, which checks one switch per package. ApiCompanyMethodForBulk
 * carries the same data with the three dictionaries as plain strings. ApiMethodDescrib describes
 * one optional parameter, and only a subclass can set its IsRequired.
 */
using Model.Table.ApiCompany;
using Model.Table.ApiCompanyModel.Private;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
namespace Model.Table.ApiCompanyModel
{
   public class ApiCompanyMethod
    {
        /// <summary>
        /// A null company leaves ApiCompanyID at 0, which matches no package, so MethodGroup
        /// then reads as no group (0).
        /// </summary>
        public ApiCompanyMethod(CompanyOfApi? company)
        {
            // The enum is stored as its int value so it compares directly with the (int) casts in
            // GetMethodGroupIDByMethodID. There is no parameterless constructor, so every instance
            // is built by passing a company or null.
            if (company != null)            ApiCompanyID=(int)company;
        }
        public int ID { get; set; }
        /// <summary>
        /// The setter is public, so assigning another company after construction changes what
        /// MethodGroup reports, and MethodGroup throws if the current MethodID is not listed for
        /// that company.
        /// </summary>
        public int ApiCompanyID { get; set; }

        /// <summary>
        /// Computed on every read from ApiCompanyID and MethodID. The setter does nothing. It is
        /// 0, no group, when the lookup returns null, which happens when the company matches none
        /// of the packages below.
        /// </summary>
        public ApiMethodGroup MethodGroup { get => GetMethodGroupIDByMethodID(this.ApiCompanyID,this.MethodID).GetValueOrDefault(); private set { } }
        /// <summary>
        /// MethodID values repeat across packages (for example, 1 is both
        /// HamkaranMethod.RegisterPart and NornevelMethod.GetAllProductInfo), so it only has meaning
        /// together with ApiCompanyID.
        /// </summary>
        public int MethodID { get; set; }
        public string MethodName { get; set; }
        /// <summary>
        /// Holds the method's optional parameters, keyed by parameter name; each value tells
        /// whether the parameter is active and required, and gives its default.
        /// </summary>
        public Dictionary<string, ApiMethodDescrib> OptionalParameter { get; set; }

        /// <summary>
        /// Keyed by int purpose values such as ApiUseFor.AddGoodCode or
        /// ApiMethodPermission.PermissionRegister; both equal 1, so a key alone does not tell which
        /// enum it came from.
        /// </summary>
        public Dictionary<int, Boolean> UseFor { get; set; }


        /// <summary>
        /// Settings grouped by an int key, each group a map of string names to string values;
        /// nothing in this class ties these keys to the keys of UseFor.
        /// </summary>
        public Dictionary<int, Dictionary<string, string>> UseForConfig { get; set; }

        /// <summary>
        /// Maps a (company, method) pair to a group. The company blocks are separate ifs, but each
        /// one either returns or throws inside its switch, so at most one block runs. For a matched
        /// company, any method ID without a case throws, and callers get that exception through the
        /// MethodGroup getter. For example, Hesabfa with ID 6 (HesabfaMethod.person_getpersons) has
        /// no case and throws.
        /// </summary>
        private ApiMethodGroup? GetMethodGroupIDByMethodID(int apiCompanyID, int methodID)
        {
#region بخش هماکاران
            if (apiCompanyID==(int)CompanyOfApi.Hamkaran )
            {
                switch (methodID)
                {
                    case (int)HamkaranMethod.RegisterPart: return ApiMethodGroup.Other;
                    case (int)HamkaranMethod.RegisterVoucher: return ApiMethodGroup.Doc;
                    // Alias names share these numbers, so
                    // HamkaranMethod.RegisterInventoryVoucher_V2, which equals
                    // InsertInventoryVoucher_V2 (5), also lands here and gives Doc.
                    case (int)HamkaranMethod.InsertInventoryVoucher_V2: return ApiMethodGroup.Doc;
                    case (int)HamkaranMethod.GenerateParty: return ApiMethodGroup.Other;
                    case (int)HamkaranMethod.GeneratePartyDl: return ApiMethodGroup.Other;
                    case (int)HamkaranMethod.InsertInventoryVoucher_Hamkaran: return ApiMethodGroup.Doc;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");

                }
            }
#endregion

#region بخش حسابفا

            if (apiCompanyID == (int)CompanyOfApi.Hesabfa)
            {
                switch (methodID)
                {
                    case (int)HesabfaMethod.invoice_getinvoices: return ApiMethodGroup.Other;
                    case (int)HesabfaMethod.invoice_save: return ApiMethodGroup.Doc;
                    case (int)HesabfaMethod.item_getitems: return ApiMethodGroup.Other;
                    case (int)HesabfaMethod.contact_getcontacts: return ApiMethodGroup.Other;
                    case (int)HesabfaMethod.invoice_SaveWarehouseReceipt: return ApiMethodGroup.Doc;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");
                }
            }

#endregion

#region بخش سپیدار ركورد
            // NornevelRecord IDs start at 100, so they never overlap NornevelMethod IDs.
            if (apiCompanyID == (int)CompanyOfApi.NornevelRecord)
            {
                // These cases use NornevelRdMethod, so method 100 gives Other for NornevelRecord.
                // For the Nornevel company, ID 100 matches no case and throws.
                switch (methodID)
                {
                    case (int)NornevelRdMethod.GetAllProductInfo: return ApiMethodGroup.Other;
                    case (int)NornevelRdMethod.GetAllCustomerInfo: return ApiMethodGroup.Other;
                    case (int)NornevelRdMethod.InsertInventoryReceipt: return ApiMethodGroup.Doc;
                    case (int)NornevelRdMethod.InsertInventoryDelivery: return ApiMethodGroup.Doc;
                    case (int)NornevelRdMethod.InsertInvoiceInventoryDelivery: return ApiMethodGroup.Doc;
                    case (int)NornevelRdMethod.InsertInventoryTransport: return ApiMethodGroup.Doc;
                    case (int)NornevelRdMethod.ViewData: return ApiMethodGroup.Other;
                    case (int)NornevelRdMethod.SendData: return ApiMethodGroup.Doc;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");
                }
            }
#endregion

#region بخش نگشت
            if (apiCompanyID == (int)CompanyOfApi.Negasht)
            {
                switch (methodID)
                {
                    case (int)NegashtMethod.AddWarehouseTransaction: return ApiMethodGroup.Doc;
                    case (int)NegashtMethod.GetWarehouseList: return ApiMethodGroup.Other;
                    case (int)NegashtMethod.AddDocToSanad: return ApiMethodGroup.Doc;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");


                }
            }
#endregion

#region بخش سپیدار
            if (apiCompanyID == (int)CompanyOfApi.Nornevel)
            {
                // NornevelMethod IDs 1 and 2 give Other, and IDs 3 to 5 give Doc.
                switch (methodID)
                {
                    case (int)NornevelMethod.InsertInventoryDelivery: return ApiMethodGroup.Doc;
                    case (int)NornevelMethod.InsertInvoiceInventoryDelivery: return ApiMethodGroup.Doc;
                    case (int)NornevelMethod.InsertInventoryReceipt: return ApiMethodGroup.Doc;
                    case (int)NornevelMethod.GetAllProductInfo: return ApiMethodGroup.Other;
                    case (int)NornevelMethod.GetAllCustomerInfo: return ApiMethodGroup.Other;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");

                }
            }
#endregion

#region بخش تدبیر
            if (apiCompanyID == (int)CompanyOfApi.Tadbir)
            {


                // The alias names in TadbirMethod carry the same numbers, so they need no cases of
                // their own: WarehouseReceipt equals ApproveResid (4) and gives Doc, and
                // GetAllCustomer equals GetCustomerInfo (2) and gives Other.
                switch (methodID)
                {

                    case (int)TadbirMethod.GetCustomerInfo: return ApiMethodGroup.Other;
                    case (int)TadbirMethod.ListGoodCodeWithLevel: return ApiMethodGroup.Other;
                    case (int)TadbirMethod.InitializeResid: return ApiMethodGroup.Doc;
                    case (int)TadbirMethod.ApproveResid: return ApiMethodGroup.Doc;
                    case (int)TadbirMethod.InitializeHavale : return ApiMethodGroup.Doc;
                    case (int)TadbirMethod.ApproveHavale: return ApiMethodGroup.Doc;
                    case (int)TadbirMethod.GetAllPermission: return ApiMethodGroup.Other;
                    case (int)TadbirMethod.InitializeBargasht: return ApiMethodGroup.Doc;
                    case (int)TadbirMethod.ApproveBargasht: return ApiMethodGroup.Doc;
                    case (int)TadbirMethod.InitializeMovement: return ApiMethodGroup.Doc;
                    case (int)TadbirMethod.ApproveMovement: return ApiMethodGroup.Doc;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");

                }
            }
#endregion

#region بخش پارسی گاس


            if (apiCompanyID == (int)CompanyOfApi.Parsigas)
            {
                switch (methodID)
                {
                    // Parsigas is resolved through Vasta_PridaTixMethod.
                    case (int)Vasta_PridaTixMethod.SaveInventoryDocument: return ApiMethodGroup.Doc;
                    case (int)Vasta_PridaTixMethod.Confirmation: return ApiMethodGroup.Doc;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");

                }

            }
#endregion

#region  بخش سون پرو


            // The trailing else belongs to this if alone. Control reaches it only when the company
            // matched none of the blocks, because every earlier block has already returned or
            // thrown, and it then yields null.
            if (apiCompanyID == (int)CompanyOfApi.SevenPro)
            {
                switch (methodID)
                {
                    case (int)SevenProMethod.GetAllParts: return ApiMethodGroup.Other;
                    case (int)SevenProMethod.GetProviders: return ApiMethodGroup.Other;
                    case (int)SevenProMethod.SetDraftComplete: return ApiMethodGroup.Doc;
                    default:
                        throw new Exception("نام تابع جدید API تعریف نشده است\n class name:ApiCompanyMethod   Function:GetMethodGroupIDByMethodID");

                }

            }
#endregion

            else
                return null;
        }



    }
    /// <summary>
    /// Flat counterpart of ApiCompanyMethod: its three dictionaries appear as single strings and it
    /// has no MethodGroup, so reading it needs no company lookup and cannot throw.
    /// </summary>
    public class ApiCompanyMethodForBulk
    {
        public int ID { get; set; }
        public int ApiCompanyID { get; set; }
        public int MethodID { get; set; }
        public string OptionalParameter { get; set; }
        public string UseFor { get; set; }
        public string UseForConfig { get; set; }
    }

    public class ApiMethodDescrib
    {

        /// <summary>
        /// The protected setter lets only derived types, such as PrivateMethodDescrib, mark a
        /// parameter required; a plain ApiMethodDescrib always reads false.
        /// </summary>
        public bool IsRequired { get;protected set; }
        public bool IsActive{get;set;}

        public string DefaultValue { get; set; }
    }
}
