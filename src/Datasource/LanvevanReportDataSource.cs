/*
 * Holds one report row as a flat set of public auto-properties, with no behaviour, validation or
 * conversion, so every value is whatever the caller assigned. A nested Verified type holds
 * verification details on its own. The row has no property of that type, so callers fill and pass
 * the two separately.
 */
using System;

namespace Datasource
{
    public class LanvevanReportDataSource
    {
        /// <summary>
        /// Reached as LanvevanReportDataSource.Verified, this is an independent class. Its
        /// CreateDateTime is a string, unlike the outer DateTime, so moving a value between them
        /// requires formatting or parsing.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
        public int ID { get; set; }
        public string Serial { get; set; }
        public string SubSerial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Number { get; set; }
        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        public string MachineNumber { get; set; }
        public string TransDate { get; set; }
        /// <summary>
        /// Length and Width are strings, so sorting them as text puts "10" before "9". Parse them
        /// before any arithmetic or numeric ordering.
        /// </summary>
        public string Length { get; set; }
        public string Width { get; set; }
        public int GoodCodeUnitID { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// SumNetWeight and SumGrossWeight are doubles that start at 0, so an unset total reads the
        /// same as a real zero total. Nothing here computes them from other fields.
        /// </summary>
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
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public int RealShiringNO { get; set; }
        public int LineIP { get; set; }
        public int ProductLineNo { get; set; }
        public int ShiringNo { get; set; }
        /// <summary>
        /// ProductSize is an int next to ProductSizeID, and ProductType and Type are strings next
        /// to ProductTypeID and TypeID. Nothing in the class keeps each name and ID pair in step,
        /// so whoever fills the row must set both halves.
        /// </summary>
        public int ProductSize { get; set; }
        public string ProductType { get; set; }
        public string Type { get; set; }
        public string BeamNo { get; set; }
        public string IncomingNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
        public int ProductTypeID { get; set; }
        public int ProductSizeID { get; set; }
        public int TypeID { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
    }
}
