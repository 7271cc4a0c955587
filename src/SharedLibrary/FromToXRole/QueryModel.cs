/*
 * Declares a query type with no properties, so it carries no filter values.
 */
namespace SharedLibrary.FromToXRole
{
    public class QueryModel
    {
    }
}
