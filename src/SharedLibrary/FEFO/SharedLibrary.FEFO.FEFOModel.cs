/*
 * Three data holders for an FEFO check. FEFOModel carries the request fields,
 * GetGoodDataForCheckFEFOStatusQueryModel maps an optional integer barcode type onto the
 * BarcodeType_Sql enum, and GetGoodDataForCheckFEFOStatusViewModel holds an integer good code ID,
 * a DateTime FEFOCheck and a string FEFOShow.
 */
using System;
using SharedLibrary.Enum;

namespace SharedLibrary.FEFO
{
    public class FEFOModel
    {
        public int? PeriodID { get; set; }
        public int? IsGoodType { get; set; }
        /// <summary>
        /// GoodCodeID is a string here, while the view model's GoodCodeID is an int.
        /// </summary>
        public string GoodCodeID { get; set; }
        public string SerialOrPallet { get; set; }
        public string FEFOCHK { get; set; }
        public string FEFOShow { get; set; }
        public int? WarehouseInOutID { get; set; }
        public bool IsDelete { get; set; }
    }

    public class GetGoodDataForCheckFEFOStatusQueryModel
    {
        /// <summary>
        /// Leaves BarcodeType at the enum's default value, the member whose value is zero.
        /// </summary>
        public GetGoodDataForCheckFEFOStatusQueryModel() { }

        /// <summary>
        /// Maps the raw code: null gives Barcode, 0 ProPallet, 1 Goodpallet and 2 Serial, so
        /// passing 2 sets BarcodeType to Serial.
        /// </summary>
        public GetGoodDataForCheckFEFOStatusQueryModel(int? barcodeType)
        {
            // Any other value, such as 3 or -1, throws NotImplementedException before BarcodeType
            // is assigned, so callers may pass only null or 0 to 2.
            BarcodeType_Sql barcodeType_Sql = barcodeType switch
            {
                null => BarcodeType_Sql.Barcode,
                0 => BarcodeType_Sql.ProPallet,
                1 => BarcodeType_Sql.Goodpallet,
                2 => BarcodeType_Sql.Serial,
                _ => throw new NotImplementedException("Barcode Type!"),
            };
            BarcodeType = barcodeType_Sql;
        }

        public BarcodeType_Sql BarcodeType { get; set; }
        public string SerialORPallet { get; set; }
        public string FEFOCHK { get; set; }
        public string FEFOShow { get; set; }
    }

    public class GetGoodDataForCheckFEFOStatusViewModel
    {
        public int GoodCodeID { get; set; }
        public DateTime FEFOCheck { get; set; }
        public string FEFOShow { get; set; }
    }
}
