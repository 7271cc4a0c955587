/*
 * Row ID paired with an image stored as raw bytes.
 */
using System.Web;

namespace SharedLibrary.WarehouseInOutImage
{
    public class ViewModel
    {
        public int ID { get; set; }
        public byte[] WarehouseImage { get; set; }
    }
}
