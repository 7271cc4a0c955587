/*
 * Both fields start at -1, the string "-1" and the int -1, until set.
 */
namespace SharedLibrary.OtherCompaniesAPI
{
    public class OtherCompaniesApiResultModel
    {
        public string ErrorMessage { get; set; } = "-1";
        public int Result { get; set; } = -1;
    }
}
