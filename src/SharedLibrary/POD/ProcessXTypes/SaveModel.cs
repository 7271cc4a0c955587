/*
 * Ties a process to a zone and station with an OrderNo int and two boolean flags, ChkPass and
 * HasPrinting. ID is nullable.
 */
namespace SharedLibrary.POD.ProcessXTypes
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int ProcessID { get; set; }
        public int ZoneID { get; set; }
        public int StationID { get; set; }
        public bool ChkPass { get; set; }
        public int OrderNo { get; set; }
        public bool HasPrinting { get; set; }

    }


}
