/*
 * Holds one report record as public get/set auto-properties with no declared constructor,
 * computation or checks, plus a nested Verified record of the same plain form. There is no shared
 * state: a Verified instance keeps no reference to an outer instance, so matching relies on values
 * such as Serial. Members never assigned stay at their defaults, null for strings, 0 for numbers
 * and DateTime.MinValue for CreateDateTime.
 */
using System;

namespace Datasource
{
    public class WelvoTraReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string SubSerial { get; set; }
        public string GoodCode { get; set; }
        /// <summary>
        /// SecGoodCode and GoodCodeName are independent strings next to GoodCode; nothing in this
        /// type keeps the three consistent.
        /// </summary>
        public string SecGoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string ProductDate { get; set; }
        public string Number { get; set; }

        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        public string MachineNumber { get; set; }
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
        /// The sums and difference are double, so totals carry binary rounding and exact equality
        /// checks after arithmetic can fail.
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
        /// MinDocDate and MaxDocDate are ints, while DocDate is a string, so range checks need an
        /// explicit conversion.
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


        public string ProductGrouping { get; set; }
        public string ProductType { get; set; }
        public string Property { get; set; }
        public string ModelColor { get; set; }
        public string ProductOrigin { get; set; }

        /// <summary>
        /// The name is producer with a lower-case p, and consumers that match property names
        /// case-sensitively must use exactly that spelling.
        /// </summary>
        public string producer { get; set; }


        /// <summary>
        /// Reached as WelvoTraReportDataSource.Verified; it is a separate type from the other
        /// report classes' Verified types despite identical members.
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
