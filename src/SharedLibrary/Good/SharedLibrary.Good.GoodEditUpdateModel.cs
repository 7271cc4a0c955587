/*
 * Update payload for one good: property ID and value pairs, an optional warehouse line ID, a
 * barcode, the user ID and a list of multi-value entries.
 */
using System.Collections.Generic;

namespace SharedLibrary.Good
{
    public class GoodEditUpdateModel
    {
        public int GoodID { get; set; }
        public List<PropertyIDValueView> PropIDValues { get; set; }
        public int? WarehouseInOutLineID { get; set; }
        public string Barcode { get; set; }
        public int UserID { get; set; }
        public List<GoodMultiTypesValueEditGoodModel> GoodMultiTypesValue { get; set; }        
    }

    public class GoodMultiTypesValueEditGoodModel
    {
        public int? ID { get; set; }
        public int PropID { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Links to one nested entry of the same type, forming a chain that ends where Child is
        /// null.
        /// </summary>
        public GoodMultiTypesValueEditGoodModel Child { get; set; }

    }
}
