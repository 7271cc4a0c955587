/*
 * A PDA record with pallet, barcode, scan time, quantity and user. The three strings start empty
 * rather than null, and ScanDate defaults to DateTime.MinValue.
 */
using System;

namespace SharedLibrary.FixWarehouseInOut
{
    public sealed class PdaFixWarehouseModel
    {
        public int ID { get; set; }
        public string Pallet { get; set; } = string.Empty;
        public string Barcode { get; set; } = string.Empty;
        public DateTime ScanDate { get; set; }
        public decimal Qty { get; set; }
        public int PeriodID { get; set; }
        public bool IsSync { get; set; }
        public string UserName { get; set; } = string.Empty;
    }
}
