/*
 * Defines input and result shapes for time-sheet entries. SaveModel requires LineID, Status and
 * both user IDs. PDASaveModel makes every field nullable and adds IsStartAllFromManageActivity,
 * and PDASaveListModel replaces the single LineID with a list. The remaining types carry a lookup
 * by PropID and Code, a team-wide request keyed by zone, station, process, reference number and
 * TeamHeaderID, and two result rows naming a child, reference number, zone and station.
 */
using System;

namespace SharedLibrary.POD.TimeSheet
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int LineID { get; set; }
        /// <summary>
        /// Both times are nullable and independent, so an entry can hold a start time without an
        /// end time.
        /// </summary>
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public int? ReasonStoppingID { get; set; }
        public int Status { get; set; }
        public int CreateUserID { get; set; }
        public int LastModifier { get; set; }

        /// <summary>
        /// HeaderID is nullable here, although LineID cannot be null.
        /// </summary>
        public int? HeaderID { get; set; } 



        public DateTime? EndPauseTime { get; set; }
        
    }



    public class PDASaveModel
    {
        public int? ID { get; set; }
        public int? LineID { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public int? ReasonStoppingID { get; set; }
        /// <summary>
        /// Unlike in SaveModel, Status and both user IDs are nullable here, so a caller can omit
        /// them.
        /// </summary>
        public int? Status { get; set; }
        public int? CreateUserID { get; set; }
        public int? LastModifier { get; set; } 

        public int? HeaderID { get; set; }
        /// <summary>
        /// This nullable bool has three states: true, false or unset.
        /// </summary>
        public bool? IsStartAllFromManageActivity { get; set; }



        public DateTime? EndPauseTime { get; set; }
    }


    public class PDASaveListModel
    {
        public int? ID { get; set; }
        /// <summary>
        /// One set of times, status and user IDs sits beside this list of LineID values, which may
        /// be null or empty.
        /// </summary>
        public System.Collections.Generic.List<int> LineID { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public int? ReasonStoppingID { get; set; }
        public int? Status { get; set; }
        public int? CreateUserID { get; set; }
        public int? LastModifier { get; set; }

        public int? HeaderID { get; set; }



        public DateTime? EndPauseTime { get; set; }
    }


    /// <summary>
    /// Pairs a PropID int with a Code string for a single lookup.
    /// </summary>
    public class PDAGetActiveTimeSheetsByDeviceOrPersonCodeQueryModel
    {
        public int PropID { get; set; }
        public string Code { get; set; }
    }
    public class SaveAllTeamToTimeSheetSaveModel
    {

        public int? ZoneID { get; set; }
        public int? StationID { get; set; }
        public int? ProcessID { get; set; }
        public string ReferenceNo { get; set; }
        public int CreateUserID { get; set; }
        public int LastModifier { get; set; }
        /// <summary>
        /// ZoneID, StationID, ProcessID and TeamHeaderID are nullable, so the two user IDs are the
        /// only value fields that cannot be null.
        /// </summary>
        public int? TeamHeaderID { get; set; }
    }
    /// <summary>
    /// ChildID is nullable, so a row can hold a Message with no child ID behind it.
    /// </summary>
    public class SaveAllTeamToTimeSheetErrorsViewModel
    {
       
        public int? ChildID { get; set; }
        public string ChildName { get; set; }
        public string ReferenceNO { get; set; }
        public string ZoneName { get; set; }
        public string StationName { get; set; }
        public string Message { get; set; }
    }
    /// <summary>
    /// Like the error row, but ChildID cannot be null and there is no Message.
    /// </summary>
    public class CheckPersonNotActiveInAnOtherFieldViewModel
    {

        public int ChildID { get; set; }
        public string ReferenceNo { get; set; }
        public string ChildName { get; set; }
        public string ZoneName { get; set; }
        public string StationName { get; set; }


    }
}
