/*
 * Holds one report row as a flat set of public auto-properties, with no behaviour, validation or
 * conversion. A nested Verified type holds verification details separately, since the row has no
 * property of that type. Individual weights are stored as strings, while the two sums are doubles,
 * so any total built from the parts needs parsing first.
 */
using System;

namespace Datasource
{
    public class ZendaBexReportDataSource
    {
        /// <summary>
        /// Reached as ZendaBexReportDataSource.Verified, this is an independent class. Its
        /// CreateDateTime is a string, not the outer DateTime, so values must be converted when
        /// copied between them.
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
        public string MachineNumber { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// This is non-nullable, so a row that never sets it reads DateTime.MinValue.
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
        /// These totals default to 0.0, so an unset sum cannot be told apart from a real zero.
        /// Nothing in the class computes them from the string weights below.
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
        public string Palet { get; set; }
        public string Quality { get; set; }
        public string Calite { get; set; }
        public string UsingType { get; set; }
        public string NomrehNakh { get; set; }
        public string StringType { get; set; }
        public string LaNo { get; set; }
        public string RisSystem { get; set; }
        public string Degree { get; set; }
        public string BoobinSize { get; set; }
        /// <summary>
        /// GrossWeight, PackWeight, NetWeight and the other weights below are strings, while the
        /// sums above are doubles. Filling a sum from them means parsing each value, and a blank or
        /// non-numeric string makes double.Parse throw a FormatException.
        /// </summary>
        public string GrossWeight { get; set; }
        public string PackWeight { get; set; }
        public string NetWeight { get; set; }
        public string NylonWeight { get; set; }
        public string BoobinWeight { get; set; }
        public string DividerWeight { get; set; }
        public string Tab { get; set; }
        public string PackingType { get; set; }
        public string DookNo { get; set; }
        /// <summary>
        /// MachineNo and MachineNumber are two separate strings, and setting one leaves the other
        /// unchanged.
        /// </summary>
        public string MachineNo { get; set; }
        public string Description { get; set; }
        public string IranCode { get; set; }
        public string BenefitWeight { get; set; }
        public string ProductType { get; set; }
    }
}
