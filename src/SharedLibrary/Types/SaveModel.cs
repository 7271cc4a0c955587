/*
 * Type save input in which every field except ParentID is a string, including the image and the
 * Visible and IsExist1 flags. ViewModel types these same fields as byte[] and bool.
 */
namespace SharedLibrary.Types
{
    public class SaveModel
    {
        public string ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string PropID { get; set; }
        public string Visible { get; set; }
        public string IsExist1 { get; set; }
        public int? ParentID { get; set; }
        public string TypesImage { get; set; }
        public string StrSubject { get; set; }
    }
}
