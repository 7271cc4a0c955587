using SharedLibrary.Enum;
using SelectionModeType = SharedLibrary.Enum.SelectionMode;

namespace SharedLibrary.Prop
{
    /// <summary>
    /// Editable property settings; SelectionMode is a nullable SelectionModeType number.
    /// </summary>
    public class GoodPropertiesEditableViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int? SelectionMode { get; set; }

        /// <summary>
        /// Null gives an empty string. Any value not listed throws NotImplementedException, so a
        /// new SelectionModeType member needs its own arm here.
        /// </summary>
        public string SelectionModeName
        {
            get
            {
                return SelectionMode switch
                {
                    null => "",
                    (int)SelectionModeType.Text => "Text",
                    (int)SelectionModeType.GoodCode => "GoodCode",
                    (int)SelectionModeType.Good => "Good",
                    (int)SelectionModeType.SolarDate => "SolarDate",
                    (int)SelectionModeType.Weight => "Weight",
                    (int)SelectionModeType.Date => "Date",
                    (int)SelectionModeType.MultiLineText => "MultiLineText",
                    (int)SelectionModeType.MultiSelectCmb => "MultiSelectCmb",
                    (int)SelectionModeType.Formula => "Formula",
                    (int)SelectionModeType.Picture => "Picture",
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
