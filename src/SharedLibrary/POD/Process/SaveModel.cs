/*
 * Holds a process's name, description and IsActive flag, with a nullable ID that may be left null.
 */
namespace SharedLibrary.POD.Process
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public string ProcessName { get; set; }
        public string ProcessDesc { get; set; }
        public bool IsActive { get; set; }
    }
}
