/*
 * Holds one state row with a non-nullable ID and plain and Eng names.
 */
namespace SharedLibrary.State
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string State { get; set; }
        public string StateEng { get; set; }
    }
}
