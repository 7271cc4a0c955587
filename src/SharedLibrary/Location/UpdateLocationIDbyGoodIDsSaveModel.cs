/*
 * Request to update the LocationID of the goods named in the GoodIDs string, optionally for one
 * PeriodID.
 */
namespace SharedLibrary.Location
{
    public class UpdateLocationIDbyGoodIDsSaveModel
    {
        public string GoodIDs { get; set; }
        public string LocationID { get; set; }
        public int? PeriodID { get; set; }
    }
}
