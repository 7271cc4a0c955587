/*
 * DevExpress form whose constructor builds five buttons stacked in one column by its designer
 * code.
 */
using System.Windows.Forms;

namespace SelraRio.Android.POD
{
    public partial class ManagePodActivity : DevExpress.XtraEditors.XtraForm
    {
        public ManagePodActivity()
        {
            InitializeComponent();
        }
    }
}
