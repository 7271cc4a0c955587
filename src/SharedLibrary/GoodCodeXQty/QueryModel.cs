/*
 * Pairs a query keyed only by GoodCodeID with the row it returns. Each row holds a GTIN, two
 * nullable quantities and an active flag.
 */
namespace SharedLibrary.GoodCodeXQty
{
    public class QueryModel
    {
        public int GoodCodeID { get; set; }
    }

    public class ViewModel
    {
        public int ID { get; set; }

        public int GoodCodeID { get; set; }

        public string GTIN { get; set; }

        public decimal? Qty { get; set; }

        public decimal? Qty2 { get; set; }

        public bool IsActive { get; set; }
    }
}
