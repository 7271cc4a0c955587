/*
 * Holds one record as public read-write auto-properties with no logic or checks, so each value
 * stays as assigned. Weights use three types, decimal for single items, double for totals and text
 * for the first, receipt and draft gross weights, so moving values between them needs explicit
 * conversions.
 */
using System;

namespace Datasource
{
    public class JalrevioReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Lot { get; set; }
        public string StringType { get; set; }
        public string NomrehNakh { get; set; }
        public string LaNo { get; set; }
        public string Degree { get; set; }
        public string Tab { get; set; }
        public string Quality { get; set; }
        public string DookType { get; set; }
        public string DookWeight { get; set; }
        public string StringColor { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Decimal, unlike the double totals below; C# has no implicit conversion between decimal
        /// and double, so adding NetWeight into SumNetWeight needs a cast.
        /// </summary>
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
        /// <summary>
        /// Text, not numeric, so it cannot be summed with GrossWeight or NetWeight without parsing;
        /// an unset value is null.
        /// </summary>
        public string PackWeight { get; set; }
        public string DividerWeight { get; set; }

        public string DookNo { get; set; }
        public string ProductionLine { get; set; }

        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }

        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// Not computed from GrossWeight or NetWeight; a caller must set it, otherwise it reads 0.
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

        /// <summary>
        /// These three are text while the totals above are double, so an unset one is null rather
        /// than 0.
        /// </summary>
        public string FirstGrossWeight { get; set; }
        public string ReceiptGrossWeight { get; set; }
        public string DraftGrossWeight { get; set; }

        public string WeightType { get; set; }

        public string FromDate { get; set; }
        public string ToDate { get; set; }

    }
}
