/*
 * Pairs an array of GoodID values with a list of PictureData entries, each holding a Guid, a
 * PropertiesID and two raw byte arrays.
 */
using System.Collections.Generic;

namespace SharedLibrary.GoodPropPicture
{
    public class SaveModel
    {
        public int[] GoodID { get; set; }
        public List<PictureData> PictureDatas { get; set; }
    }


    public class PictureData
    {
        public System.Guid ID { get; set; }
        public int PropertiesID { get; set; }
        public byte[] Image { get; set; }
        public byte[] Thumbnail { get; set; }
    }
}
