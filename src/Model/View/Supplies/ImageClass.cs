/*
 * Stores an image's bytes with its own ID and a referenced record ID.
 */
namespace Model.View.Supplies
{
    public class ImageClass
    {
        public int ID { get; set; }
        public int RefID { get; set; }
        public byte[] Image { get; set; }
    }
}
