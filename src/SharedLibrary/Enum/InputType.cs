/*
 * Lists the kinds of input a value may take, each with a fixed integer code.
 */
namespace SharedLibrary.Enum
{
    public enum InputType
    {
        /// <summary>
        /// Zero, so an unset InputType reads as Alphanumeric.
        /// </summary>
        Alphanumeric = 0,
        Decimal = 1,
        Integer = 2,
        NonAlphanumeric = 3,
        PositiveDecimal = 4,
        PositiveInteger = 5,
        String = 6,
        // Other names the callers use
        Int = Integer, Date = 7, Time = 8
    }
}
