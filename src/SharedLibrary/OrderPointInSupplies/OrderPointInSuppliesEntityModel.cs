/*
 * Links a supplies line to an order-point row by their two IDs; the save model sends a list of
 * such links together.
 */
namespace SharedLibrary.OrderPointInSupplies
{
    public class OrderPointInSuppliesEntityModel
    {
        public int SuppliesLineID { get; set; }

        public int OrderPointGoodCodeXStoreID { get; set; }
    }

    public class OrderPointInSuppliesSaveModel  
    {
        public System.Collections.Generic.IList<OrderPointInSuppliesEntityModel> OrderPointInSuppliesList { get; set; }
    }
}
