/*
 * Adds a ProductID to the inherited base URL, user name and key.
 */
namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class GetAllCustomerInfoQueryModel : BaseModel
    {
        public int ProductID { get; set; }
    }
}
