namespace SharedLibrary.Enum
{
    public enum PermissionFormType
    {
        /// <summary>
        /// Null is -100, not 0, so default(PermissionFormType) is also undefined; Null marks no
        /// form explicitly.
        /// </summary>
        Null = -100,

        Exit = 1,
        Receipt = 2,
        Move = 3,
        Produce = 4,
        ExitStuff = 5,
        ReciptStuff = 6,
        MoveStuff = 7,
        Midlevel = 8,
        TopLevel = 9,
        OnlineOrder = 10,
        StuffMidLevel = 11,
        StuffTopLevel = 12,
        ReceptPermission = ReciptStuff, MovePermission = MoveStuff, ExitPermissionTopLevel = TopLevel,
        // Other names some callers use
        ReceiptForm = Receipt, ExitForm = Exit, ProductionReceiptForm = Produce, StuffPermission_Input = ReciptStuff, StuffPermission_Output = ExitStuff, StuffPermission_Transfer = MoveStuff,
        Distribution = 13, Good = 14, HavaleKharji = 15, HavaleDakheli = 16, PermanentHavaleKharji = 17, PermanentHavaleDakheli = 18, FactorFroosh = 19, FactorKharid = 20,
        RahkaehEtebari = 21, Standby = 22, RealDocNotExists = 23, CheqDoc2 = 24, StuffReturnPermissionForm = 25,
        // Other names the permission reports use
        Removal = Exit, ProductionRequest = Produce, PermissionGood = Exit, RecipitPermissionGood = Receipt, PermissionGoodService = OnlineOrder,
        ConsumablePermissionGood = ExitStuff, ConsumableReceiptPermissionGood = ReciptStuff, ConsumableTransferStuff = MoveStuff,
        PermissionDepartment = 26, FeezibilityUseableFormType = 27, ConsumableTransferWorkshopPermission = 28,
        // More names that other callers use
        OutputFromProduction = Produce, Packing = 29, Labeling = 30,
        // Other names the users and user-permission screens use
        Received = Receipt, ExitPermissionToplevel = TopLevel, Product = Produce, StuffExit = ExitStuff, StuffRecipt = ReciptStuff, PG_Production = Produce, RSL_PardazeshBack = 32,
        // The goods request screen
        Request = 31,
        // Other names the permission form's pieces use
        Export = Exit, Import = Receipt, TransferInCommand = Move, PermissionEntryFPermissionExit = 32,
        GiveGood = Exit, Buy = Receipt, Production = Produce, Additional = 33, BuildProduct = 34,
        ExitWithDOC = Exit, EntrWithDoc = Receipt, Displacement = Move, OnlineCart = OnlineOrder, ExitWithoutDoc = 35, EntrWithoutDoc = 36,
        DisplacementFromSupplies = 37, DoorLOAD = 38, DoorUNLOAD = 39, Consolidation = 40, Decomposition = 41,
        PermissionOut = Exit, PermissionIn = Receipt, PermissionGeneral = Move, SaleDocument = Consolidation, Permission = Exit, Sale = Exit,
        // Other names the warehouse document screens use
        All = Null, WarehouseReceipt = Receipt, WarehouseSending = Exit, Inventory = Move,
        // The names the stuff document screen uses
        INV_WAREHOUSE_DEL_STUFF = ExitStuff, INV_WAREHOUSE_RET_STUFF = ReciptStuff, StuffInputPermission = ReciptStuff, StuffOutputPermission = ExitStuff,
        // The stuff browser
        FrmOrderList = 32, PartialOrderWrite = 33,
        // Other names the supplies screen uses (waste: the stuff stores' documents)
        WasteExit = ExitStuff, WasteImport = ReciptStuff
    }
}
