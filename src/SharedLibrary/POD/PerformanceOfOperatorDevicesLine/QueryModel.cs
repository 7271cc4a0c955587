/*
 * Adds optional ID and HeaderID filters and a Filter string to QueryBaseModel.
 */
namespace SharedLibrary.POD.PerformanceOfOperatorDevicesLine
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int? HeaderID { get; set; }
        public string Filter { get; set; }
    }
}
