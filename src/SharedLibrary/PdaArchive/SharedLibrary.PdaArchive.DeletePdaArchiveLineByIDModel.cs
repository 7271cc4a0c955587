/*
 * The line ID is held as a string, and IsGoodPallet, despite its name, is a BarcodeType_Sql enum
 * value rather than a bool.
 */
using System;

namespace SharedLibrary.PdaArchive
{
    public class DeletePdaArchiveLineByIDQueryModel
    {
        public string PdaArchiveLineID { get; set; }
        public string PaletBarcode { get; set; }
        public Enum.BarcodeType_Sql IsGoodPallet { get; set; }
        public int PdaArchiveID { get; set; }
    }
}
