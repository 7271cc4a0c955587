/*
 * Groups settings for a document type, store and FromTo ID. Each Active flag switches on its
 * paired criterion: a count, an hours value, a date-and-time window kept as separate date and time
 * parts, or a property ID.
 */
using System;

namespace Model.Table.WarehouseInOut
{
    public class AutoDocConfigRow
    {
        public int DocTypeID { get; set; }
        public int StoreID { get; set; }
        public int FromToID { get; set; }
        public bool ActiveCount { get; set; }
        public int QtyOfCount { get; set; }
        public bool ActiveHoursCount { get; set; }
        public double HoursCount { get; set; }
        public bool ActiveDateTime { get; set; }
        public DateTime FromDate { get; set; }
        public TimeSpan FromTime { get; set; }
        public DateTime ToDate { get; set; }
        public TimeSpan ToTime { get; set; }
        public bool ActiveProperties { get; set; }
        public int PropertiesID { get; set; }
    }
}
