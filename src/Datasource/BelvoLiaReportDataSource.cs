/*
 * Holds one report row as a flat set of public auto-properties, with no constructor logic,
 * validation or conversion, so each value is exactly what the caller assigned. A nested Verified
 * type carries its own set of verification fields. The row holds no property of that type, so the
 * two are created, filled and passed around independently.
 */
using System;

namespace Datasource
{
    public class BelvoLiaReportDataSource
    {
        /// <summary>
        /// Reached as BelvoLiaReportDataSource.Verified, it is a separate class, not a base or
        /// member of the outer row. Its CreateDateTime is a string where the outer one is a
        /// DateTime, so copying between them needs formatting or parsing.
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
        public string SecGoodCode { get; set; }
        public string ProductDate { get; set; }
        public string MachineNo { get; set; }
        public string MachineNumber { get; set; }
        public string TransDate { get; set; }
        public int GoodCodeUnitID { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// This is non-nullable, so an instance that never sets it reads DateTime.MinValue rather
        /// than null. Check for that value before treating it as a real timestamp.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreKeeper { get; set; }
        public string Driver { get; set; }
        public string DriverMobile { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        /// <summary>
        /// The double defaults to 0.0, so an unset difference looks the same as a real zero.
        /// </summary>
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string Address { get; set; }
        public string DocDescription { get; set; }
        public string MinDocNo { get; set; }
        public string MaxDocNo { get; set; }
        /// <summary>
        /// MinDocDate and MaxDocDate are ints while DocDate is a string, so range checks on them
        /// compare numbers, but any check on DocDate compares text.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string BeamNo { get; set; }
        public string IncomingNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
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
        public string ItemType { get; set; }
        public string Color { get; set; }
    }
}
