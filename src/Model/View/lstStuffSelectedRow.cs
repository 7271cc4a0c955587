/*
 * A stuff batch entry in a selection list, with a checked flag.
 */
namespace Model.View
{
    public class lstStuffSelectedRow
    {
        public int ID { get; set; }
        public int StuffBatchID { get; set; }
        public string stuffBatchName { get; set; }
        public bool IsSelected { get; set; }
    }
}
