/*
 * Describes a document type by its codes and names, an action code with its text and a product ID.
 * Flags cover beginning, finishing, return, store replacement, children and permission-only use.
 * RefDocID is a string, and IsCheckRefDoc is a nullable int rather than a flag.
 */
namespace Model.View
{
    public class DocTypeView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public int ActionCode { get; set; }
        public string DocAction { get; set; }
        public int ProductID { get; set; }
        public bool IsBeginer { get; set; }
        public bool IsFinisher { get; set; }
        public bool IsReturn { get; set; }
        public string RefDocID { get; set; }
        public bool IsReplaceStoreWithFromTo { get; set; }
        public bool HavChild { get; set; }
        public int? IsCheckRefDoc { get; set; }
        public bool WithPermissionOnly { get; set; }
    }
}
