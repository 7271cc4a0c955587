/*
 * Three supervisor shapes: a view with two extra name strings for label and search, a delete
 * request holding only the ID, and an entity model.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.ShiftSupervisor
{
    public class ShiftSupervisorViewModel
    {

        public int ShiftSupervisorID { get; set; }
        public string ShiftSupervisorCode { get; set; }
        public string ShiftSupervisorName { get; set; }
        public string ShiftSupervisorNameEng { get; set; }
        public string ShiftSupervisorNameOnLabel { get; set; }   
        public string ShiftSupervisorNameOnSearch { get; set; }   

    }

    public class ShiftSupervisorDeleteModel
    {
        public int ShiftSupervisorID { get; set; }
    }
    /// <summary>
    /// Keeps the view's ID, code and two main name fields, drops the label and search strings, and
    /// adds Password, which the view does not carry.
    /// </summary>
    public class ShiftSupervisorEntityModel
    {
        public int ShiftSupervisorID { get; set; }

        public string ShiftSupervisorCode { get; set; }
        public string ShiftSupervisorName { get; set; }
        public string ShiftSupervisorNameEng { get; set; }
        public string Password { get; set; }

    }
}
