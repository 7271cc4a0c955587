/*
 * Joins an order-point row with store and supplies-line details: the stored count, a Variance, an
 * optional quantity, and the supplies date, number and line status. It also has an optional cost
 * center. Besides these, it holds every field of OrderPointGoodCodeXStoreViewModel, plus the good
 * code and its name.
 */
using System;

namespace SharedLibrary.OrderPointGoodCodeXStore
{
    public class OrderPointGoodCodeXStoreToSuppliesViewModel
    {
        public int ID { get; set; }

        public int GoodCodeID { get; set; }

        public int StoreID { get; set; }

        public string GoodCode { get; set; }

        public string GoodCodeName { get; set; }

        public decimal OrderPoint { get; set; }

        public string StoreName { get; set; }
        
        
        public int? CostCenterID { get; set; }

        public decimal StoredCount { get; set; }

        public decimal Variance { get; set; }

        public decimal? Qty { get; set; }

        public DateTime SuppliesDate { get; set; }

        public int SuppliesNo { get; set; }

        public string SuppliesLineStatus { get; set; }
    }
}
