/*
 * Pairs a numeric ID with raw image bytes for one image.
 */
namespace SharedLibrary.Asset.Asset
{
    public class GetImageViewModel
    {

        public int ID { get; set; }
        public byte[] Img { get; set; }

    }
}
