namespace SelraRio.BusinessLogic
{
    // Codes the managers name under the names of other versions. Property modes are the codes of
    // SharedLibrary.Enum.SelectionMode (0 text, 1 list on the good code, 2 list on the good,
    // 4 weight/number, 5 date).

    public class Util
    {
        public enum SelectionMode
        {
            TextBox = 0,
            ComboBox = 1,
            LOV = 2,
            NumericUpDown = 4,
            DatePicker = 5,
            CheckBox = 10,
            TimePicker = 11
        }
    }

    public enum PropModeEnum
    {
        ComboBox = 1,
        ComboBoxTree = 2
    }

    /// <summary>
    /// List: a list property on the good (its value is the NameEng + "ID" column); RecordNew: a
    /// list on the good code, which is no column of the good.
    /// </summary>
    public enum EntitySelectionMode
    {
        RecordNew = 1,
        List = 2
    }

    public enum PropertyType
    {
        Type = 1,
        TypeList = 2
    }

    public enum IsolatedTablesTypes
    {
        DateTime = 5
    }

    /// <summary>
    /// Action of a detail row kept in memory until it is saved.
    /// </summary>
    public enum TableDetailAction : sbyte
    {
        None = 0,
        Insert = 1,
        Update = 2,
        Delete = 3
    }

    /// <summary>
    /// Good code types of the system: PermissionLine lines (services) take no store and make no
    /// warehouse document.
    /// </summary>
    public enum SystemGoodTypeClass
    {
        PermissionLine = 2
    }

    public enum NewDocTypes
    {
        KasriEzafiSaze2 = 2
    }

    /// <summary>
    /// RelationType of a stuff property.
    /// </summary>
    public enum StuffProperties
    {
        Rel_1_1 = 1,
        Rel_1_n = 2,
        Rel_n_n = 3,
        Rel_n_1 = 4
    }
}
