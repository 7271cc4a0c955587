/*
 * Team header save input. ID is nullable, while StationID and CreateUserID default to 0.
 */
namespace SharedLibrary.POD.Team.TeamHeader
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public string Name { get; set; }
        public int StationID { get; set; }
        public int CreateUserID { get; set; }
    }
}
