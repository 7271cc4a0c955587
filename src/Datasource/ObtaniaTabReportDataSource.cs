/*
 * Holds one flat row of values as public auto-properties with no behavior or validation. Fields
 * for an item, fields for a document and its transport, and weight totals share one shape. Only
 * GrossWeight and NetWeight are decimal. PackWeight, NylonWeight, BoobinWeight, DividerWeight and
 * the first, receipt and draft gross weights stay strings, and the document sums are double.
 */
using System;


namespace Datasource
{
    public class ObtaniaTabReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Calite { get; set; }
        public string UsingType { get; set; }
        public string NomrehNakh { get; set; }
        public string StringType { get; set; }
        public string LaNo { get; set; }
        public string RisSystem { get; set; }
        public string Quality { get; set; }
        public string Degree { get; set; }
        public string BoobinSize { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Decimal gross and net weights subtract exactly, for example 12.50 minus 11.75 gives
        /// 0.75. The other weights below are strings and must be parsed before they can be used
        /// this way.
        /// </summary>
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
        public string PackWeight { get; set; }
        public string NylonWeight { get; set; }
        public string BoobinWeight { get; set; }
        public string DividerWeight { get; set; }
        public string Tab { get; set; }
        public string PackingType { get; set; }
        public string ProductType { get; set; }
        public string DookNo { get; set; }
        public string MachineNo { get; set; }
        public string Description { get; set; }
        public string IranCode { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// The document sums are double, so adding the decimal item weights into them needs an
        /// explicit conversion.
        /// </summary>
        public double SumNetWeight { get; set; }
        public double SumGrossWeight { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }

        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        public string Driver { get; set; }
        public string DriverMobile { get; set; }
        public string MachineNumber { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string Address { get; set; }
        public string DocDescription { get; set; }
        public string BoobinColor { get; set; }
        /// <summary>
        /// The first, receipt and draft gross weights are strings here, where other rows in this
        /// folder keep similar totals as double.
        /// </summary>
        public string FirstGrossWeight { get; set; }
        public string ReceiptGrossWeight { get; set; }
        public string DraftGrossWeight { get; set; }
        public string WeightType { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
