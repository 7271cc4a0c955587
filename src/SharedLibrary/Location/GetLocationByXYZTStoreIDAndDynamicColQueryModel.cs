/*
 * Location search by product and store, with X, Y, Z and T filters held as strings, several flags,
 * and Take/Skip paging.
 */
namespace SharedLibrary.Location
{
    public class GetLocationByXYZTStoreIDAndDynamicColQueryModel
    {
        public int ProductID { get; set; }
        public int StoreID { get; set; }
        public bool IsTracking { get; set; }

        public bool Count { get; set; }

        /// <summary>
        /// These string filters stay null unless the caller sets them.
        /// </summary>
        public string X { get; set; }
        public string Y { get; set; }
        public string Z { get; set; }
        public string T { get; set; }

        public bool IsActiveLevel4InLocation { get; set; }

        public int Take { get; set; }
        public int Skip { get; set; }
    }
}
