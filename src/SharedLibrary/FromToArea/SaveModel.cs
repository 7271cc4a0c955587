/*
 * Holds an area's names and code, with ID kept as a string rather than an int.
 */
namespace SharedLibrary.FromToArea
{
    public class SaveModel
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Code { get; set; }
    }
}
