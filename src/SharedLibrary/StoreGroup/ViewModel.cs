/*
 * A group's ID, Code, Name and IsEnable flag as returned.
 */
namespace SharedLibrary.StoreGroup
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }

        public string Name { get; set; }
        public bool IsEnable { get; set; }

    }
}
