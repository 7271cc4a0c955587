/*
 * Holds one flat row of values as public auto-properties with no logic, so every value is whatever
 * the filling code assigns. The shape mixes fields for a single packed item, fields for a
 * warehouse document and its transport, and weight totals alongside FromDate and ToDate strings.
 * Nearly all item values, including the weights and percents, are strings, while the document sums
 * and weight totals are double, so item weights must be parsed before they can be added into a
 * total.
 */
using System;


namespace Datasource
{
    public class ObtaniaStringReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Calite { get; set; }
        public string Color { get; set; }
        public string ColorLot { get; set; }

        public string CompleteType { get; set; }
        public string NomrehNakh { get; set; }
        public string LaNo { get; set; }
        public string Degree { get; set; }
        public string StringType { get; set; }
        public string Shift { get; set; }
        public string DookWeight { get; set; }
        public string PackWeight { get; set; }
        public string DookNo { get; set; }
        /// <summary>
        /// GrossWeight is a string here, unlike the decimal weights in the ObtaniaTab row, so an
        /// empty or non-numeric value is not caught until something parses it.
        /// </summary>
        public string GrossWeight { get; set; }
        public string TrackingCode { get; set; }
        public string IranCode { get; set; }

        public string OrderType { get; set; }
        public string PaletWeight { get; set; }
        public string DeviderWeight { get; set; }
        public string SelefonWeight { get; set; }
        public string PackingType { get; set; }
        public string TabNo { get; set; }
        public string Granol { get; set; }
        public string Lot { get; set; }
        public string MFI { get; set; }
        public string PetroName { get; set; }
        public string MasterCompany { get; set; }
        public string MasterColor { get; set; }
        public string MasterCode { get; set; }
        /// <summary>
        /// The percent values are strings, so nothing restricts them to a range such as 0 to 100.
        /// </summary>
        public string MasterPercent { get; set; }
        public string UVCompany { get; set; }
        public string UVPercent { get; set; }
        public string StringOil { get; set; }
        public string OilCompany { get; set; }
        public string OilPercent { get; set; }
        public string Filament { get; set; }
        public string Intermingel { get; set; }
        public string Tab { get; set; }

        public string NetWeight { get; set; }
        public string Barcode { get; set; }
        public string WeightStatus { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// TransDate is a string while CreateDateTime is a DateTime, so the two cannot be compared
        /// without conversion.
        /// </summary>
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
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }

        /// <summary>
        /// The totals from FirstWeight to RejectSale are double and default to 0 when unset, so a
        /// missing total reads the same as a real zero.
        /// </summary>
        public double FirstWeight { get; set; }
        public double RisReceiptWeight { get; set; }
        /// <summary>
        /// This shape has Carpet receipt and draft weights where the Zalrovan and Selvoro rows have
        /// Heatset ones, so layouts built for those rows will not bind these fields.
        /// </summary>
        public double CarpetReceiptWeight { get; set; }
        public double RisDraftWeight { get; set; }
        public double CarpetDraftWeight { get; set; }
        public double RejectSale { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
