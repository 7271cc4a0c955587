/*
 * One time window, with StartTime and EndTime as TimeSpan values, an owning ShiftID, and DayOfWeek
 * as a plain int rather than the System.DayOfWeek enum. ID starts at 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.ShiftTime
{
    public class ShiftTimeSaveModel
    {
        public int ID { get; set; } = 0;
        public int ShiftID { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public int DayOfWeek { get; set; }
       
    }
}
