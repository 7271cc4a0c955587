/*
 * Updates the records listed in one IDs string, with a user name and a removal flag.
 */
namespace SharedLibrary.GoodPrePrint
{
    public class UpdateModel
    {
        public string IDs { get; set; }

        public string UserName   { get; set; }

        public bool IsRemoved { get; set; }
    }
}
