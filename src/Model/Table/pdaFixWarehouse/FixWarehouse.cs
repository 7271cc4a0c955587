/*
 * Records one scan: when it happened, the period, barcode, pallet, quantity and the user who made
 * it.
 */
using System;

namespace Model.Table.pdaFixWarehouse
{
    public class FixWarehouse
    {
        public int ID { get; set; }

        public DateTime ScanDate { get; set; }

        public int PeriodID { get; set; }

        public string Barcode { get; set; }

        public string Pallet { get; set; }

        public decimal Qty { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// IsSync is false by default, so a new scan counts as unsynced until it is set.
        /// </summary>
        public bool IsSync { get; set; }
    }
}
