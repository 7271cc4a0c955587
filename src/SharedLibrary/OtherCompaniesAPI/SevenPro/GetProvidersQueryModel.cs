/*
 * Adds only a ProductID to the inherited connection and credential fields.
 */
namespace SharedLibrary.OtherCompaniesAPI.SevenPro
{
    public class GetProvidersQueryModel : BaseModel
    {
        public int ProductID { get; set; }
    }
}
