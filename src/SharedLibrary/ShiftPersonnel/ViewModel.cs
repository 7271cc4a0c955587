/*
 * ShiftPersonnelViewModel repeats the save fields, with ID in place of ShiftPersonnelID, and adds
 * ShiftSupervisorName. ShiftPersonnelDeleteModel holds only the int ID to delete.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.ShiftPersonnel
{
    public class ShiftPersonnelViewModel
    {

        public int ID { get; set; }

        public string ShiftPersonnelName { get; set; }

        public string ShiftPersonnelNameEng { get; set; }

        public int ShiftSupervisorID { get; set; }

        public string ShiftSupervisorName { get; set; }

        public bool CanEdit { get; set; }

        public bool CanDelete { get; set; }

    }

    public class ShiftPersonnelDeleteModel
    {

        public int DeleteShiftPersonnelID { get; set; }
    }
}
