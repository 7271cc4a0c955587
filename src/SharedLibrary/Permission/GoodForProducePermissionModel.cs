/*
 * Holds a good id, a good code id, a serial string and a decimal quantity.
 */
namespace SharedLibrary.Permission
{
    public class GoodForProducePermissionModel
    {
        public int GoodID { get; set; }

        public int GoodCodeID { get; set; }

        public string Serial { get; set; }

        public decimal Qty { get; set; }
    }
}
