/*
 * Adds a non-negative Days count and an IsStuff flag to the base fields.
 */
namespace SharedLibrary.OtherCompaniesAPI.SevenPro
{
    public class GetAllPartsQueryModel : BaseModel
    {
        public uint Days { get; set; }
        public bool   IsStuff { get; set; }
    }
}
