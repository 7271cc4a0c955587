/*
 * Extends QueryBaseModel with optional ID, LineID, ZoneID and StationID filters, each null when
 * unset, plus ReferenceNo and Filter strings.
 */
namespace SharedLibrary.POD.TimeSheet
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int? LineID { get; set; }
        public int? ZoneID { get; set; }
        public int? StationID { get; set; }
        public string ReferenceNo { get; set; }
        public string Filter { get; set; }
    }
}
