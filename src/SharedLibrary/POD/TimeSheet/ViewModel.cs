/*
 * One time-sheet entry as read back. It holds nullable start and end times, each with a companion
 * string suffixed Persian, and the stopping reason as both ID and text. The station, parent and
 * child each come as an ID plus a name, alongside audit times, user IDs and a ReferenceNo.
 */
using System;

namespace SharedLibrary.POD.TimeSheet
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int LineID { get; set; }
        public int HeaderID { get; set; }
        public DateTime? StartDateTime { get; set; }
        public string StartDateTimePersian { get; set; }
        public DateTime? EndDateTime { get; set; }
        public string EndDateTimePersian { get; set; }
        public int? ReasonStoppingID { get; set; }
        public string ReasonStopping { get; set; }
        public int Status { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int CreateUserID { get; set; }
        public DateTime LastModificationDateTime { get; set; }
        public int LastModifier { get; set; }

        public string StationName { get; set; }
        public int StationID { get; set; }

        public string ParentName { get; set; }
        /// <summary>
        /// ParentID is nullable, while ChildID is not.
        /// </summary>
        public int? ParentID { get; set; }

        public string ChildName { get; set; }
        public int ChildID { get; set; }

        public string ReferenceNo { get; set; }
    }
}
