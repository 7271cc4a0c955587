/*
 * DevExpress form whose constructor builds eight buttons in a single column.
 */
namespace SelraRio.Android.Serial
{
    public partial class Cardex : DevExpress.XtraEditors.XtraForm
    {
        public Cardex()
        {
            InitializeComponent();
        }
    }
}
