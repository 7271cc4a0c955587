/// <summary>
/// One sort instruction: a column name and whether to sort descending.
/// </summary>
public class SortModel
{
    public string ColumnName { get; set; }
    public bool IsDescending { get; set; }
}
