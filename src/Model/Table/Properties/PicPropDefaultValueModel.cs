/*
 * Holds a picture property's default image as raw bytes, in original and thumbnail forms.
 */
namespace Model.Table.Properties
{
    public class PicPropDefaultValueModel
    {
        public byte[] OriginalImage { get; set; }
        public byte[] ThumbnailImage { get; set; }
    }
}
