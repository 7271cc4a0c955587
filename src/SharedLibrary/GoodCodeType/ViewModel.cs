/*
 * Holds one good-code type: its ID and its local and English names.
 */
namespace SharedLibrary.GoodCodeType
{
    public class ViewModel
    {
        public int    ID          { get; set; }

        public string TypeName    { get; set; }
        public string TypeNameEng { get; set; }
    }
}
