/*
 * Form whose constructor lays out five stacked buttons from the designer partial.
 */
namespace SelraRio.Android.Stuff
{
    public partial class StuffLocating : System.Windows.Forms.Form
    {
        public StuffLocating()
        {
            InitializeComponent();
        }
    }
}
