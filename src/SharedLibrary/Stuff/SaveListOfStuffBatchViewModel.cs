/*
 * Reply for a saved batch, carrying only its ID and name.
 */
namespace SharedLibrary.Stuff
{
    public class SaveListOfStuffBatchViewModel
    {
        public int StuffBatchID { get; set; }
        public string StuffBatchName { get; set; }
    }
}
