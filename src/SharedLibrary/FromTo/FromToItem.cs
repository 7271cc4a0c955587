/*
 * Four property-only classes. FromToItem holds typed values, plus state, county-city and city
 * names beside their nullable IDs. FromToItemSaveModel mirrors its ID and flag fields, but as
 * strings, so each number or bool must be parsed before use. FromToPropertis describes a property
 * by product, type and order. UpdateFromToForFromToItem pairs a FromToID with a field name and a
 * property ID.
 */
namespace SharedLibrary.FromTo
{
    public class FromToItem
    {
        public int ID { get; set; }
        public int FromToPropsID { get; set; }
        public int FromToID { get; set; }
        public string Value { get; set; }
        public string ZipCode { get; set; }
        
        public int? StateID { get; set; }
        public int? CountyCityID { get; set; }
        public int? CityID { get; set; }
        public bool IsDefault { get; set; }
        public bool IsVisible { get; set; }
        public string StateName { get; set; }
        public string CountyCityName { get; set; }
        public string CityName { get; set; }
    }

    public class FromToItemSaveModel
    {
        /// <summary>
        /// Every field here is a string, even ID and the two flags, so an empty or null value
        /// passes without any type check.
        /// </summary>
        public string ID { get; set; }
        public string FromToPropsID { get; set; }
        public string FromToID { get; set; }
        public string Value { get; set; }
        public string ZipCode { get; set; }
        
        public string StateID { get; set; }
        public string CountyCityID { get; set; }
        public string CityID { get; set; }
        public string IsDefault { get; set; }
        public string IsVisible { get; set; }
    }

    public class FromToPropertis
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ProductID { get; set; }
        public int PropType { get; set; }
        public int OrderNo { get; set; }
        public bool IsVisible { get; set; }
    }

    public class UpdateFromToForFromToItem
    {
        public int FromToID { get; set; }
        public string FiledName { get; set; }
        public int PropID { get; set; }
    }
}
