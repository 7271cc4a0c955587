/*
 * Holds FEFOCHK and FEFOShow strings with a permission id and an optional period id.
 */
namespace SharedLibrary.Permission
{
    public class GetFEFOListQueryModel
    {
        public string FEFOCHK { get; set; }

        public string FEFOShow { get; set; }

        public int? PeriodID { get; set; }

        public int PermissionID { get; set; }
    }
}
