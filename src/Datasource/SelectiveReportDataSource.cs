/*
 * Carries one record as public read-write auto-properties with no logic, so each value is
 * independent and kept as assigned. Quantities, prices and measures are text, while totals, counts
 * and document date bounds are numeric, so moving values between those groups needs explicit
 * conversions.
 */
using System;

namespace Datasource
{
    public class SelectiveReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Text, so a quantity must be parsed before arithmetic; an unset value is null.
        /// </summary>
        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        /// <summary>
        /// Independent of MachineNo above: assigning one leaves the other unchanged.
        /// </summary>
        public string MachineNumber { get; set; }
        public string MachineType { get; set; }
        public string Weight { get; set; }
        public string ProductType { get; set; }
        public string IranCode { get; set; }
        public string CarpetType { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        /// <summary>
        /// An int starting at 0 and unrelated to Number, which is text.
        /// </summary>
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        public double SumNetWeight { get; set; }
        public double SumGrossWeight { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        public string Driver { get; set; }
        public string DriverMobile { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string Address { get; set; }
        public string DocDescription { get; set; }
        public string MinDocNo { get; set; }
        public string MaxDocNo { get; set; }
        /// <summary>
        /// MinDocDate and MaxDocDate are ints while DocDate is text; the pair is not checked so
        /// that Min is at most Max.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Metraj and the price and cost fields below are text, so totals over them need parsing;
        /// nothing here ties WorkCost to either price.
        /// </summary>
        public string Metraj { get; set; }
        public string ClothBarcode { get; set; }
        public string ExactPrice { get; set; }
        public string ConsumerPrice { get; set; }
        public string ClothCode { get; set; }
        public string ProducerName { get; set; }
        public string WorkCost { get; set; }
        public string WorkCostComment { get; set; }
        public string Model { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string GoodType { get; set; }
        public string Production { get; set; }
        public string MeasureUnit { get; set; }
    }
}
