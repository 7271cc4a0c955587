namespace SharedLibrary.Enum
{
    /// <summary>
    /// Direction of a warehouse document: above Show a receipt (1), below it an issue (-1).
    /// </summary>
    public enum DocAction
    {
        Show = 0,
        Insert = 1
    }
}
