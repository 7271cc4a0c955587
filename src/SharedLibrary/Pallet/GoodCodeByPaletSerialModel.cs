/*
 * Wraps a single PaletSerial string, which stays null until it is set.
 */
namespace SharedLibrary.Pallet
{
    public class GoodCodeByPaletSerialModel
    {
        public string PaletSerial { get; set; }
    }
}
