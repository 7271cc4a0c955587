/*
 * Form whose constructor lays out six buttons from the designer partial.
 */
namespace SelraRio.Android.Stuff
{
    public partial class StuffExitPermission : System.Windows.Forms.Form
    {
        public StuffExitPermission()
        {
            InitializeComponent();
        }
    }
}
