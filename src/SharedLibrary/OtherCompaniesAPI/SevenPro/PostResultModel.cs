/*
 * Returns a boolean status and a message as public fields, not properties.
 */
namespace SharedLibrary.OtherCompaniesAPI.SevenPro
{
    public class PostResultModel
    {
        public bool ResultStatus;
        public string Message;
    }
}
