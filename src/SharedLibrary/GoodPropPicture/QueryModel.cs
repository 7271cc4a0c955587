/*
 * Holds three optional keys, each null when unset, plus a boolean WithBigImage flag.
 */
using System;

namespace SharedLibrary.GoodPropPicture
{
    public class QueryModel
    {
        public Guid? ID { get; set; }
        public int? PropID { get; set; }
        public int? GoodID { get; set; }
        public bool WithBigImage { get; set; }
    }
}
