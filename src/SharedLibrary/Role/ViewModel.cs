/*
 * Matches SaveModel field for field: ID, Code, Name, NameEng and Active.
 */
namespace SharedLibrary.Role
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public bool Active { get; set; }

    }
}
