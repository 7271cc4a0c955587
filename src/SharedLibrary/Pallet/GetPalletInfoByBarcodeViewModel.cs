/*
 * Holds one pallet's details: its serial, optional weight and parent, level, creator and creation
 * time, optional status, material and type IDs, and level names. ParentID is nullable, so a pallet
 * may have no parent. Abbreviation is a single char here, while PalletModel stores it as a string.
 */
using System;

namespace SharedLibrary.Pallet
{
    public class GetPalletInfoByBarcodeViewModel
    {
        public int PaletID { get; set; }

        public string PaletSerial { get; set; }

        public float? PaletWeight { get; set; }

        public int? ParentID { get; set; }

        public int PaletLevelID { get; set; }

        public int UserID { get; set; }

        public DateTime CreateDateTime { get; set; }

        public int? PaletStatusId { get; set; }

        public int? PaletMaterialId { get; set; }

        public int? PaletTypeId { get; set; }

        public bool IsPrimaryPalletizing { get; set; }

        public string PaletLevelName { get; set; }

        public string PaletLevelNameEng { get; set; }

        public char Abbreviation { get; set; }

        public bool? IsFixed { get; set; }
    }
}
