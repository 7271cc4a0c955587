/*
 * All five fields are strings, including the three ID fields that ViewModel types as int or int?.
 */
namespace SharedLibrary.StuffGroup
{
    public class SaveModel
    {
        public string StuffGroupID { get; set; }
        public string StuffGroupName { get; set; }
        public string StuffGroupCode { get; set; }
        public string GoodCodeTypeID { get; set; }
        public string ParentID { get; set; }
    }
}
