/*
 * Adds a private three-value enum, PicOfGoodInfoState, to the partial XtraForm class.
 */
using DevExpress.XtraEditors;
namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : XtraForm
    {
        private enum PicOfGoodInfoState
        {
            Normal,
            Minimize,
            Maximize,
        }
    }
}
