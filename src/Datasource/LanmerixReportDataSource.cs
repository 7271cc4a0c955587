/*
 * Carries one record as a long list of public read-write auto-properties with no constructor,
 * validation or behaviour. Fields fall into groups sharing prefixes such as Namad, Velor, Design
 * and Drier, but the class links none of them: each value is set and read on its own, and totals,
 * sizes and dates are never derived from one another. Numeric-looking values are split between
 * int, double and string.
 */
using System;

namespace Datasource
{
    public class LanmerixReportDataSource
    {
        public int ID { get; set; }
        public string PreSerial { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Barcode { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// A DateTime, so an unset instance reads DateTime.MinValue while the text dates read null.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public string Shift { get; set; }
        public string ProductType { get; set; }
        public string CompanyName { get; set; }
        public string Width { get; set; }
        public string Color { get; set; }
        public string Length { get; set; }
        /// <summary>
        /// An int, whereas FirstSquare, ReceiptSquare and DraftSquare below are double; a
        /// fractional value such as 12.5 can be held there but not here.
        /// </summary>
        public int Square { get; set; }
        public string Degree { get; set; }
        /// <summary>
        /// Three separate text slots; nothing orders or deduplicates them, so the same text may sit
        /// in more than one.
        /// </summary>
        public string Error1 { get; set; }
        public string Error2 { get; set; }
        public string Error3 { get; set; }
        public string BaftLine { get; set; }
        public string Map { get; set; }
        public string Description { get; set; }
        public string Weight { get; set; }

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
        /// Stored independently of SumNetWeight and SumGrossWeight and stays 0 unless assigned.
        /// </summary>
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }
        public string RequestNo { get; set; }

        public string IDNo { get; set; }
        public double FirstSquare { get; set; }
        public double ReceiptSquare { get; set; }
        public double DraftSquare { get; set; }

        /// <summary>
        /// Text bounds with no parsing or range check.
        /// </summary>
        public string FromDate { get; set; }
        public string ToDate { get; set; }

        public string Sozan { get; set; }
        public int SozanZirNo { get; set; }
        public string cardingControlerComment { get; set; }
        /// <summary>
        /// The Namad sizes and weight are doubles starting at 0, and NamadDensity is not computed
        /// from NamadWeight or the sizes here.
        /// </summary>
        public double NamadWidth { get; set; }
        public string NamadDate { get; set; }
        public string NamadShift { get; set; }
        public string AlyafCompany { get; set; }
        public int LayerNo { get; set; }
        public double NamadLenght { get; set; }
        public double NamadWeight { get; set; }
        public double NamadDensity { get; set; }

        public string UserCardingComment { get; set; }


        public string ExitSpeed { get; set; }
        /// <summary>
        /// ImpactNo is an int while LinearPullRate and LossesRate next to it are text, so those two
        /// need parsing before any arithmetic.
        /// </summary>
        public int ImpactNo { get; set; }
        public string LinearPullRate { get; set; }
        public string LossesRate { get; set; }
        public string SozanDepth { get; set; }

        public string UserVelorComment { get; set; }
        public string VelorControlerComment { get; set; }
        public string VelorDate { get; set; }
        public double VelorNamadWidth { get; set; }
        public double VelorRolLen { get; set; }
        public string VelorShift { get; set; }


        public string DesignControlerComment { get; set; }
        public string DesignDate { get; set; }
        public int DesignImpactNo { get; set; }
        /// <summary>
        /// An int, although LinearPullRate above is text; the two are unrelated properties and
        /// converting between them is left to callers.
        /// </summary>
        public int DesignLinearPullRate { get; set; }
        public string DesignLosserRate { get; set; }
        public double DesignRollLen { get; set; }
        public double DesignRollWidth { get; set; }
        public string DesignShift { get; set; }
        public string DesignSozanDepth { get; set; }
        public string ExitVolume { get; set; }


        public string UserDesignComment { get; set; }

        public string BackColorType { get; set; }
        /// <summary>
        /// CompletedLength and CompletedWidth are doubles starting at 0, separate from the text
        /// Length and Width above.
        /// </summary>
        public double CompletedLength { get; set; }
        public double CompletedWidth { get; set; }
        public string CompletionSpeed { get; set; }
        public string DrierDate { get; set; }
        public string DrierShift { get; set; }
        public string FirstLightHeat { get; set; }
        public string LastLightHeat { get; set; }
        public string Viscosity { get; set; }
        public string DrierLosserRate { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// RequestDate and RequestQty are text, so an empty request shows as null rather than 0.
        /// </summary>
        public string RequestDate { get; set; }
        public string RequestQty { get; set; }
        public string DraftedRequest { get; set; }
    }
}
