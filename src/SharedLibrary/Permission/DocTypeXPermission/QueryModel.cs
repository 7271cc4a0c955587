/*
 * Holds three optional ids, any of which may be left null.
 */
namespace SharedLibrary.Permission.DocTypeXPermission
{
    public class QueryModel
    {
        public int? ID { get; set; }

        public int? PermissionID { get; set; }

        public int? DocTypeID { get; set; }
    }
}
