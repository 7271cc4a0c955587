/*
 * Header of a division for a good code: its name, default and active flags, an optional
 * quantity-check flag and code display fields.
 */
namespace Model.View.Division
{
    public class DivisionViewModel
    {
        public int ID { get; set; }
        public int GoodCodeID { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool? IsCheckQty { get; set; }
        public bool IsActive { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
    }
}
