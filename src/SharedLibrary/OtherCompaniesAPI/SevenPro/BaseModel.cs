/*
 * Holds the connection fields each request inherits: base URL, user name, password and one more
 * user-name field.
 */
namespace SharedLibrary.OtherCompaniesAPI.SevenPro
{
    public class BaseModel
    {
        public string BaseUrl { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string MireNixUserName { get; set; }
    }
}
