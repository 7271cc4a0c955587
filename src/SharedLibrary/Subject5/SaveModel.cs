/*
 * Subject5 save input. ID is a string here but an int in ViewModel.
 */
using System.Web;

namespace SharedLibrary.Subject5
{
    public class SaveModel
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
