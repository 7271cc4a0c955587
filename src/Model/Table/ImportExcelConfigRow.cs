/*
 * Pairs a field name with an Excel column name under an import config type; new instances start as
 * RowStatus.Added.
 */
using SharedLibrary;

namespace Model.Table
{
    public class ImportExcelConfigRow
    {
        public int ID { get; set; }
        public string FieldName { get; set; }
        public string ExcelColName { get; set; }
        public int ImportExcelConfigTypeID { get; set; }
        public RowStatus ActionOfItem { get; set; } = RowStatus.Added;
    }
}
