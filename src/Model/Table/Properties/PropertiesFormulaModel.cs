/*
 * Stores a formula string for one property together with an integer DecimalNumber.
 */
namespace Model.Table.Properties
{
    public class PropertiesFormulaModel
    {
        public int ID { get; set; }
        public int PropID { get; set; }
        public string Formula { get; set; }
        public int DecimalNumber { get; set; }
    }
}
