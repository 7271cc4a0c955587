using System;


namespace SharedLibrary.Enum
{
    /// <summary>
    /// Form kinds. Values start at 1.
    /// </summary>
    public enum FormType
    {
        Packing = 1,
        Permission = 2,
        GoodCode = 3,
        WIO_Divide = 4,
        Types = 5,
        // Other names some callers use
        Good = 6, WarehouseInOut = 7, Warehouse_DocsInOut_OtherSide = 8,
        // More names that other callers use
        Type = Types, FixPacking = 9, SubSerialMergePack = 10, Labeling = Packing,
        // The name the permission form uses for production serials
        Production = 11
    }

    /// <summary>
    /// Subject area of a form. Values start at 1.
    /// </summary>
    public enum FormTypeSubject
    {
        Warehouse=1,
        ColorSystem=2,
        StuffWarehouse=3
    }
}
