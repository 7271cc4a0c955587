/*
 * Carries a product ID, a code, and role IDs joined into one string that nothing here parses.
 */
namespace SharedLibrary.FromTo
{
    public class GetFromToByCodeAndRoleIDsQueryModel
    {
        public int ProductID { get; set; }
        public string FromToCode { get; set; }
        public string RoleIDs { get; set; }
    }
}
