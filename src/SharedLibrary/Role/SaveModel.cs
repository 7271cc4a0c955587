/*
 * Holds a role's ID, Code, Name, NameEng and Active flag, where ID is a non-nullable int.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.Role
{
    public class SaveModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public bool Active { get; set; }
    }
}
