/*
 * Holds one report record as public settable auto-properties and nothing else, along with a nested
 * Verified record of the same plain kind. Neither type computes or checks anything, and a Verified
 * instance holds no link to an outer instance, so matching them is left to shared values such as
 * Serial and GoodsID. Defaults apply to anything not assigned: null strings, zero numbers and
 * DateTime.MinValue.
 */
using System;

namespace Datasource
{
    public class IxleNexReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string SubSerial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Number { get; set; }

        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        public string MachineNumber { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// CreateDateTime is the only DateTime member here, so it is the only one that cannot be
        /// null and reads as DateTime.MinValue until set.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// These weights are double, so sums of many rows accumulate small binary rounding errors
        /// rather than exact decimal totals.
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
        /// <summary>
        /// MinDocDate and MaxDocDate are ints, but DocDate is a string, so range checks need an
        /// explicit parse of DocDate.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string FirdtCount { get; set; }
        public string DraftCount { get; set; }
        public string Shift { get; set; }
        public string ShiftSupervisor { get; set; }
        public string ShiftPersonnel { get; set; }
        public string UnitName { get; set; }
        public string UnitEng { get; set; }
        /// <summary>
        /// Length, Weight, InnerDiameter and Width are strings; turning "12.5" into a number with
        /// double.Parse depends on the current culture's decimal separator unless
        /// CultureInfo.InvariantCulture is passed.
        /// </summary>
        public string Length { get; set; }
        public string Weight { get; set; }
        public string continuity { get; set; }
        public string Dripping { get; set; }
        public string DrippingSpace { get; set; }
        public string InnerDiameter { get; set; }
        public string Width { get; set; }
        public string Hashole { get; set; }
        public string Folding { get; set; }
        public string ProductPacking { get; set; }
        public string LLD { get; set; }
        public string EX3 { get; set; }
        public string MasterBatch { get; set; }
        public string Dgree { get; set; }
        public string LineNo { get; set; }
        public string FinnalPrice { get; set; }
   




        /// <summary>
        /// This nested Verified is its own type, written IxleNexReportDataSource.Verified from
        /// outside, and is not interchangeable with the identically shaped Verified types in the
        /// other report classes.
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
    }
}
