/*
 * A flat picture row with a Guid ID, two int keys, and the image and thumbnail as raw bytes.
 */
using System;

namespace SharedLibrary.GoodPropPicture
{
    public class ViewModel
    {
        public Guid ID { get; set; }
        public int PropID { get; set; }
        public int GoodID { get; set; }
        public byte[] GoodPropImage { get; set; }
        public byte[] Thumbnail { get; set; }


    }
}
