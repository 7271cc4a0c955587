/*
 * Returns a link as both IDs plus a name for each side, the parent's held in ParnetName.
 */
namespace SharedLibrary.POD.Link
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string ParnetName { get; set; }
        public int ChildID { get; set; }
        public string ChildName { get; set; }
    }
}
