/*
 * Has the same fields as SaveModel, but here ID is a non-nullable int.
 */
namespace SharedLibrary.POD.Process
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string ProcessName { get; set; }
        public string ProcessDesc { get; set; }
        public bool IsActive { get; set; }
    }
}
