/*
 * One FromTo item: its props ID, value, zip code, default and visible flags, and optional state,
 * county-city and city IDs with their names. The FromToItem namespace has a separate class with
 * the same members.
 */
namespace SharedLibrary.Torlafen.FromTo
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
