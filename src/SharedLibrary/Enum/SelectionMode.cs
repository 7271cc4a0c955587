namespace SharedLibrary.Enum
{
    /// <summary>
    /// Integer codes for how a dynamic form field is entered; values are stored, so the existing
    /// numbers must not change.
    /// </summary>
    public class SelectionMode
    {
        public const int Text = 0;
        public const int GoodCode = 1;
        public const int Good = 2;
        public const int SolarDate = 3;
        public const int Weight = 4;
        public const int Date = 5;
        public const int MultiLineText = 6;
        public const int MultiSelectCmb = 7;
        public const int Formula = 8;

        /// <summary>
        /// برای اکسل مودال در پیوست تصویر
        /// </summary>
        public const int Picture = 9;

        // Other name some callers use
        public const int AutonomousAssignment = Formula;
        // Other names the packing callers use
        public const int TextBox = Text, ActiveList = GoodCode, LastXml = Good, ComboBox = Good, MultiChoice = MultiSelectCmb;
    }
}
