/// <summary>
/// Base for query inputs: requested columns, sort columns, and paging that defaults to page 1 with
/// 20 rows per page.
/// </summary>
public abstract class QueryBaseModel
{
    public System.Collections.Generic.List<string> Columns { get; set; }
    public int PageSize { get; set; } = 20;
    public int PageNumber { get; set; } = 1;
    public System.Collections.Generic.List<SortModel> SortColumns { get; set; }
}
