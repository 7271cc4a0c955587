/*
 * Team header filter extending QueryBaseModel; the nullable fields let a caller leave a filter
 * unset.
 */
namespace SharedLibrary.POD.Team.TeamHeader
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public string Name { get; set; }
        public int? StationID { get; set; }
    }
}
