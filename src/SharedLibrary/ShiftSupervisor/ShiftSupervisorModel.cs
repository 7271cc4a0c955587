/*
 * ShiftSupervisorModel declares no members. ShiftSupervisorSaveModel carries a supervisor's ID,
 * code and two name fields, plus OldPassword and NewPassword strings and a ChangePassword flag.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.ShiftSupervisor
{
    public class ShiftSupervisorModel
    {
    }

    public class ShiftSupervisorSaveModel
    {

        public int ShiftSupervisorID { get; set; }
        public string ShiftSupervisorCode { get; set; }
        public string ShiftSupervisorName { get; set; }
        public string ShiftSupervisorNameEng { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public bool ChangePassword { get; set; }

    }
}
