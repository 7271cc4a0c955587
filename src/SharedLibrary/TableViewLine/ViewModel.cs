/*
 * Column row for a table view, holding the name, order, caption, width and flags for grid display,
 * grouping and summing. WidthCol only holds 0 to 255.
 */
using System.Web;

namespace SharedLibrary.TableViewLine
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int PdaTableViewID { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public string Caption { get; set; }
        public byte WidthCol { get; set; }
        public short ShowColInGrid { get; set; }
        public bool Use4Grouping { get; set; }
        public bool Use4Sum { get; set; }
    }
}
