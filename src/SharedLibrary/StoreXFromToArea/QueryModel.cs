/*
 * Declares an empty class with no members, so it carries no values.
 */
namespace SharedLibrary.StoreXFromToArea
{
    public class QueryModel
    {
    }
}
