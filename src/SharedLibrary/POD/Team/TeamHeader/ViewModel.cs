/*
 * Team header row for display, with the station name next to its ID, plus the creation time and
 * creator.
 */
using System;

namespace SharedLibrary.POD.Team.TeamHeader
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string StationName { get; set; }
        public int StationID { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int CreateUserID { get; set; }
    }
}
