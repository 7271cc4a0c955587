/*
 * Links a good code to an account code; its ID may be null.
 */
namespace SharedLibrary.GoodCodeXAccountCode
{
    public class SaveModel
    {
        public int? ID { get; set; }

        public int GoodCodeID { get; set; }

        public string SLAccountCode { get; set; }
    }
}
