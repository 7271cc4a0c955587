/*
 * Holds one row of values as public read-write auto-properties with no logic; each field is
 * independent and defaults to null for text or 0 for int.
 */
namespace Datasource
{
    public class TrackingReportDataSource
    {
        public int TrackingID { get; set; }
        public string SequenceName { get; set; }
        public string PreSerial { get; set; }
        public string PropName { get; set; }
        public string Value { get; set; }
        public string ConfirmerName { get; set; }
        public string ConfirmationDesc { get; set; }
        public string TrackingUserName { get; set; }
        public int OrderNo { get; set; }
        /// <summary>
        /// Three independent ints with no range limit on their setters, so any int value is stored.
        /// </summary>
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
    }
}
