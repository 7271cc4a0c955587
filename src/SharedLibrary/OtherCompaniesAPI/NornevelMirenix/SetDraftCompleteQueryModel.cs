/*
 * Adds the product's English name, document ID and action, stuff and resend flags, and user ID to
 * the fields inherited from BaseModel.
 */
namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class SetDraftCompleteQueryModel : BaseModel
    {
        public string ProductNameEng { get; set; }
        public int WarehouseInOutID { get; set; }
        public int DocAction { get; set; }
        public bool IsStuff { get; set; }
        public bool ReSent { get; set; }
        public int UserID { get; set; }
    }
}
