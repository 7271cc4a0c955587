/*
 * Read-side row with integer role and doc type IDs plus their titles and a role code as strings.
 */
namespace SharedLibrary.DocTypeXRole
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int RoleID { get; set; }
        public int DocTypeID { get; set; }
        public string DocTypeTitle { get; set; }
        public string RoleTitle { get; set; }
        public string RoleCode { get; set; }
    }
}
