namespace SharedLibrary.Enum
{
    /// <summary>
    /// SelectionMode codes of good properties under the names the permission screens use: the
    /// common properties are those chosen from the good code, as the permission lines read them.
    /// </summary>
    public enum GoodPropertySelectionMode
    {
        CommonProperty = SelectionMode.GoodCode
    }
}
