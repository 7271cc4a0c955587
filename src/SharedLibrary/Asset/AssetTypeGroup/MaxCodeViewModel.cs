/*
 * Wraps a single code value, held as a long rather than an int.
 */
namespace SharedLibrary.Asset.AssetTypeGroup
{
    public class MaxCodeViewModel
    {
        public long Code { get; set; }
    }
}
