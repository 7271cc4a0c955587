/*
 * Holds a call's outcome: an error message, an ID and a number, all strings.
 */
namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class ServiceOutput
    {
        public string ErrorMessage { get; set; }

        public string ID { get; set; }

        public string Number { get; set; }
    }
}
