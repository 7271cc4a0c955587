/*
 * DevExpress form whose constructor places two large buttons, one above the other, through its
 * designer code.
 */
using System.Windows.Forms;

namespace SelraRio.Android.POD
{
    public partial class NewPodActivity : DevExpress.XtraEditors.XtraForm
    {
        public NewPodActivity()
        {
            InitializeComponent();
        }
    }
}
