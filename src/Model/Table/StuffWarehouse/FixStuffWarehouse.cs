/*
 * Records, for one stuff batch in one period, the stored quantity beside three nullable quantity
 * slots. Each slot has its own user and time, so an unused slot stays null in all three fields.
 */
using System;

namespace Model.Table.StuffWarehouse
{
    public class FixStuffWarehouse
    {
        public Guid ID { get; set; }
        public int StuffBatchID { get; set; }
        public int PeriodID { get; set; }
        public decimal QtyStored { get; set; }
        public decimal? QtyNo1 { get; set; }
        public int? UserID1 { get; set; }
        public DateTime? CreateDateTime1 { get; set; }
        public decimal? QtyNo2 { get; set; }
        public int? UserID2 { get; set; }
        public DateTime? CreateDateTime2 { get; set; }
        public decimal? QtyNo3 { get; set; }
        public int? UserID3 { get; set; }
        public DateTime? CreateDateTime3 { get; set; }
    }
}
