namespace SharedLibrary
{
    /// <summary>
    /// Change state of a row. Negative values mark deleted or unknown rows.
    /// </summary>
    public enum RowStatus
    {
        Unknown = -2,
        Deleted = -1,
        Saved = 0,
        NewInsert = 1,
        Updated = 2
    }
}
