/*
 * Input for one shift personnel record: its ID, a name in two string fields, the ShiftSupervisorID
 * it refers to, and CanEdit and CanDelete flags.
 */
namespace SharedLibrary.ShiftPersonnel
{
    public class ShiftPersonnelSaveModel
    {

        public int ShiftPersonnelID { get; set; }

        public string ShiftPersonnelName { get; set; }

        public string ShiftPersonnelNameEng { get; set; }

        public int ShiftSupervisorID { get; set; }

   

        public bool CanEdit { get; set; }

        public bool CanDelete { get; set; }

    }
}
