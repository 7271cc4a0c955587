/*
 * Adds an IsStuff flag to the inherited base URL, user name and key.
 */
namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class GetAllProductInfoQueryModel : BaseModel
    {
        public bool IsStuff { get; set; }
    }
}
