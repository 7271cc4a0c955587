/*
 * Holds one flat row of values as public auto-properties, with no constructor, logic or
 * validation, so the code that fills an instance sets every value and nothing here checks or
 * derives one. Fields for a single item, fields for a warehouse document and its transport, and
 * totals such as FirstSurface and DraftCount all sit in the same shape. Most values are strings.
 * ID, RecordCount, DocAction, the Min/Max dates and the surface and count totals are int, the
 * three weight fields are double, and CreateDateTime is a DateTime.
 */
using System;


namespace Datasource
{
    public class BraveLinReportDataSource
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string GoodCode { get; set; }
        public string ProductDate { get; set; }
        public string Collection { get; set; }
        public string Palet { get; set; }
        public string Size { get; set; }
        public string SizeType { get; set; }
        /// <summary>
        /// Length and Width are strings here, so they must be parsed before any arithmetic, whereas
        /// the Ixnono row types them as decimal.
        /// </summary>
        public string Length { get; set; }
        public string Width { get; set; }
        public string Map { get; set; }
        public string BackColor { get; set; }
        public string Shape { get; set; }
        public string FirstError { get; set; }
        public string SecondError { get; set; }
        public string Shift { get; set; }
        public string Degree { get; set; }
        public string FinalControler { get; set; }

        /// <summary>
        /// IsIncomplete is a string, not a bool, so it accepts any text rather than just two
        /// states.
        /// </summary>
        public string IsIncomplete { get; set; }
        public string KinkyTuft { get; set; }
        public string Zigzag { get; set; }
        public string Covering { get; set; }

        public string Number { get; set; }
        public string RequestQty { get; set; }
        public string MachineNo { get; set; }
        public string MachineNumber { get; set; }
        public string MachineType { get; set; }

        public string Weight { get; set; }
        public string ProductType { get; set; }
        public string IranCode { get; set; }
        public string CarpetType { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// CreateDateTime is not nullable, so an unset value holds DateTime's default rather than
        /// null.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public int RecordCount { get; set; }
        public string Surface { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public int DocAction { get; set; }
        public string WarehouseInOutID { get; set; }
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
        /// MinDocDate and MaxDocDate are int while DocDate is a string, so copying a value between
        /// them needs a conversion.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public int FirstSurface { get; set; }
        public int FirstCount { get; set; }
        public int ReceiptSurface { get; set; }
        public int ReceiptCount { get; set; }
        public int DraftSurface { get; set; }
        public int DraftCount { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }

        public string DraftedRequest { get; set; }
        /// <summary>
        /// TotalFirstSurface and TotalFirstCount are strings, unlike the int FirstSurface and
        /// FirstCount above, so a value moved from one to the other must be formatted or parsed.
        /// </summary>
        public string TotalFirstSurface { get; set; }
        public string TotalFirstCount { get; set; }
    }
}
