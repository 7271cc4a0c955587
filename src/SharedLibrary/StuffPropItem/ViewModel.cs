/*
 * Typed row for a property item, with integer IDs and a bool Visible. GoodCodeID and ParentID are
 * nullable for items that have neither.
 */
using System.Web;

namespace SharedLibrary.StuffPropItem
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int PropID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public bool Visible { get; set; }
        public int? GoodCodeID { get; set; }
        public int? ParentID { get; set; }
    }
}
