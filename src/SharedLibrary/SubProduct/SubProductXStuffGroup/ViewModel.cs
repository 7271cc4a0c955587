/*
 * Stuff group row for a sub product, with a nullable link ID and ParentID, text info and an
 * IsCheck flag.
 */
namespace SharedLibrary.SubProduct.SubProductXStuffGroup
{
    public class ViewModel
    {
        public int? ID { get; set; }
        public int StuffGroupID { get; set; }
        public int? ParentID { get; set; }
        public string StuffGroupInfo { get; set; }
        public bool IsCheck { get; set; }
    }
}
