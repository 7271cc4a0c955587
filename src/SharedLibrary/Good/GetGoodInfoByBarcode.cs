/*
 * Input for a good-info lookup by product and a Barcodes string, plus two result rows: a property
 * name-value pair and an ID-name pair, each with an optional ordering number.
 */
using System;

namespace SharedLibrary.Good
{
    public class GetGoodInfoByBarcode
    {
        public int ProductID { get; set; }
        public string Barcodes { get; set; }
    }

    public class GoodInfo
    {
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public Int32? PropertyOrder { get; set; }
    }

    public class ItemsOrderRow
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public Int32? Row { get; set; }
    }
}
