/*
 * Holds one serial-numbered good entry with its status, quantity and descriptive text, all freely
 * settable.
 */
namespace Logic
{
    public class clsDocSerial
    {
        /// <summary>
        /// Nullable, so an entry can exist without any warehouse in/out ID.
        /// </summary>
        public int? WarehouseInOutID { get; set; }
        public int GoodID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Nothing here keeps this text in step with Status.
        /// </summary>
        public string StatusToShow { get; set; }
        public decimal Qty { get; set; }
        public string DocInfo { get; set; }
        public string FromTo { get; set; }
    }
}
