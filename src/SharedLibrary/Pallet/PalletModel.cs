/*
 * Defines a pallet level for a product, with names, a string abbreviation and an IsFixed flag that
 * starts false.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.Pallet
{
    public class PalletModel
    {
        public int PaletLevelID { get; set; }
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Abbreviation { get; set; }
        public bool IsFixed { get; set; } = false;
    }
}
