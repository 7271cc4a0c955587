/*
 * Holds one flat row of values as public auto-properties with no behavior, so an instance is only
 * as complete as the code that sets it. Length and Width are decimal, Surface is double and
 * TransDate is a DateTime, where other rows in this folder keep such values as strings, so
 * consumers can compute with them directly. Price amounts are doubles kept beside separate
 * currency strings.
 */
using System;

namespace Datasource
{
    public class IxnonoReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string BaftPlace { get; set; }
        public string BorderColor { get; set; }
        public string Size { get; set; }
        public string TarKind { get; set; }
        /// <summary>
        /// Decimal keeps these dimensions exact, but Surface below is a double, so combining the
        /// two in arithmetic needs an explicit cast.
        /// </summary>
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public string Map { get; set; }
        public string BackColor { get; set; }
        public string Shape { get; set; }
        public string PorzKind { get; set; }
        /// <summary>
        /// The four price amounts and three currency strings are separate fields, and nothing here
        /// ties a price to the currency it is expressed in.
        /// </summary>
        public double UnitPrice { get; set; }
        public double TotalPrice { get; set; }
        public double SalePrice { get; set; }
        public double Price { get; set; }
        public string SaleCurrency { get; set; }
        public string Currency { get; set; }
        public string CurrencyName { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        /// <summary>
        /// Neither DateTime field is nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime TransDate { get; set; }
        public double Surface { get; set; }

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

        public string CarpetNo { get; set; }
        public string AdlNo { get; set; }
        public string MinDocNo { get; set; }
        public string MaxDocNo { get; set; }
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public int FirstSurface { get; set; }
        public int FirstCount { get; set; }
        public int ReceiptSurface { get; set; }
        public int ReceiptCount { get; set; }
        public int DraftSurface { get; set; }
        public int DraftCount { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
