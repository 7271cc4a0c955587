/*
 * Holds a type under one PropID with a name, a code and a Visible flag. ID is nullable.
 */
namespace SharedLibrary.POD.Types
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int PropID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool Visible { get; set; }
    }
}
