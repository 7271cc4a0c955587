/*
 * ID, string code and name of one location.
 */
namespace SharedLibrary.Asset.Location
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
