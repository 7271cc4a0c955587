/*
 * Holds one flat row of values as public auto-properties with no constructor or logic, so each
 * instance starts with nulls, zeros and DateTime.MinValue until its fields are set. The shape
 * joins item fields, document and transport fields, and weight totals with FromDate and ToDate
 * strings in one type. Its item section differs from the SelleLio row, but the fields from DocNo
 * through ToDate match that row name for name and type for type.
 */
using System;


namespace Datasource
{
    public class SelvoroReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string CompanyType { get; set; }
        public string Color { get; set; }
        public string Lat { get; set; }

        public string CompleteType { get; set; }
        public string NomrehNakh { get; set; }
        public string LaNo { get; set; }
        public string Degree { get; set; }
        public string Saloon { get; set; }


        public string OrderType { get; set; }
        public string StringType { get; set; }
        public string RisSystem { get; set; }
        public string Shift { get; set; }


        public string BoobinWeight { get; set; }
        public string PackWeight { get; set; }
        public string NylonWeight { get; set; }
        public string DookNo { get; set; }
        /// <summary>
        /// GrossWeight and NetWeight are both strings, so nothing here computes the net value or
        /// checks it against the gross.
        /// </summary>
        public string GrossWeight { get; set; }
        public string NetWeight { get; set; }
        public string IranCode { get; set; }
        public string Barcode { get; set; }
        public string TrackingCode { get; set; }
        public string WeightStatus { get; set; }
        public string PackingUser { get; set; }
        public DateTime CreateDateTime { get; set; }

        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        /// <summary>
        /// DocAction is the only int among the document fields. Apart from the double weight
        /// values, the rest are strings.
        /// </summary>
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// TransDate is a string while CreateDateTime is a DateTime, so comparing them needs a
        /// conversion.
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
        /// <summary>
        /// DifferenceNetWeight is stored rather than derived from SumNetWeight, so it can disagree
        /// with the sums unless the filling code keeps them consistent.
        /// </summary>
        public double DifferenceNetWeight { get; set; }
        public string FromTo { get; set; }
        public string DocDescription { get; set; }

        /// <summary>
        /// These summary fields share names and types with the Zalrovan row, so a report layout
        /// built on either shape can bind to them.
        /// </summary>
        public double FirstWeight { get; set; }
        public double RisReceiptWeight { get; set; }
        public double HeatsetReceiptWeight { get; set; }
        public double RisDraftWeight { get; set; }
        public double HeatsetDraftWeight { get; set; }
        public double RejectSale { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
