/*
 * Has the same shape as PerformanceOfOperatorDevicesLine.SaveModel but is keyed by TeamHeaderID.
 * ID and TypesParentID are nullable.
 */
namespace SharedLibrary.POD.Team.TeamLine
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int TeamHeaderID { get; set; }
        public int? TypesParentID { get; set; }
        public int TypesChildID { get; set; }
        public int CreateUserID { get; set; }
        public int LastModifier { get; set; }
    }
}
