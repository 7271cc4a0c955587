/*
 * Describes table columns: name, type name as text, nullability and description, plus a reduced
 * name-description pair per column.
 */
namespace Model.View
{
    public class ColumnInfo
    {
        public string ColumnName { get; set; }
        public string ColumnType { get; set; }
        public bool IsNullable { get; set; }
        public string Description { get; set; }
    }

    public class ColumnDescriptionByTableName
    {
        public string ColumnName { get; set; }
        public string Description { get; set; }
    }
}
