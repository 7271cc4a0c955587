/*
 * Pairs a property of a type, identified by several IDs, with its Name and a replacement NewName;
 * IsActive switches the customization on or off.
 */
namespace Model.Table.Properties
{
    public class PropertiesLabelCustomizationRow
    {
        public bool IsActive { get; set; }
        public int ID { get; set; }
        public int PropOfTypesID { get; set; }
        public int TypesID { get; set; }
        public int PropertiesID { get; set; }
        public string Name { get; set; }
        public string NewName { get; set; }
    }
}
