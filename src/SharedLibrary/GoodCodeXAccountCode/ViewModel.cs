/*
 * Returns a saved link with a required ID, unlike the nullable ID used when saving.
 */
namespace SharedLibrary.GoodCodeXAccountCode
{
    public class ViewModel
    {
        public int ID { get; set; }

        public int GoodCodeID { get; set; }

        public string SLAccountCode { get; set; }
    }
}
