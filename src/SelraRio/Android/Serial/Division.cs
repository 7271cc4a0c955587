/*
 * Plain Windows Forms form, unlike its DevExpress neighbours, whose constructor builds twelve
 * buttons.
 */
namespace SelraRio.Android.Serial
{
    public partial class Division : System.Windows.Forms.Form
    {
        public Division()
        {
            InitializeComponent();
        }
    }
}
