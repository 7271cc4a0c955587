/*
 * Holds one flat row of values as public auto-properties with no logic, so nothing here checks or
 * derives a value. Item fields such as Size, Degree and three error strings share one shape with
 * document and transport fields and weight totals. The document and summary sections, from DocNo
 * to ToDate, use the same names and types as the Selvoro row.
 */
using System;


namespace Datasource
{
    public class SelleLioReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Barcode { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string Shift { get; set; }
        public string ProductType { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }
        public string Length { get; set; }
        public string Degree { get; set; }
        /// <summary>
        /// Error1 to Error3 are three fixed slots. An item with more values has nowhere to put the
        /// extra ones, and unused slots stay null.
        /// </summary>
        public string Error1 { get; set; }
        public string Error2 { get; set; }
        public string Error3 { get; set; }
        public string Machine { get; set; }
        public string MachineUser { get; set; }
        public string Unit { get; set; }
        public string Material { get; set; }
        /// <summary>
        /// GrossWeight is a string while SumGrossWeight below is a double, so building a sum from
        /// item rows requires parsing each value.
        /// </summary>
        public string GrossWeight { get; set; }
        public string CoilNo { get; set; }


        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// TransDate is a string in this shape, unlike the DateTime TransDate in the Ixnono row.
        /// </summary>
        public string TransDate { get; set; }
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
        public string DocDescription { get; set; }

        /// <summary>
        /// These doubles default to 0 when unset, so an absent total cannot be told apart from a
        /// zero one.
        /// </summary>
        public double FirstWeight { get; set; }
        public double RisReceiptWeight { get; set; }
        public double HeatsetReceiptWeight { get; set; }
        public double RisDraftWeight { get; set; }
        public double HeatsetDraftWeight { get; set; }
        public double RejectSale { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
