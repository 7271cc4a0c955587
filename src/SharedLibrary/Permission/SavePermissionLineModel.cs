/*
 * Carries a permission line with every field as a string except the nullable BOMRevisionID, so
 * numbers, dates and flags travel as text.
 */
namespace SharedLibrary.Permission
{
    public class SavePermissionLineModel
    {
        public string PermissionLineID { get; set; }

        public string PermissionID { get; set; }

        public string GoodCodeID { get; set; }

        public string Qty { get; set; }

        public string DateTime { get; set; }

        public string UserID { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// NotAllowedLoading is a string here, while PermissionLineForWarehouseViewModel holds it
        /// as a bool.
        /// </summary>
        public string NotAllowedLoading { get; set; }

        public string TypesID { get; set; }

        public string Qty2 { get; set; }

        public string StuffBatchID { get; set; }

        public string Count { get; set; }

        public int? BOMRevisionID { get; set; }
    }
}
