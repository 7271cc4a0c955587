/*
 * Property row for a sub product, with a nullable link ID and an IsCheck flag.
 */
namespace SharedLibrary.SubProduct.SubProductXProperties
{
    public class ViewModel
    {
        public int? ID { get; set; }
        public int PropertiesID { get; set; }
        public string PropertiesName { get; set; }
        public bool IsCheck { get; set; }
    }
}
