using SharedLibrary.Enum;

namespace Reports.Class.Stuff
{
    /// <summary>
    /// The kinds of a stuff property (PropsType of the property rows) under the names the stuff
    /// report filters use.
    /// </summary>
    public static class CommonDataType
    {
        public enum GoodPropertyType
        {
            Text = PropsType.Text,
            List = PropsType.Select,
            SolarDate = PropsType.SolarDate,
            Date = PropsType.Date,
            CheckedList = PropsType.MultiSelectCmb,
        }
    }
}
