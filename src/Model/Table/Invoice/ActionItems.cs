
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
        // Other names the callers use
        Add = NewInsert, Delete = Deleted, Edit = Updated,
        // The names the invoice screen's pieces use (N: loaded as saved, R: removed)
        New = NewInsert, None = Saved, N = Saved, R = Deleted, InsertInBratFromInvoice = 3, EditOrAdd = 4, Y = 5
    }
}
