/*
 * Status of one serial in warehouse in/out documents: good, serial, codes, a numeric status with
 * its display text, quantity, document info, FromTo and an optional document ID.
 */
namespace Model.View
{
    public class WarehouseInOutSerialInfo
    {
        public int? WarehouseInOutID { get; set; }
        public int GoodID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public int Status { get; set; }
        public string StatusToShow { get; set; }
        public decimal Qty { get; set; }
        public string DocInfo { get; set; }
        public string FromTo { get; set; }
    }
}
