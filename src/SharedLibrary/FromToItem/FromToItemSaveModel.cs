/*
 * Holds the fields for saving one item: its ID, two owning IDs, a string Value, a nullable city
 * and two flags.
 */
namespace SharedLibrary.FromToItem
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
