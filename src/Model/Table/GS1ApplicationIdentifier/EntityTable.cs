/*
 * Describes GS1 application identifiers with their format pattern and FNC1 flag, and links a GTIN
 * to the identifiers it uses along with the control that shows each.
 */
using System;
using System.ComponentModel;

namespace Model.Table.GS1ApplicationIdentifier
{
    [Serializable]
    public class GS1ApplicationIdentifierRow
    {
        public int AI { get; set; }

        [DisplayName("نام")]
        public string Name { get; set; }

        [DisplayName("نام انگلیسی")]
        public string NameEng { get; set; }

        [DisplayName("توضیحات")]
        public string Description { get; set; }

        public string SimpleFormat { get; set; }

        /// <summary>
        /// Holds the pattern as text; it is not compiled or checked here.
        /// </summary>
        public string RegExpression { get; set; }

        [DisplayName("FNC1?")]
        public bool FNC1Required { get; set; }

        public int OrderNo { get; set; }

        [DisplayName("نمایش")]
        public bool Visible { get; set; }
    }

    [Serializable]
    public class GS1ApplicationIdentifierInfoRow
    {
        public int ID { get; set; }
        public string GTIN { get; set; }
        public int GS1AI { get; set; }
        public bool IsRequired { get; set; }
        public string ControlName { get; set; }
        public string NameEng { get; set; }
    }
}
