namespace SelraRio
{
    /// <summary>
    /// The list kinds of a property's SelectionMode: a list on the good code and a list on the good.
    /// </summary>
    public enum GoodPropType
    {
        List = SharedLibrary.Enum.SelectionMode.GoodCode,
        MultipleList = SharedLibrary.Enum.SelectionMode.Good
    }
}
