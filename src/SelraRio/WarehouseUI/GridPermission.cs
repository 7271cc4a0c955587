/*
 * Holds one permission record's header values as plain settable properties with no logic or
 * validation, so any field stays null or default until it is assigned.
 */
namespace SelraRio.WarehouseUI
{
    public class GridPermission
    {
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string FromToName { get; set; }
        public string Comment { get; set; }
        public int PermissionID { get; set; }
        public string PeriodID { get; set; }
        public string ProductID { get; set; }
        public int FromToID { get; set; }
        public string UserID { get; set; }
        public string FromToCode { get; set; }
        public string FromToDetailCode { get; set; }
        public bool DraftedPermission { get; set; }
        /// <summary>
        /// Nullable, unlike FromToID, so a record can carry no destination value at all; GroupNo
        /// below follows the same rule.
        /// </summary>
        public int? StoreDestinationID { get; set; }
        public bool IsActiveFEFO { get; set; }
        public string SuppliesNo { get; set; }
        public string InvoiceNo { get; set; }
        public string Color { get; set; }
        public int? GroupNo { get; set; }
        public bool IsCheckPermissionsBySecondUnit { get; set; }
    }
}
