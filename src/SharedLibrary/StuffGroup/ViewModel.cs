/*
 * A group with its ID, name and code, nullable ParentID and GoodCodeTypesID values, type names in
 * TypeName and TypeNameEng, and a DisplayMember string.
 */
namespace SharedLibrary.StuffGroup
{
    public class ViewModel
    {
        public int StuffGroupID { get; set; }
        public string StuffGroupName { get; set; }
        public string StuffGroupCode { get; set; }
        public int? ParentID { get; set; }
        public int? GoodCodeTypesID { get; set; }
        public string TypeName { get; set; }
        public string TypeNameEng { get; set; }
        public string DisplayMember { get; set; }

    }
}
