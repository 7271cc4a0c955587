/*
 * Carries the same three IDs as the save model, plus a title and a code for each side of the role
 * link.
 */
namespace SharedLibrary.FromToXRole
{
    public class ViewModel
    {
        public int    ID           { get; set; }

        public int    RoleID       { get; set; }

        public int    FromToID     { get; set; }

        public string FromToTitle  { get; set; }

        public string FromToCode   { get; set; }

        public string RoleTitle    { get; set; }

        public string RoleCode     { get; set; }

    }
}
