/*
 * DevExpress form whose constructor builds four stacked buttons from its layout code.
 */
namespace SelraRio.Android.Serial
{
    public partial class Divide : DevExpress.XtraEditors.XtraForm
    {
        public Divide()
        {
            InitializeComponent();
        }
    }
}
