/*
 * A typed save shape for one item, with int IDs and bools and only CityID nullable, unlike the
 * all-string class of the same name under SharedLibrary.FromTo.
 */
namespace SharedLibrary.FromToProperties
{
    public class FromToItemSaveModel
    {
        public int ID { get; set; }
        public int FromToPropsID { get; set; }
        public int FromToID { get; set; }
        public string Value { get; set; }
        public int? CityID { get; set; }
        public bool IsDefault { get; set; }
        public bool IsVisible { get; set; }
    }
}
