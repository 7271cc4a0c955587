/*
 * Subject6 row with an integer ID and a name.
 */
using System.Web;

namespace SharedLibrary.Subject6
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
