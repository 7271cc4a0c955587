/*
 * A property's int ID and Name as returned.
 */
namespace SharedLibrary.POD.Properties
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
