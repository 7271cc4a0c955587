/*
 * Holds a send result keyed by WarehouseInOutID and CompanyID, plus a ForceToNewRecord flag that
 * defaults to false.
 */
namespace SharedLibrary.SentDocToApiCompany
{
    public class SaveModel
    {
        public int WarehouseInOutID { get; set; }
        public int CompanyID { get; set; }
        public bool IsSuccessfullySentToApiCompany { get; set; }
        public bool ForceToNewRecord { get; set; }
        public int UserID { get; set; }
    }
}
