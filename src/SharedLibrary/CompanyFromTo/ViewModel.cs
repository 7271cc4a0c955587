/*
 * Holds one display row: an integer ID plus code, first company name and roles-name strings.
 */
namespace SharedLibrary.CompanyFromTo
{
    public class ViewModel
    {
        public int ID { get; set; }

        public string Code { get; set; }
        public string FirstCompanyName { get; set; }
        public string RolesName { get; set; }
    }
}
