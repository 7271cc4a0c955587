/*
 * A multi-line DevExpress memo editor with the same keystroke filter and keyboard-layout switch as
 * rdsTextBox. It calls rdsTextBox's static IsValidChar and SetInputLanguage with its own TextType,
 * ValidChar and Language.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace System.Windows.Forms
{
    /// <summary>The multi-line box, with rdsTextBox's typing rule and input language.</summary>
    public class rdsMultilineTextBox : MemoEdit
    {
        public rdsMultilineTextBox()
        {
            Enter += (s, e) => rdsTextBox.SetInputLanguage(Language);
            // Setting Handled drops the key, so a rejected character never reaches Text. The
            // current Text is passed along so that a Numeric box refuses a second decimal point.
            KeyPress += (s, e) => { if (!rdsTextBox.IsValidChar(TextType, ValidChar, e.KeyChar, Text)) e.Handled = true; };
        }

        [DefaultValue(rdsTextBox.InputType.All)]
        public rdsTextBox.InputType TextType { get; set; } = rdsTextBox.InputType.All;

        [DefaultValue(rdsTextBox.Languages.None)]
        public rdsTextBox.Languages Language { get; set; } = rdsTextBox.Languages.None;

        [DefaultValue(null)]
        public string ValidChar { get; set; }

        public Color txtForeColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }
}
