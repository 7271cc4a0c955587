/*
 * Holds a pallet's ids, serial, decimal weight and creation time, plus its status, material and
 * type ids, without the name fields that PalletStableViewModel carries.
 */
using System;

namespace SharedLibrary.Pallet
{
    public class PalletViewModel
    {
        public int PaletID { get; set; }

        public int ProductID { get; set; }

        public string PaletSerial { get; set; }

        public decimal? PaletWeight { get; set; }

        public int? ParentID { get; set; }

        public int? PaletLevelID { get; set; }

        public int UserID { get; set; }

        public DateTime CreateDateTime { get; set; }

        public int? PaletStatusId { get; set; }

        public int? PaletMaterialId { get; set; }

        public int? PaletTypeId { get; set; }
    }
}
