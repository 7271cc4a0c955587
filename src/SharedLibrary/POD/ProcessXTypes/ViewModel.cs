/*
 * Mirrors SaveModel's fields with a non-nullable ID and adds ZoneName and StationName. It also
 * adds a RowStatus value and a DoneLevel flag.
 */
namespace SharedLibrary.POD.ProcessXTypes
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int ProcessID { get; set; }
        public int ZoneID { get; set; }
        public string ZoneName { get; set; }
        public int StationID { get; set; }
        public string StationName { get; set; }
        public bool ChkPass { get; set; }
        public int OrderNo { get; set; }
        public bool HasPrinting { get; set; }
        public RowStatus RowStatus { get; set; }
        public bool DoneLevel { get; set; }

    }
}
