/*
 * Takes one PaletSerial string as the whole query input.
 */
namespace SharedLibrary.Pallet.CountAllPaletLevelAndGoodByParentPaletSerial
{
    public class QueryModel
    {
        public string PaletSerial { get; set; }
    }
}
