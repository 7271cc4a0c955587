/*
 * Carries four required integers: doc type, FromTo, period and session IDs.
 */
namespace SharedLibrary.PdaArchive
{
    public class CheckToChangeWarehouseForArchiveQueryModel
    {
        public int DocTypeID { get; set; }
        public int FromToID { get; set; }
        public int PeriodID { get; set; }
        public int SessionID { get; set; }
    }
}
