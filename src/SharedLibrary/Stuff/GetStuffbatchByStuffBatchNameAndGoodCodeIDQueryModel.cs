/*
 * Lookup key made of a stuff batch name and a good code ID.
 */
namespace SharedLibrary.Stuff
{
    public class GetStuffbatchByStuffBatchNameAndGoodCodeIDQueryModel
    {
        public string StuffBatchName { get; set; }
        public int GoodCodeID { get; set; }
    }
}
