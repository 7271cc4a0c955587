/*
 * Form-permission query: user, product and English form name as strings, plus a
 * ClientConnectionId.
 */
namespace SharedLibrary.ObjectUser
{
    public class GetFormPermissionModel
    {
        public string UserID { get; set; }
        public string ProductID { get; set; }
        public string FormtNameEng { get; set; }

        public string ClientConnectionId { get; set; }
    }
}
