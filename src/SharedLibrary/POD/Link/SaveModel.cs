/*
 * Holds a ParentID and ChildID pair, with a nullable ID that may be left null.
 */
namespace SharedLibrary.POD.Link
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int ParentID { get; set; }
        public int ChildID { get; set; }
    }
}
