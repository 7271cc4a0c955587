/*
 * Holds a Name with a nullable ID that may be left null.
 */
namespace SharedLibrary.POD.Properties
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public string Name { get; set; }
    }
}
