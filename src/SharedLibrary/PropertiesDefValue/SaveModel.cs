/*
 * Every field, the IDs and IsActive included, is a string, unlike ViewModel's int? and bool?
 * fields.
 */
namespace SharedLibrary.PropertiesDefValue
{
    public class SaveModel
    {
        public string ID { get; set; }
        public string TypesID { get; set; }
        public string PropID { get; set; }
        public string Value { get; set; }
        public string IsActive { get; set; }
    }
}
