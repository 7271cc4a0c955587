/*
 * Holds one flat row of values for binding to a report, with no logic of its own.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Datasource
{
    /// <summary>
    /// Every member is an auto-property with no validation, so assigned values are kept as is;
    /// reference-type members stay null and numeric ones stay 0 until they are set.
    /// </summary>
    public class GarravoReportDataSource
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
        public string ProductType { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// CreateDateTime is the only DateTime member. Date-like values such as ProductDate,
        /// DocDate and ExpirDate are strings, so whoever fills them decides their format.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// The summed weights are double, while Weight further down is a string, so sums cannot be
        /// read back from Weight without parsing.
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
        /// MinDocDate and MaxDocDate are int, unlike the string DocDate, so these range bounds
        /// compare numerically.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public string Shift { get; set; }
        public string Count { get; set; }
        public string BaftType { get; set; }
        /// <summary>
        /// The image members (CarTypeImage, LicenseNoImage, StandardNoImage) are raw byte arrays
        /// and stay null when no image is supplied.
        /// </summary>
        public byte[] CarTypeImage { get; set; }
        public string Width { get; set; }
        public string Length { get; set; }
        public string color { get; set; }
        public string Geramaj { get; set; }
        public string RefSerial { get; set; }
        public string PackageType { get; set; }
        public string Weight { get; set; }
        public string LicenseNo { get; set; }
        public string StandardNo { get; set; }
        public string Palet { get; set; }
        public string ExpirDate { get; set; }
        public string Unit { get; set; }
        public byte[] LicenseNoImage { get; set; }
        public byte[] StandardNoImage { get; set; }
        /// <summary>
        /// Square is the only decimal member.
        /// </summary>
        public decimal Square { get; set; }
    }
}
