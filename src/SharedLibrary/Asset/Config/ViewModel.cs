/*
 * One named configuration entry, with an integer ID and a string value.
 */
namespace SharedLibrary.Asset.Config
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
