/*
 * Translates BarcodeType values into their BarcodeType_Sql counterparts.
 */
using System;

namespace SharedLibrary.Enum
{
    public class MapToBarcodeType_Sql
    {
        public static BarcodeType_Sql Map(BarcodeType barcodeType)
        {
            switch (barcodeType)
            {
                case BarcodeType.Barcode:
                    return BarcodeType_Sql.Barcode;
                case BarcodeType.GoodPallet:
                    // The target member is spelled Goodpallet, unlike GoodPallet on the source
                    // type.
                    return BarcodeType_Sql.Goodpallet;
                case BarcodeType.ProPallet:
                    return BarcodeType_Sql.ProPallet;
                // Any other value, including an undefined integer cast to BarcodeType, throws
                // NotImplementedException instead of returning a default.
                default:
                    throw new NotImplementedException("MapBarcodeTypeToBarcodeType_Sql");


            }
        }
    }
}
