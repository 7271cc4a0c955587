/*
 * Quantity row linking a good and a GTIN; every field except IsActive is nullable.
 */
namespace Model.Table.GoodCodeXQty
{
    public class GoodCodeXQtyItem
    {
        public int? ID { get; set; }
        public int? GoodCodeID { get; set; }
        public string GTIN { get; set; }
        public decimal? Qty { get; set; }
        public decimal? Qty2 { get; set; }
        public bool IsActive { get; set; }
    }

}
