/*
 * Adds optional ID and TeamHeaderID filters to QueryBaseModel.
 */
namespace SharedLibrary.POD.Team.TeamLine
{
    public class QueryModel : QueryBaseModel
    {
        public int? ID { get; set; }
        public int? TeamHeaderID { get; set; }
    }

}
