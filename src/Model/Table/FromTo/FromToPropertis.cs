/*
 * Defines a named property for a product, with a type code, an order number and a visibility flag.
 */
namespace Model.Table.FromTo
{
    public class FromToPropertis
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ProductID { get; set; }
        public int PropType { get; set; }
        public int OrderNo { get; set; }
        public bool IsVisible { get; set; }
    }
}
