/*
 * Header input where ZoneID and StationID cannot be null but ID and ProcessID can, with two int
 * fields for the creating and last modifying user.
 */
namespace SharedLibrary.POD.PerformanceOfOperatorDevicesHeader
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int ZoneID { get; set; }
        public int StationID { get; set; }
        public int? ProcessID { get; set; }
        public string ReferenceNo { get; set; }
        public int CreateUserID { get; set; }
        public int LastModifier { get; set; }
    }
}
