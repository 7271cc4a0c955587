/*
 * An empty class with no members, fields or behaviour.
 */
namespace SharedLibrary.Good
{
    public class GoodInfoModels
    {
    }
}
