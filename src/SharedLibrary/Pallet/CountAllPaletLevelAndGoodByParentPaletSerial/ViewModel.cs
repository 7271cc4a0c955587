/*
 * Holds one count row, labeled by a Type string and a Level number.
 */
namespace SharedLibrary.Pallet.CountAllPaletLevelAndGoodByParentPaletSerial
{
    public class ViewModel
    {
        public string Type { get; set; }
        public int Level { get; set; }
        public int Count { get; set; }
    }
}
