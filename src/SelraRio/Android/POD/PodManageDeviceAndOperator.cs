/*
 * DevExpress form whose constructor builds five buttons stacked in one column by its designer
 * layout code.
 */
using System.Windows.Forms;

namespace SelraRio.Android.POD
{
    public partial class PodManageDeviceAndOperator : DevExpress.XtraEditors.XtraForm
    {
        public PodManageDeviceAndOperator()
        {
            InitializeComponent();
        }
    }
}
