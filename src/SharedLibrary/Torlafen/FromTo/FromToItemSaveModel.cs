/*
 * Save form of a FromTo item in which every field, including IDs and flags, is a string. Each
 * value has to be parsed before it can fill the typed FromToItem.
 */
namespace SharedLibrary.Torlafen.FromTo
{
    public class FromToItemSaveModel
    {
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
}
