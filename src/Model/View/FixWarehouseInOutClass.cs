/*
 * Quantity per good and optional store, with value equality over all three fields.
 */
namespace Model.View
{
    public class FixWarehouseInOutClass
    {
        public int GoodID { get; set; }

        public int? StoreID { get; set; }

        public decimal Qty { get; set; }

        /// <summary>
        /// A null other returns false; two null StoreIDs compare equal, so (5, null, 10) equals (5,
        /// null, 10).
        /// </summary>
        public bool Equals(FixWarehouseInOutClass other)
        {
            if (other == null)
            {
                return false;
            }

            if (this.GoodID == other.GoodID && this.StoreID == other.StoreID && this.Qty == other.Qty)
            {
                return true;
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as FixWarehouseInOutClass);
        }

        /// <summary>
        /// Qty is left out, so (5, 2, 10) and (5, 2, 3) share a hash yet stay unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.GoodID, this.StoreID).GetHashCode();
        }
    }
}
