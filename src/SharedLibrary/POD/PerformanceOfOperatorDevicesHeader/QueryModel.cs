/*
 * Extends QueryBaseModel with nullable ID, StationID and ZoneID filters, each null when unset,
 * plus ReferenceNo and Filter strings.
 */
namespace SharedLibrary.POD.PerformanceOfOperatorDevicesHeader
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public string ReferenceNo { get; set; }
        public int? StationID { get; set; }
        public int? ZoneID { get; set; }
        public string Filter { get; set; }
    }
}
