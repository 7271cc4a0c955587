/*
 * Holds an integer CanDelete value alongside three nullable supply ids, each of which stays null
 * when absent.
 */
namespace SharedLibrary.Permission
{
    public class CheckDeleteProducePermissionQueryModel
    {
        public int CanDelete { get; set; }

        public int? ReqGoodSupplieID { get; set; }

        public int? AccReqGoodSupplieID { get; set; }

        public int? ReqBuyGoodSupplieID { get; set; }
    }
}
