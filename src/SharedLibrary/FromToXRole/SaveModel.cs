/*
 * Holds one link to save, pairing a RoleID with a FromToID under its own ID.
 */
namespace SharedLibrary.FromToXRole
{
    public class SaveModel
    {
        public int ID       { get; set; }

        public int RoleID   { get; set; }

        public int FromToID { get; set; }
    }
}
