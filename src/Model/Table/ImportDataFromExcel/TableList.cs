/*
 * An import template entry: a title shown in grids and its table name.
 */
using System.ComponentModel;

namespace Model.Table.ImportDataFromExcel
{
    public class TableList
    {
        [DisplayName("عنوان قالب")]
        public string Title { get; set; }
        public string TableName { get; set; }
    }
}
