/*
 * A shift's ID, its two names and its two boolean settings, without the time list that
 * ShiftSaveModel carries.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.ShiftTime
{
    public class ShiftViewModel
    {
        public int ID { get; set; }
        public string ShiftName { get; set; }
        public string ShiftNameEng { get; set; }
        public bool CheckTimeOfShift { get; set; }
        public bool DisableUserEditLabelingOutOfShift { get; set; }
      
    }
}
