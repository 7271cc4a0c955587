/*
 * Simple pair of an integer ID and a display name.
 */
namespace SharedLibrary.DocType
{
    public class RefDocTypeConfigViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
