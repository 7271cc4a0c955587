/*
 * Holds one line of a stuff warehouse in/out document. It carries the good code and optional
 * batch, quantities in main and optional secondary units, price, location, an optional
 * permission-line link and a list of tracking entries.
 */
using SharedLibrary;
using System;
using System.Collections.Generic;

namespace Model.Table.StuffWarehouse
{
    public class StuffWarehouseInOutLine
    {
        /// <summary>
        /// Sets ActionOfItem to NOTSET explicitly rather than relying on the enum default.
        /// </summary>
        public StuffWarehouseInOutLine() => actionOfItem = RowStatus.NOTSET;
        public int ID { get; set; }
        public int IOHeaderID { get; set; }
        public int GoodCodeID { get; set; }
        public int? OldGoodCodeID { get; set; }
        public int? StuffBatchID { get; set; }
        public string StatusName { get; set; }
        public int StatusCode { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Nullable quantities and price, so a missing secondary quantity or price stays null
        /// rather than zero.
        /// </summary>
        public decimal? Qty2 { get; set; }
        public decimal? Price { get; set; }
        public string Comment { get; set; }
        public int? PermissionLineID { get; set; }
        public bool HasPermission { get; set; }
        public Guid? LocationID { get; set; }

        private RowStatus actionOfItem;
        public RowStatus ActionOfItem { get => actionOfItem; set => actionOfItem = value; }


        public string StuffBatchName { get; set; }

        public string GoodCode { get; set; }
        public string Measure { get; set; }
        public decimal NewQty { get; set; }
        public decimal SavedQty { get; set; }

        public decimal? SavedQty2 { get; set; }

        public bool? IsReadedStuffBatchID { get; set; }

        public int StuffPermissionID { get; set; }

        public decimal HStoredMainUnit { get; set; }
        public decimal HStoredSecondaryUnit { get; set; }

        /// <summary>
        /// Not initialized here, so it is null until assigned; callers must create it before adding
        /// entries.
        /// </summary>
        public List<StuffTracking> lstTracking { get; set; }

        public bool IsFromAssemblyGood { get; set; }
        /// <summary>
        /// Nullable, so a line with no referenced line leaves it null.
        /// </summary>
        public int? RefLineID { get; set; }
    }
}
