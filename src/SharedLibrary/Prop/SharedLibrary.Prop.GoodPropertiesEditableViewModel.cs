using SharedLibrary.Enum;
using SelectionModeType = SharedLibrary.Enum.SelectionMode;

namespace SharedLibrary.Prop
{
    /// <summary>
    /// Editable property row whose integer SelectionMode is turned into text by the computed
    /// SelectionModeName, which has no setter.
    /// </summary>
    public class GoodPropertiesEditableViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int? SelectionMode { get; set; }

        /// <summary>
        /// Computed on every read from SelectionMode: null gives an empty string, and each listed
        /// enum value gives its own name, so the Weight value yields "Weight".
        /// </summary>
        public string SelectionModeName
        {
            get
            {
                // Any value not listed throws NotImplementedException on read, so any code that
                // reads every property, this one included, fails for such a row.
                return SelectionMode switch
                {
                    null => "",
                    SelectionModeType.Text => "Text",
                    SelectionModeType.GoodCode => "GoodCode",
                    SelectionModeType.Good => "Good",
                    SelectionModeType.SolarDate => "SolarDate",
                    SelectionModeType.Weight => "Weight",
                    SelectionModeType.Date => "Date",
                    SelectionModeType.MultiLineText => "MultiLineText",
                    SelectionModeType.MultiSelectCmb => "MultiSelectCmb",
                    SelectionModeType.Formula => "Formula",
                    SelectionModeType.Picture => "Picture",
                    _ => throw new System.NotImplementedException("SelectionMode not defined!"),
                };
            }
        }

        public int? ParentID { get; set; }
        public int? EditableID { get; set; }
        public bool IsActive { get; set; }
        public bool IsMultiValue { get; set; }
    }
}
