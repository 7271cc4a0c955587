/*
 * Has the same members as the FromToItem class in the FromTo namespace but is a distinct type, so
 * one cannot be assigned to the other without copying each field. The state, county-city and city
 * IDs are nullable, each paired with a name string.
 */
namespace SharedLibrary.Torlafen.FromToItem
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
}
