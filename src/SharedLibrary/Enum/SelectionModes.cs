namespace SharedLibrary.Enum
{
    /// <summary>
    /// The SelectionMode codes of a property under the names of the packing edit form.
    /// </summary>
    public enum SelectionModes
    {
        TextBox = SelectionMode.Text,
        DropDownFromGoodCode = SelectionMode.GoodCode,
        DropDowbnFromPropertiesDefValuesTable = SelectionMode.Good,
        NumberSolar = SelectionMode.SolarDate,
        Weight = SelectionMode.Weight,
        NumberDateTime = SelectionMode.Date,
        DigitalTextValue = SelectionMode.Formula,
        Picture = SelectionMode.Picture
    }
}
