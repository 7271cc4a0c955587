/*
 * Holds one report record as public read-write auto-properties, with no declared constructor,
 * logic or checks, so every value is exactly what the filling code assigns. Members left unset
 * keep their defaults: strings are null, the int and decimal and double members are zero, and the
 * three DateTime members are DateTime.MinValue.
 */
using System;

namespace Datasource
{
    public class BralaVikReportDataSource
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
        /// GrossWeight and NetWeight are decimal, but PackWeight through DividerWeight are strings,
        /// so arithmetic across them needs parsing first, for example decimal.Parse on a string
        /// weight before it is taken from GrossWeight.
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
        /// <summary>
        /// FromToMobile and FromToPhoneNumber are typed DateTime, so they accept only date-time
        /// values and read as DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime FromToMobile { get; set; }
        public DateTime FromToPhoneNumber { get; set; }







        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// The sums are double while NetWeight is decimal, and C# has no implicit conversion
        /// between the two, so adding a NetWeight of 12.5m into SumNetWeight needs an explicit
        /// (double) cast.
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
        /// These three weights are strings, unlike the decimal GrossWeight, so each must be parsed
        /// before it can be compared or subtracted.
        /// </summary>
        public string FirstGrossWeight { get; set; }
        public string ReceiptGrossWeight { get; set; }
        public string DraftGrossWeight { get; set; }

        public string WeightType { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
