/*
 * Holds a permission header: its ids, number, date, comment, period, draft flag, product, optional
 * destination store, type, second-unit flag and optional driver.
 */
namespace SharedLibrary.Permission
{
    public class PermissionViewModel
    {
        public int PermissionID { get; set; }

        public int PermissionNo { get; set; }

        public int FromToID { get; set; }

        /// <summary>
        /// UserID and PermissionDate are strings here, not int or DateTime.
        /// </summary>
        public string UserID { get; set; }

        public string PermissionDate { get; set; }

        public string Comment { get; set; }

        public int PeriodID { get; set; }

        public bool DraftedPermission { get; set; }

        public int ProductID { get; set; }

        public int? StoreDestinationID { get; set; }

        public int PermissionTypeID { get; set; }

        public bool IsCheckPermissionsBySecondUnit { get; set; }

        /// <summary>
        /// راهبر
        /// </summary>
        public int? DriverID { get; set; }
    }
}
