/*
 * Two object-permission queries with string fields. One is scoped by product; the other uses only
 * user and object name. Both carry a ClientConnectionId.
 */
namespace SharedLibrary.ObjectUser
{
    public class GetObjectPermissionModel
    {
        public string UserID { get; set; }
        public string ProductID { get; set; }
        public string ObjectNameEng { get; set; }

        public string ClientConnectionId { get; set; }
    }
    public class GetObjectPermissionByUserIDObjectNameEngModel
    {
        public string UserID { get; set; }
        public string ObjectNameEng { get; set; }
        public string ClientConnectionId { get; set; }
    }
}
