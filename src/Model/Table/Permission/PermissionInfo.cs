/*
 * Gathers a permission's header data (number, date, period, draft flag and counterparty) with its
 * source and destination stores. It also nests the types for a store summary and a permission
 * line.
 */
using SharedLibrary;

namespace Model.Table.Permission
{
    public class PermissionInfo
    {
        public int PermissionID { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public int PermissionPeriodID { get; set; }
        public bool DraftedPermission { get; set; }

        public string FromToName { get; set; }
        public int FromToID { get; set; }

        public Store SourceStore { get; set; }

        public Store DestinationStore { get; set; }

        /// <summary>
        /// Bundles a store's identity with its IsCheckGoodCode and CheckQC flags, so both ends of a
        /// permission carry these settings.
        /// </summary>
        public class Store
        {
            public int ID { get; set; }
            public string Code { get; set; }
            public bool IsCheckGoodCode { get; set; }
            public string Name { get; set; }
            public bool CheckQC { get; set; }
        }

        /// <summary>
        /// Nested here but not referenced by PermissionInfo's own properties; StuffBatchID is
        /// nullable for lines without a batch.
        /// </summary>
        public class PermissionLineInfo
        {
            public int LineID { get; set; }
            public int GoodCodeID { get; set; }
            public string GoodCode { get; set; }
            public string GoodCodeName { get; set; }
            public int? StuffBatchID { get; set; }
            public decimal Qty { get; set; }
            public int MyProperty { get; set; }

            /// <summary>
            /// Has no initializer, so it starts at default(RowStatus), unlike rows that set NOTSET
            /// explicitly.
            /// </summary>
            RowStatus actionOfItem;
            public RowStatus ActionOfItem { get => actionOfItem; set => actionOfItem = value; }
        }
    }
}
