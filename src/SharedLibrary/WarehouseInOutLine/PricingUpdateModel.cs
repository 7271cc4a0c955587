/*
 * Line ID with a nullable unit price and total price.
 */
namespace SharedLibrary.WarehouseInOutLine
{
    public class PricingUpdateModel
    {
        public int ID { get; set; }
        public decimal? Price { get; set; }
        public decimal? TotalPrice { get; set; }

    }
}
