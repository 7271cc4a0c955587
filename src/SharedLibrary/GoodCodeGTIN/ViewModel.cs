/*
 * Returns the same three fields as the GTIN save model: ID, GoodCodeID and GTIN.
 */
namespace SharedLibrary.GoodCodeGTIN
{
    public class ViewModel
    {
        public int    ID          { get; set; }

        public int GoodCodeID { get; set; }

        public string GTIN { get; set; }
    }
}
