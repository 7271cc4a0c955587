/*
 * Form whose constructor lays out eleven buttons in two columns from designer code.
 */
namespace SelraRio.Android.Stuff
{
    public partial class StuffHavale : System.Windows.Forms.Form
    {
        public StuffHavale()
        {
            InitializeComponent();
        }
    }
}
