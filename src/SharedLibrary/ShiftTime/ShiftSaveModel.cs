/*
 * One shift with two names, two boolean settings and a list of ShiftTimeSaveModel entries. ShiftID
 * and NewShiftID sit beside an IsEdit flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.ShiftTime
{
    public class ShiftSaveModel
    {
        public int ShiftID { get; set; }
        public int NewShiftID { get; set; }
        public bool IsEdit { get; set; }

        public string ShiftName { get; set; }
        public string ShiftNameEng { get; set; }
        public bool CheckTimeOfShift { get; set; }
        public bool DisableUserEditLabelingOutOfShift { get; set; }
        public IList<ShiftTimeSaveModel> ShiftTimes { get; set; }
    }
}
