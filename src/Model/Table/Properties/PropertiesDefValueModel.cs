/*
 * Describes a default value for one property of a type, with input type and selection mode stored
 * as plain integers, names in two languages, and an active flag.
 */
namespace Model.Table.Properties
{
    public class PropertiesDefValueModel
    {
        public int ID { get; set; }
        public int TypesID { get; set; }
        public int PropID { get; set; }
        public int InputType { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string NameEng { get; set; }
        public int SelectionMode { get; set; }
        public bool IsActive { get; set; }

    }
}
