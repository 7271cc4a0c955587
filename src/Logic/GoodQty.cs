/*
 * Pairs an integer good ID with a decimal quantity, without logic.
 */
namespace Logic
{
    public class GoodQty
    {
        public int GoodID { get; set; }
        public decimal Qty { get; set; }
    }
}
