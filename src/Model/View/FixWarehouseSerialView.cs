/*
 * View row for one serial of a good, with its status, last store and last FromTo, quantity, pallet
 * flag and row status.
 */
using SharedLibrary;

namespace Model.View
{
    public class FixWarehouseSerialView
    {
        /// <summary>
        /// ID and WLineID are nullable, so a row may lack either.
        /// </summary>
        public int? ID { get; set; }
        public int? WLineID { get; set; }
        public int GoodID { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string Status { get; set; }
        public string Serial { get; set; }
        public int? LastStoreID { get; set; }
        public string LastStoreName { get; set; }
        public string LastFromTo { get; set; }
        public decimal Qty { get; set; }
        public bool IsPallet { get; set; }
        /// <summary>
        /// Has no initializer, so RowStatus starts at the enum's default value.
        /// </summary>
        public RowStatus RowStatus { get; set; }
    }
}
