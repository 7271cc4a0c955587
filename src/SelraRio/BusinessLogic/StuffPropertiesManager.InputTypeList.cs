using SharedLibrary.Enum;

namespace SelraRio.BusinessLogic
{
    public partial class StuffPropertiesManager
    {
        /// <summary>
        /// The numeric InputType codes of a stuff property under the names the stuff report uses to
        /// sort a property's items by value and to give it an operator picker.
        /// </summary>
        public enum InputTypeList
        {
            Decimal = InputType.Decimal,
            Integer = InputType.Integer,
            Float = InputType.PositiveDecimal,
            Int = InputType.PositiveInteger,
        }
    }
}
