namespace SelraRio
{
    /// <summary>
    /// Edit state of a row kept in a list or a grid row's Tag (the states of DataRowState).
    /// </summary>
    public enum RowState
    {
        Unchanged,
        Added,
        Deleted,
        Modified
    }
}
