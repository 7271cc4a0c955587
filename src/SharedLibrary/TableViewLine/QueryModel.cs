/*
 * Column settings for a table view, passed as query input with the same fields as ViewModel.
 * WidthCol is a byte, so widths range from 0 to 255.
 */
using System.Web;

namespace SharedLibrary.TableViewLine
{
    public class QueryModel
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
