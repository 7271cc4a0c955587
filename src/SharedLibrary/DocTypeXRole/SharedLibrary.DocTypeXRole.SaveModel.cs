/*
 * Both RoleID and DocTypeID are held as strings, unlike the integer IDs in the view model.
 */
namespace SharedLibrary.DocTypeXRole
{
    public class SaveModel
    {
        public string RoleID { get; set; }
        public string DocTypeID { get; set; }
    }
}
