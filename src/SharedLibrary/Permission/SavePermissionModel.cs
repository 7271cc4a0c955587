/*
 * Carries a permission header with its ids, number, date, period, draft flag and type all as
 * strings; only IsCheckPermissionsBySecondUnit is a real bool.
 */
namespace SharedLibrary.Permission
{
    public class SavePermissionModel
    {
        public string PermissionID { get; set; }

        public string PermissionNo { get; set; }

        public string FromToID { get; set; }

        public string UserID { get; set; }

        public string PermissionDate { get; set; }

        public string Comment { get; set; }

        public string PeriodID { get; set; }

        public string DraftedPermission { get; set; }

        public string ProductID { get; set; }

        public string StoreDestinationID { get; set; }

        public string PermissionTypeID { get; set; }

        public bool IsCheckPermissionsBySecondUnit { get; set; }

        /// <summary>
        /// BasePermissionID is a string here, unlike the int? in UpdateBasePermissionIDQueryModel.
        /// </summary>
        public string BasePermissionID { get; set; }
    }
}
