/*
 * Holds a group's Name, Code and IsEnable flag, with a nullable ID.
 */
namespace SharedLibrary.StoreGroup
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public string Name { get; set; }

        public string Code { get; set; }

        public bool IsEnable { get; set; }

    }
}
