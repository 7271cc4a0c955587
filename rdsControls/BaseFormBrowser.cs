using System.Collections.Generic;
using DevExpress.XtraEditors;

/// <summary>The base of the pick-from-a-list windows (browsers).</summary>
public class BaseFormBrowser : XtraForm
{
    /// <summary>The ID of the last row picked.</summary>
    public int GoodID { get; set; }
    /// <summary>Each picked row as column name to value.</summary>
    public List<Dictionary<string, string>> Parameters { get; set; } = new List<Dictionary<string, string>>();
}
