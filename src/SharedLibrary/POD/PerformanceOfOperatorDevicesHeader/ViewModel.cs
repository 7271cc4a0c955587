/*
 * Defines five shapes around one header record: a full view, a reduced PDA view, a delete request
 * keyed by HeaderID, and a query and result pair for checking a previous level. The views pair
 * each ZoneID, StationID and ProcessID with a matching name string. ProcessID is nullable, so
 * ProcessName can have no ID behind it.
 */
using System;

namespace SharedLibrary.POD.PerformanceOfOperatorDevicesHeader
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string ZoneName { get; set; }
        public int ZoneID { get; set; }
        public string StationName { get; set; }
        public int StationID { get; set; }
        public int? ProcessID { get; set; }
        public string ProcessName { get; set; }
        public string ReferenceNo { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int CreateUserID { get; set; }
        public DateTime LastModificationDateTime { get; set; }
        public int LastModifier { get; set; }
    }

    /// <summary>
    /// Has the same fields as ViewModel except the last-modification pair, and adds a
    /// PersianCreateDateTime string next to the DateTime value.
    /// </summary>
    public class PDAViewModel
    {
        public int ID { get; set; }
        public string ZoneName { get; set; }
        public int ZoneID { get; set; }
        public string StationName { get; set; }
        public int StationID { get; set; }
        public int? ProcessID { get; set; }
        public string ProcessName { get; set; }
        public string ReferenceNo { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string PersianCreateDateTime { get; set; }
        public int CreateUserID { get; set; }
    }

    public class PDADeleteModel
    {
        public int HeaderID { get; set; }
    }


    /// <summary>
    /// Takes a reference number, zone and station, together with a CheckExist boolean switch.
    /// </summary>
    public class CheckPreviousLevelQueryModel
    {
        public string RefrenceNo { get; set; }
        public int ZoneID { get; set; }
        public int StationID { get; set; }
        public bool CheckExist { get; set; }
    }
    /// <summary>
    /// The result holds only zone and station names as strings, with no IDs.
    /// </summary>
    public class CheckPreviousLevelViewModel
    {

        public string Zone { get; set; }
        public string Station { get; set; }

    }
}
