/*
 * One sub product–stuff group link. Its ID starts at -1 rather than 0.
 */
namespace SharedLibrary.SubProduct.SubProductXStuffGroup
{
    public class SaveModel
    {
        public int ID { get; set; } = -1;
        public int SubProductID { get; set; }
        public int StuffGroupID { get; set; }
    }
}
