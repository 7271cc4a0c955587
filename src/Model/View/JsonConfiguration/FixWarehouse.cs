/*
 * JSON setting holding one flag, IsActiveDefualtQty, for default quantity.
 */
namespace Model.View.JsonConfiguration
{
    public class FixWarehouse
    {
        public bool IsActiveDefualtQty { get; set; }
    }
}
