/*
 * Describes a pallet with its ids, serial, nullable weight and creation time, plus status,
 * material, type and level names and a char Abbreviation.
 */
using System;

namespace SharedLibrary.Pallet
{
    public class PalletStableViewModel
    {
        public int PaletID { get; set; }

        public int ProductID { get; set; }

        public string PaletSerial { get; set; }

        /// <summary>
        /// This is a float? here, while PalletViewModel uses decimal?, so copying a weight between
        /// the two needs a conversion.
        /// </summary>
        public float? PaletWeight { get; set; }

        public int? ParentID { get; set; }

        public int? PaletLevelID { get; set; }

        public int UserID { get; set; }

        public DateTime CreateDateTime { get; set; }

        public int? PaletStatusId { get; set; }

        public int? PaletMaterialId { get; set; }

        public int? PaletTypeId { get; set; }

        public string PaletStatusName { get; set; }

        public string PaletMaterialName { get; set; }

        public string PaletTypeName { get; set; }

        public string PaletLevelName { get; set; }

        /// <summary>
        /// Being a char, it defaults to the null character when unset.
        /// </summary>
        public char Abbreviation { get; set; }
    }
}
