using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;

namespace System.Windows.Forms
{
    /// <summary>
    /// The program's text box. TextType limits what the user can type, ValidChar adds characters
    /// to what it allows, and Language switches the keyboard layout when the box is entered.
    /// </summary>
    public class rdsTextBox : TextEdit
    {
        public enum InputType
        {
            /// <summary>Any character.</summary>
            All,
            /// <summary>Digits and one decimal point.</summary>
            Numeric,
            /// <summary>Digits only.</summary>
            Integer,
            /// <summary>Latin letters and digits.</summary>
            AlphaNumeric,
            /// <summary>Persian letters, digits and space.</summary>
            Persian
        }

        public enum Languages
        {
            None,
            English,
            Persian
        }

        public enum PropertyTypes
        {
            ValidWeight = 4
        }

        public rdsTextBox()
        {
            Enter += (s, e) => SetInputLanguage(Language);
            KeyPress += (s, e) => { if (!IsValidChar(TextType, ValidChar, e.KeyChar, Text)) e.Handled = true; };
        }

        [DefaultValue(InputType.All)]
        public InputType TextType { get; set; } = InputType.All;

        [DefaultValue(Languages.None)]
        public Languages Language { get; set; } = Languages.None;

        /// <summary>Characters allowed besides those of TextType.</summary>
        [DefaultValue(null)]
        public string ValidChar { get; set; }

        public Color txtForeColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        /// <summary>
        /// Whether c may be typed into a box of the given type that already holds text. Control
        /// keys (backspace …) always pass.
        /// </summary>
        public static bool IsValidChar(InputType type, string validChar, char c, string text)
        {
            if (char.IsControl(c) || (validChar != null && validChar.IndexOf(c) >= 0))
                return true;
            switch (type)
            {
                case InputType.Numeric:
                    return (c >= '0' && c <= '9') || (c == '.' && (text ?? "").IndexOf('.') < 0);
                case InputType.Integer:
                    return c >= '0' && c <= '9';
                case InputType.AlphaNumeric:
                    return (c >= '0' && c <= '9') || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
                case InputType.Persian:
                    return (c >= '\u0600' && c <= '\u06FF') || c == '\u200C' || c == ' ' || (c >= '0' && c <= '9');
                default:
                    return true;
            }
        }

        /// <summary>
        /// The TextType for a property's InputType number (SharedLibrary.Enum.InputType:
        /// 0 alphanumeric, 1 decimal, 2 integer, 3 non-alphanumeric, 4 positive decimal,
        /// 5 positive integer, 6 string).
        /// </summary>
        public static InputType GetInputTypeByIndex(int index)
        {
            switch (index)
            {
                case 0: return InputType.AlphaNumeric;
                case 1:
                case 4: return InputType.Numeric;
                case 2:
                case 5: return InputType.Integer;
                default: return InputType.All;
            }
        }

        /// <summary>
        /// Checks a typed character against a code format at the caret position: 'A' takes a
        /// Latin letter or space, '0' a digit, any other format character takes anything. Returns
        /// the character, or '\0' (nothing typed) when it does not fit or the code is full.
        /// </summary>
        public static char CheckChar(rdsTextBox txt, string format, char keyChar)
        {
            if (char.IsControl(keyChar) || string.IsNullOrEmpty(format))
                return keyChar;
            int pos = txt.SelectionStart;
            if (pos >= format.Length || txt.Text.Length - txt.SelectionLength >= format.Length)
                return '\0';
            switch (format[pos])
            {
                case 'A':
                    return (keyChar >= 'a' && keyChar <= 'z') || (keyChar >= 'A' && keyChar <= 'Z') || keyChar == ' ' ? keyChar : '\0';
                case '0':
                    return keyChar >= '0' && keyChar <= '9' ? keyChar : '\0';
                default:
                    return keyChar;
            }
        }

        /// <summary>Switches the keyboard to the language; nothing happens where no such layout is installed.</summary>
        internal static void SetInputLanguage(Languages language)
        {
            if (language == Languages.None) return;
            try
            {
                string name = language == Languages.Persian ? "fa" : "en";
                InputLanguage lang = InputLanguage.InstalledInputLanguages.Cast<InputLanguage>()
                    .FirstOrDefault(l => l.Culture.TwoLetterISOLanguageName == name);
                if (lang != null)
                    InputLanguage.CurrentInputLanguage = lang;
            }
            catch (Exception)
            {
                // No input languages under this platform.
            }
        }
    }
}

namespace System.Windows.Forms
{
    public static class rdsTextBoxExtensions
    {
        /// <summary>True when the box exists (it is created only for some products).</summary>
        public static bool IsNotNull(this rdsTextBox textBox) => textBox != null;
    }
}
