/*
 * DevExpress form whose constructor builds six stacked buttons from its layout code.
 */
namespace SelraRio.Android.Serial
{
    public partial class Assembly : DevExpress.XtraEditors.XtraForm
    {
        public Assembly()
        {
            InitializeComponent();
        }
    }
}
