/*
 * Holds one report record as public read-write auto-properties with no declared constructor or
 * behavior, and nests a Verified record that is a separate plain type. No state passes between the
 * two: a Verified instance does not point at an outer instance, so they are tied only by values
 * like Serial set on both. Unassigned strings are null, numbers 0 and CreateDateTime
 * DateTime.MinValue.
 */
using System;

namespace Datasource
{
    public class TelroRioReportDataSource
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
        public DateTime CreateDateTime { get; set; }
        /// <summary>
        /// RecordCount is an int, while ReceiptCount, FirdtCount and DraftCount are strings, so
        /// only RecordCount can be summed without parsing.
        /// </summary>
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// Sums and the difference are double, so comparing them for exact equality after
        /// arithmetic can fail because of binary rounding.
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
        /// Palet through OrderNo are all strings, including Size and Year, so sorting on them
        /// orders text, not numbers: "10" sorts before "9".
        /// </summary>
        public string Palet { get; set; }
        public string Gender { get; set; }
        public string ClothesType { get; set; }
        public string Model { get; set; }
        public string Size { get; set; }
        public string Season { get; set; }
        public string Color { get; set; }
        public string Material { get; set; }
        public string Degree { get; set; }
        public string DesignType { get; set; }
        public string Year { get; set; }
        public string OrderedBy { get; set; }
        public string OrderCustomer { get; set; }
        public string OrderNo { get; set; }

        /// <summary>
        /// Written TelroRioReportDataSource.Verified from outside; it is not interchangeable with
        /// the matching Verified types in the other report classes.
        /// </summary>
        public class Verified
        {
            /// <summary>
            /// IsVerified is a bool and defaults to false, so a newly created Verified reads as not
            /// verified until it is set.
            /// </summary>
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
