/*
 * Holds a record ID and three supply ids, all non-nullable, unlike the nullable trio in
 * CheckDeleteProducePermissionQueryModel.
 */
namespace SharedLibrary.Permission
{
    public class DeleteProducePermissionAndSuppliesCommandModel
    {
        public int ID { get; set; }

        public int ReqGoodSupplieID { get; set; }

        public int AccReqGoodSupplieID { get; set; }

        public int ReqBuyGoodSupplieID { get; set; }
    }
}
