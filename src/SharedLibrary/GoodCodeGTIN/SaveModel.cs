/*
 * Holds one GTIN string to save against a good code, with its own ID.
 */
namespace SharedLibrary.GoodCodeGTIN
{
    public class SaveModel
    {
        public int ID { get; set; }

        public int GoodCodeID { get; set; }

        public string GTIN { get; set; }
    }
}
