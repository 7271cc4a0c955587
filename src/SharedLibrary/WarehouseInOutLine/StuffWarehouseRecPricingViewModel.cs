/*
 * Pricing row for a received stuff line. ActionOfItem starts as RowStatus.Unknown, and the total
 * price is computed rather than stored.
 */
using System.Collections.Generic;

namespace SharedLibrary.WarehouseInOutLine
{
    public class StuffWarehouseRecPricingViewModel
    {
        public StuffWarehouseRecPricingViewModel()
        {
            ActionOfItem = RowStatus.Unknown;
        }
        public RowStatus ActionOfItem { get; set; }
        public int ID { set; get; }
        public int GoodCodeID { get; set; }
        public int? StuffBatchID { get; set; }

        public string GoodCodeName { get; set; }
        public decimal Qty { set; get; }
        public decimal? Qty2 { set; get; }
        public decimal? Price { set; get; }
        /// <summary>
        /// Computed as Price times Qty, with a null Price treated as 0. For example, Price 2.5 and
        /// Qty 4 give 10, and a null Price gives 0, so the result is never null and the property
        /// has no setter.
        /// </summary>
        public decimal? TotalPrice { get { return Price.GetValueOrDefault() * Qty; } }


        public string StuffBatchName { set; get; }

        public string Comment { set; get; }
    }

}
