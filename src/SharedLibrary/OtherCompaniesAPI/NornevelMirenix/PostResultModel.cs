/*
 * The result status flag and message are public fields, not properties.
 */
namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class PostResultModel
    {
        public bool ResultStatus;
        public string Message;
    }
}
