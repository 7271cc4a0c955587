/*
 * Node of a location tree for saving; every field, including ID and ParentID, is a string.
 */
namespace SharedLibrary.Asset.Location
{
    public class LocationTreeSaveModel
    {
        public string ID { get; set; }
        public string LocationName { get; set; }
        public string LocationCode { get; set; }
        public string ParentID { get; set; }
    }
}
