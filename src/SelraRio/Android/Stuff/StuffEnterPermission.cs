/*
 * Form whose constructor lays out six buttons from the designer partial.
 */
namespace SelraRio.Android.Stuff
{
    public partial class StuffEnterPermission : System.Windows.Forms.Form
    {
        public StuffEnterPermission()
        {
            InitializeComponent();
        }
    }
}
