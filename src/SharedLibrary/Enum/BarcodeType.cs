/*
 * The two barcode enums number the same kinds differently. BarcodeType has Barcode 0 and ProPallet
 * 2, while BarcodeType_Sql has Barcode -1 and ProPallet 0. Casting BarcodeType.Barcode to
 * BarcodeType_Sql therefore gives ProPallet, so values must be mapped by name.
 */
using System;

namespace SharedLibrary.Enum
{
    public enum BarcodeType
    {
        Barcode = 0,
        GoodPallet = 1,
        ProPallet = 2
    }

    public enum BarcodeType_Sql
    {
        None = -100,
        
        Barcode = -1,
        ProPallet=0,
        Goodpallet=1,
        Serial         = 2,
        Barcodes       = 3,
        Serials        = 4,
        GoodIDs        = 5,
        // Other names the warehouse document screens use
        BarcodeData = Barcode, String = Serial, Tracking = Serial, StringList = Serials, IAWarehouseService = Barcodes, PalletData = Goodpallet, PalletFromTo = ProPallet
    }
}
