/*
 * Holds one flat, mutable record of public get/set auto-properties with no logic. Besides the
 * shared document, shipment and shift fields, it adds part, material, batch and tracking fields,
 * all strings. A nested Verified class holds a separate set of fields that an outer instance does
 * not contain.
 */
namespace  Datasource
{     
    public class GardeToReportDataSource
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
        public string PreSerial { get; set; }
        public string PackingUser { get; set; }
        /// <summary>
        /// Cannot be null. Left unset, it holds 0001-01-01 00:00.
        /// </summary>
        public System.DateTime CreateDateTime { get; set; }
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
        /// Int, unlike string DocDate, so these compare numerically: 9 &lt; 10, whereas "9" &gt;
        /// "10" as strings.
        /// </summary>
        public int MinDocDate { get; set; }
        public int MaxDocDate { get; set; }
        public string DocName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Comment { get; set; }
        public string RequestDate { get; set; }
        public string ReceiptCount { get; set; }
        public string Shift { get; set; }
        public string ShiftSupervisor { get; set; }
        public string ShiftPersonnel { get; set; }
        public string UnitName { get; set; }
        public string UnitEng { get; set; }
        public string PartName { get; set; }
        public string PartType { get; set; }
        public string Property { get; set; }
        public string TechnicalNo { get; set; }
        public string MaterialsType { get; set; }
        public string ProductType { get; set; } 
        /// <summary>
        /// Starts with a lower-case letter. C# is case-sensitive, so suppliersCompany must be
        /// written exactly so.
        /// </summary>
        public string suppliersCompany { get; set; }
        public string PartNo { get; set; }
        public string ProductBatchNo { get; set; }
        public string ErrorReason { get; set; }
        public string RecNo { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// Accepts any text and is null when unset, so code treating it as a flag has to decide how
        /// to read each string value.
        /// </summary>
        public string IsWaste { get; set; }
        /// <summary>
        /// The Tracking fields form their own group, all strings including TrackingTypesID and
        /// TrackingDate, so ids and dates here are not type-checked.
        /// </summary>
        public string TrackingShift { get; set; }
        public string TrackingPreSerial { get; set; }
        public string TrackingTypesID { get; set; }
        public string TrackingTypesName { get; set; }
        public string TrackingUser { get; set; }
        public string TrackingDate { get; set; }

        /// <summary>
        /// Scoped inside the record only by name. An instance is created and filled independently.
        /// </summary>
        public class Verified
        {
            public bool IsVerified { get; set; }
            public string Comment { get; set; }
            public string SolarDateTime { get; set; }
            /// <summary>
            /// Stored as text, not as a DateTime like the outer CreateDateTime.
            /// </summary>
            public string CreateDateTime { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Serial { get; set; }
            public string GoodsID { get; set; }
        }
    }
}
