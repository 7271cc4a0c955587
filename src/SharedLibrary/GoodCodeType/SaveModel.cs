/*
 * Declares a save type with no properties, so an instance carries no data.
 */
namespace SharedLibrary.GoodCodeType
{
    public class SaveModel
    {
    }
}
