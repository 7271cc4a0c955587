/*
 * DevExpress form whose constructor builds eight buttons stacked in one column by its designer
 * code.
 */
using Model;
using System.Windows.Forms;

namespace SelraRio.Android.POD
{
    public partial class EditPodActivity : DevExpress.XtraEditors.XtraForm
    {
        public EditPodActivity()
        {
            InitializeComponent();
        }
    }
}
