/*
 * Holds a customized label's text, color and font style for a menu and culture. Font styles come
 * from a lazily built static list of four single styles that the string constructor searches by
 * name. The style is fixed at construction, since its setter is private.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Model.Table.LabelCustomization
{
    public class LabelCustomizationRow
    {
        static List<itmFontStyle> _lstFontStyle;

        public Guid ID { get; set; }
        public int MenuID { get; set; }
        public int CultureID { get; set; }
        public string LabelName { get; set; }
        public string TextOfControl { get; set; }
        public int? ForeColor { get; set; }
        public FontStyle FontStyle { get; private set; }
        public static List<itmFontStyle> FontStyleList
        {
            set
            {
                _lstFontStyle = value;
            }
            get
            {
                // A list assigned through the setter is returned as it is; assigning null makes
                // the next read rebuild the four default entries.
                if (_lstFontStyle != null)
                    return _lstFontStyle;

                _lstFontStyle = new List<itmFontStyle>()
                {
                    new itmFontStyle(){ Name = FontStyle.Regular.ToString() , Value = FontStyle.Regular },
                    new itmFontStyle(){ Name = FontStyle.Bold.ToString() , Value = FontStyle.Bold },
                    new itmFontStyle(){ Name = FontStyle.Italic.ToString() , Value = FontStyle.Italic },
                    new itmFontStyle(){ Name = FontStyle.Underline.ToString() , Value = FontStyle.Underline }
                };
                return _lstFontStyle;
            }
        }

        public LabelCustomizationRow(string fontStyle)
        {
            // Matches Name exactly and case-sensitively: "Bold" gives Bold, while "bold" or "Bold,
            // Italic" find nothing and fall back to default, which is Regular.
            FontStyle = FontStyleList.Find(f => f.Name == fontStyle)?.Value ?? default;
        }

        public LabelCustomizationRow(FontStyle fontStyle)
        {
            FontStyle = fontStyle;
        }

        public class itmFontStyle
        {
            public FontStyle Value { get; set; }
            public string Name { get; set; }
        }
    }
}
