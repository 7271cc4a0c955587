/*
 * Kinds of property value; Text is zero and the default, and no member has code 2.
 */
namespace SharedLibrary.Enum { 
    public enum PropsType
    {
        Text = 0, 
        Select = 1,
        SolarDate = 3, 
        Weight = 4, 
        Date = 5, 
        MultiLineText = 6, 
        MultiSelectCmb = 7, 
        Formula = 8, 
        Picture = 9,
    }
}
