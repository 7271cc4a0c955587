/*
 * Maps model field names to spreadsheet column names per config type, and holds one imported row's
 * values.
 */
namespace SharedLibrary.Common
{
    public class ImportExcelConfig
    {
        public int ID { get; set; }
        public string FieldName { get; set; }
        public string ExcelColName { get; set; }
        public int ImportExcelConfigTypeID { get; set; }
    }

    /// <summary>
    /// Every field is a string, even Qty and DocDate, so values stay as raw text and this type does
    /// no number or date conversion.
    /// </summary>
    public class ImportExcelConfigValues
    {
        public string GoodCode { get; set; }
        public string Qty { get; set; }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string CustomerCode { get; set; }
        public string Store { get; set; }
        public string Comment { get; set; }
        public string TypeOfConfig { get; set; }
        public string StoreTo { get; set; }
        public string TypesCode { get; set; }
    }
}
