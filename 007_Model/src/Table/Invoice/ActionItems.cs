
namespace Model.Table.Invoice
{
    /// <summary>
    /// Saved is 0, so a default-initialised item reads as saved. Negative values mark deleted or
    /// unknown.
    /// </summary>
    public enum ActionItems
    {
        Unknown=-2,
        Deleted=-1,
         Saved=0,
        NewInsert=1,
        Updated =2,
        // Other names the 005 callers use
        Add = NewInsert, Delete = Deleted, Edit = Updated
    }
}
