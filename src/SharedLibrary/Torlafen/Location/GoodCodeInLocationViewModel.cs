/*
 * Sealed pair of a good code and its name.
 */
namespace SharedLibrary.Torlafen.Location
{
    public sealed class GoodCodeInLocationViewModel
    {
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
    }
}
