/*
 * Declares a save type with no properties, so an instance carries no data.
 */
namespace SharedLibrary.FormSubject
{
    public class SaveModel
    {
    }
}
