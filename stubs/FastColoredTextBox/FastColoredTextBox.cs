// Stand-in for FastColoredTextBoxNS (FastColoredTextBox): a multi-line text box that keeps the
// editor settings the designer gives it; no syntax colouring.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public enum Language { Custom, SQL }

    // The colours of the folding markers, read from the form's resources.
    [Serializable]
    public class ServiceColors
    {
    }

    /// <summary>
    /// This class derives from TextBox here, while the real FastColoredTextBox is a UserControl
    /// that draws its own text, so members inherited from TextBox behave as TextBox's do.
    /// </summary>
    public class FastColoredTextBox : TextBox, ISupportInitialize
    {
        int zoom = 100;

        public FastColoredTextBox()
        {
            Multiline = true;
            AcceptsTab = true;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 9.75f);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public char[] AutoCompleteBracketsList { get; set; }
        public string AutoIndentCharsPatterns { get; set; }
        public Brush BackBrush { get; set; }
        public int CharHeight { get; set; }
        public int CharWidth { get; set; }
        public string CommentPrefix { get; set; }
        public int DelayedEventsInterval { get; set; }
        public int DelayedTextChangedInterval { get; set; }
        public Color DisabledColor { get; set; }
        public bool IsReplaceMode { get; set; }
        /// <summary>
        /// The language is only stored here; the real control highlights the syntax of the chosen
        /// language, such as SQL.
        /// </summary>
        public Language Language { get; set; }
        public char LeftBracket { get; set; }
        public char RightBracket { get; set; }
        public Padding Paddings { get; set; }
        public int ReservedCountOfLineNumberChars { get; set; }
        public Color SelectionColor { get; set; }
        public ServiceColors ServiceColors { get; set; }
        public bool ShowFoldingLines { get; set; }

        // Percent of the font's own size.
        public int Zoom
        {
            get => zoom;
            set
            {
                if (value <= 0 || value == zoom) return;
                Font = new Font(Font.FontFamily, Font.Size * value / zoom, Font.Style);
                zoom = value;
            }
        }
    }
}
