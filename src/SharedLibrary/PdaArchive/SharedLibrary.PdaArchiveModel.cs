/*
 * Flat row with device, user and PdaInfoID strings, send and receive dates held as strings, an
 * IsSynced flag, numeric IDs and a Count. PdaInfoID is a string here, though the query model
 * carries it as a Guid.
 */
namespace SharedLibrary.PdaArchive
{
    public class PdaArchiveModel
    {
        public string Mac { get; set; }
        public string PdaName { get; set; }
        public string User { get; set; }
        public string SendDate { get; set; }
        public bool IsSynced { get; set; }
        public int PdaID { get; set; }
        public int UserID { get; set; }
        public string PdaInfoID { get; set; }
        public string ReceiveDate { get; set; }
        public int Count { get; set; }
    }
}
