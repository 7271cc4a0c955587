/*
 * Holds one flat row of values for binding to a report, with no logic of its own.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Datasource
{
    /// <summary>
    /// Every member is an auto-property with no validation; it shares the document, weight and
    /// request members of GarravoReportDataSource but has none of its image members. Strings and
    /// other references start as null and numbers as 0.
    /// </summary>
    public class ZalsaTorReportDataSource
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
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        /// <summary>
        /// Surface appears only in this class, not in GarravoReportDataSource.
        /// </summary>
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
        /// <summary>
        /// SumNetWeight, SumGrossWeight and DifferenceNetWeight are double, while the per-item
        /// weights from GrossWeight to DraftGrossWeight are strings, so any arithmetic on the
        /// latter needs parsing first.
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
        /// MinDocDate and MaxDocDate are int while DocDate is a string, so only the range bounds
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
        public string Palet { get; set; }
        public string GoodCodeName { get; set; }
        public string SecGoodCode { get; set; }
        public string Count { get; set; }
        public string SubSerialCount { get; set; }
        public string Shift { get; set; }
        public string Customer { get; set; }
        public string Filament { get; set; }
        public string Degree { get; set; }
        /// <summary>
        /// Spelled Color here, while GarravoReportDataSource names the same kind of value color, so
        /// code reading both classes by name has to use each spelling.
        /// </summary>
        public string Color { get; set; }
        public string StringNo { get; set; }
        public string ProductName { get; set; }
        public string EditionNo { get; set; }
        public string StringType { get; set; }
        public string DukeType { get; set; }
        public string DukeWeight { get; set; }
        public string Tab { get; set; }
        public string WorkType { get; set; }
        public string DukeNo { get; set; }
        public string Hambaft { get; set; }
        public string GrossWeight { get; set; }
        public string CartoonWeight { get; set; }
        public string NetWeight { get; set; }
        public string FirstGrossWeight { get; set; }
        public string ReceiptGrossWeight { get; set; }
        /// <summary>
        /// DraftGrossWeight, ReceiptGrossWeight and FirstGrossWeight are separate string values,
        /// and nothing in the class relates them to each other or to GrossWeight.
        /// </summary>
        public string DraftGrossWeight { get; set; }
    }
}
