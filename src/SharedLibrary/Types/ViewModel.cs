/*
 * Typed row for a type, with integer IDs, a nullable ParentID and bool flags. The image is stored
 * as raw bytes in TypesImage, which may be null.
 */
using System.Web;

namespace SharedLibrary.Types
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Code { get; set; }
        public int PropID { get; set; }
        public int? ParentID { get; set; }
        public bool Visible { get; set; }
        public byte[] TypesImage { get; set; }
        public bool IsExist1 { get; set; }

        public string StrSubject { get; set; }
    }
}
