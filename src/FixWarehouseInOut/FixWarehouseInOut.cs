/*
 * Three property-only shapes of the same record. QueryModel and ViewModel carry identical fields,
 * while SaveModel makes ID nullable and adds IsPallet and RowStatus. The shared fields keep the
 * same names and types in all three, except ID, so copying by name fills each of them.
 */
namespace FixWarehouseInOut
{
    public class QueryModel
    {
        public int ID { get; set; }
        public int WarehouseInOutID { get; set; }
        public int PeriodID { get; set; }
        public int GoodID { get; set; }
        /// <summary>
        /// LastStoreID is null when unset, while the int fields here default to 0.
        /// </summary>
        public int? LastStoreID { get; set; }
        public string Serial { get; set; }
        public bool IsSync { get; set; }
        public decimal Qty { get; set; }
    }

    public class ViewModel
    {
        public int ID { get; set; }
        public int WarehouseInOutID { get; set; }
        public int PeriodID { get; set; }
        public int GoodID { get; set; }
        public int? LastStoreID { get; set; }
        public string Serial { get; set; }
        public bool IsSync { get; set; }
        public decimal Qty { get; set; }
    }

    public class SaveModel
    {
        /// <summary>
        /// Unlike ID in the other two models, this ID is nullable, so a save can carry no ID at
        /// all.
        /// </summary>
        public int? ID { get; set; }
        public int WarehouseInOutID { get; set; }
        public int PeriodID { get; set; }
        public int GoodID { get; set; }
        public int? LastStoreID { get; set; }
        public string Serial { get; set; }
        public bool IsSync { get; set; }
        public decimal Qty { get; set; }
        public bool IsPallet { get; set; }
        /// <summary>
        /// RowStatus is a plain int with no values defined here, and it defaults to 0.
        /// </summary>
        public int RowStatus { get; set; }
    }
}
