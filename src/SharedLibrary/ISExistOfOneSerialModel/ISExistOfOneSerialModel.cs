/*
 * Wraps a single int GoodID so it can be passed as one object.
 */
namespace SharedLibrary.ISExistOfOneSerialModel
{
    public class ISExistOfOneSerialModel
    {
        public int GoodID { get; set; }
    }
}
