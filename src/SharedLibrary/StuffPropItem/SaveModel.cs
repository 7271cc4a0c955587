/*
 * Save input for a stuff property item in which every field, including the IDs and Visible, is
 * carried as a string.
 */
using System.Web;

namespace SharedLibrary.StuffPropItem
{
    public class SaveModel
    {
        public string ID { get; set; }
        public string PropID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Visible { get; set; }
        public string GoodCodeID { get; set; }
    }
}
