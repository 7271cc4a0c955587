/*
 * Holds one record as public read-write auto-properties with no constructor, validation or
 * behaviour, so each value stays as assigned. Most measures here, including weights and lengths,
 * are text, while document totals are double and document date bounds are int, so the class
 * performs no arithmetic between them.
 */
using System;

namespace Datasource
{
    public class TalvotiaReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Number { get; set; }
        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        public string MachineNumber { get; set; }
        public string MachineType { get; set; }
        public string Weight { get; set; }
        public string ProductType { get; set; }
        public string IranCode { get; set; }
        public string CarpetType { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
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
        /// <summary>
        /// The Min and Max pairs are assigned separately with no check that the lower bound stays
        /// at or below the upper one.
        /// </summary>
        public string MaxDocNo { get; set; }
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public string Shift { get; set; }
        public string BaftType { get; set; }
        public string WidthType { get; set; }
        /// <summary>
        /// Three numbered sets of StringMaterial, StringNo and ProducerCompany fields; they are
        /// declared out of numeric order but are read by name, so position has no effect.
        /// </summary>
        public string StringMaterial1 { get; set; }
        public string StringMaterial3 { get; set; }
        public string StringNo1 { get; set; }
        public string StringMaterial2 { get; set; }
        public string StringNo2 { get; set; }
        public string StringNo3 { get; set; }
        public string ProducerCompany1 { get; set; }
        public string ProducerCompany2 { get; set; }
        public string ProducerCompany3 { get; set; }
        public string CompletionProcess { get; set; }
        public string ClothColor { get; set; }
        public string StringColor { get; set; }
        public string Customer { get; set; }
        public string OrderType { get; set; }
        public string Clothwidth { get; set; }
        public string PipeWeight { get; set; }
        public string Machine { get; set; }
        public string Knitter { get; set; }
        /// <summary>
        /// Text here, while SumGrossWeight above is double, so adding this into the total needs a
        /// parse; an unset value is null, not 0.
        /// </summary>
        public string GrossWeight { get; set; }
        /// <summary>
        /// Accessor order within the braces does not matter in C#; this is an ordinary read-write
        /// property.
        /// </summary>
        public string Geramaj { set; get; }
        public string NetWeight { get; set; }
        /// <summary>
        /// Lenght and Clothwidth are text with no range check, so any string, empty or not, is
        /// accepted.
        /// </summary>
        public string Lenght { get; set; }
        public string UsageName { get; set; }
        public string PartNo { get; set; }
        public string OrderNo { get; set; }
    }
}
