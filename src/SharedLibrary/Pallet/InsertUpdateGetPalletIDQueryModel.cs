/*
 * Carries product and user ids, a pallet serial, an optional weight, and optional ParentID and
 * ParentGoodCodeID values that may be left null.
 */
namespace SharedLibrary.Pallet
{
    public class InsertUpdateGetPalletIDQueryModel
    {
        public int ProductID { get; set; }

        public string PalletSerial { get; set; }

        public decimal? PalletWeight { get; set; }

        public int? ParentID { get; set; }

        public int UserID { get; set; }

        public int? ParentGoodCodeID { get; set; }
    }
}
