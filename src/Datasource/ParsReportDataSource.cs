/*
 * Stores one record as public read-write auto-properties with no logic, so each value is kept
 * exactly as assigned and callers may fill them in any order. Item specifications such as volumes
 * and electrical values are text, while document totals and counts are double and the creation
 * time is a DateTime.
 */
using System;

namespace Datasource
{
    public class ParsReportDataSource
    {
        public int ID { get; set; }
        public string PreSerial { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Barcode { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// A DateTime, so an unset instance reads DateTime.MinValue rather than null like the text
        /// fields.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public string Shift { get; set; }
        public string ProductType { get; set; }
        public string Model { get; set; }
        public string Color { get; set; }
        public string Cabine { get; set; }
        public string Handle { get; set; }
        public string Compresor { get; set; }
        public string CompresorSerial { get; set; }
        public string WaterCooler { get; set; }
        /// <summary>
        /// All the volume values are text, so adding TotalVol to another volume needs parsing
        /// first; nothing here checks that the parts add up to TotalVol.
        /// </summary>
        public string TotalVol { get; set; }
        public string FoodUsefulVol { get; set; }
        public string TopTempVol { get; set; }
        public string FreezerUsefulVol { get; set; }
        public string TotalUsefulVol { get; set; }
        public string FreezingVol { get; set; }
        public string ColdMaterial { get; set; }
        public string ChargeRate { get; set; }
        /// <summary>
        /// The electrical values are held as text with no unit or range check, so any string, empty
        /// or not, is accepted.
        /// </summary>
        public string ElectricityFlow { get; set; }
        public string Frequency { get; set; }
        public string Voltage { get; set; }
        public string Power { get; set; }

        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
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
        /// <summary>
        /// Set on its own, not derived from the weight totals above; it reads 0 until assigned.
        /// </summary>
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }
        public string RequestNo { get; set; }

        public string IDNo { get; set; }
        /// <summary>
        /// Counts are double, not int, so a value like 2.5 is stored as given.
        /// </summary>
        public double FirstCount { get; set; }
        public double ReceiptCount { get; set; }
        public double DraftCount { get; set; }

        public string FromDate { get; set; }
        public string ToDate { get; set; }

    }
}
