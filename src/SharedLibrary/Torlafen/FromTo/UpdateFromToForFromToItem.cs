/*
 * Names one FromTo record, a FiledName string and a property ID.
 */
namespace SharedLibrary.Torlafen.FromTo
{
    public class UpdateFromToForFromToItem
    {
        public int FromToID { get; set; }
        public string FiledName { get; set; }
        public int PropID { get; set; }
    }
}
