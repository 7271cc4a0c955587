using SharedLibrary.Enum;

namespace Model.Table.ApiCompanyModel
{
    /// <summary>
    /// Explicit values 1 and 2, so 0 is neither group.
    /// </summary>
    public enum ApiMethodGroup
    {
        Doc=1,
        Other=2,
        // The name the warehouse screens use for the document group
        Warehouse = Doc,
        Document = Doc,
        // The name the stuff document list uses for it
        StuffDoc = Doc, WarhouseDocument = Doc,
        // The names the permission form uses for its sync methods
        Permission = Other, Stock = Other,
        // The names the warehouse document screens use for a single document and a voucher
        Single = Doc, Voucher = Doc,
        // The name the good code screen uses for the lookup group (RegisterPart, GetAllProductInfo, GetAllParts ...)
        GoodCode = Other
    }
    /// <summary>
    /// What an "other" method is used for (the keys of ApiCompanyMethod.UseFor).
    /// </summary>
    public enum ApiUseFor
    {
        AddGoodCode = 1
    }
    /// <summary>
    /// The UseFor key the permission form looks for in a permission sync method.
    /// </summary>
    public enum ApiMethodPermission
    {
        PermissionRegister = 1
    }
    public enum HamkaranMethod
    {
        RegisterPart =1,
        RegisterVoucher = 2,
        GenerateParty = 3,
        GeneratePartyDl = 4,
        InsertInventoryVoucher_V2=5,
        InsertInventoryVoucher_Hamkaran = 6,
        // The name the warehouse document screen uses
        RegisterInventoryVoucher_V2 = InsertInventoryVoucher_V2
    }
    public enum NornevelMethod
    {
        GetAllProductInfo = 1,
        GetAllCustomerInfo = 2,
        InsertInventoryReceipt = 3,
        InsertInventoryDelivery = 4,
        InsertInvoiceInventoryDelivery=5

    }
    public enum NornevelRdMethod
    {
        /// <summary>
        /// Starts at 100 to keep these values apart from NornevelMethod.
        /// </summary>
        GetAllProductInfo = 100,
        GetAllCustomerInfo = 101,
        InsertInventoryReceipt = 102,
        InsertInventoryDelivery = 103,
        InsertInvoiceInventoryDelivery = 104,
        InsertInventoryTransport = 105,
        // Methods the company classes add, without a counterpart here
        ViewData = 106, SendData = 107
    }
    public enum NegashtMethod
    {
        AddWarehouseTransaction = 1,
        GetWarehouseList = 2,
        // A method the company classes add, without a counterpart here
        AddDocToSanad = 3
    }

    /// <summary>
    /// Implicit values from 1 give item_getitems=1 up to invoice_save=5. Inserting or reordering
    /// members changes stored IDs.
    /// </summary>
    public enum HesabfaMethod
    {
        item_getitems = 1,
        invoice_getinvoices,
        contact_getcontacts,
        invoice_SaveWarehouseReceipt,
        invoice_save,
        // Other names the callers use
        person_getpersons = 6, invoice_save_warehouse_receipt = 7
    }
    /// <summary>
    /// Implicit values run from InitializeResid=1 to ApproveMovement=11. Only append new members at
    /// the end.
    /// </summary>
    public enum TadbirMethod
    {
        InitializeResid = 1,
        GetCustomerInfo,
        ListGoodCodeWithLevel,
        ApproveResid,
        InitializeHavale,
        ApproveHavale,
        GetAllPermission,
        InitializeBargasht,
        ApproveBargasht,
        InitializeMovement,
        ApproveMovement,
        // The names the Tadbir class uses for the same methods (it writes them with nameof)
        InitializeWarehouseInOutForTadbir = InitializeResid, ApproveWarehouseInOutForTadbir = ApproveResid, InitializeWarehouseInOutForTadbir_Out = InitializeHavale, ApproveWarehouseInOutForTadbir_Out = ApproveHavale,
        InitializeWarehouseInOutForTadbir_Return = InitializeBargasht, ApproveWarehouseInOutForTadbir_Return = ApproveBargasht, InitializeWarehouseInOutForTadbir_Move = InitializeMovement, ApproveWarehouseInOutForTadbir_Move = ApproveMovement,
        GetAllCustomer = GetCustomerInfo, GetAllGoodCodeWithLevel = ListGoodCodeWithLevel, GetAllPermissionStuffWarehouseInOut = GetAllPermission,
        // The names the stuff document list uses for the approve step of each mode it sends
        WarehouseReceipt = ApproveResid, WarehouseReceiptRollback = ApproveHavale, WarehouseTransfer = ApproveMovement, WarehouseTransport = ApproveBargasht
    }
    public enum Vasta_PridaTixMethod
    {
        SaveInventoryDocument =1,
        Confirmation=2,
    }
    public enum SevenProMethod
    {
        GetAllParts=1,
        GetProviders=2,
        SetDraftComplete=3
    }
}
