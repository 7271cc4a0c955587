/*
 * Names one record by its ID and its BarcodeType_Sql kind.
 */
namespace SharedLibrary.Pallet
{
    public class SetPalletToNullSaveModel
    {
        public int ID { get; set; }

        public Enum.BarcodeType_Sql BarcodeType { get; set; }
    }
}
