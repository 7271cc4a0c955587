/*
 * One page of results, as a typed list or a DataTable, with a separate TotalCount value.
 */
using System.Collections.Generic;
using System.Data;

public class PagedResultDto<T>
{
    public List<T> Items { get; set; }
    public int TotalCount { get; set; }
}

public class PagedResultDto
{
    public DataTable Items { get; set; }
    public int TotalCount { get; set; }
}
