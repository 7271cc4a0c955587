/*
 * Declares a query type that adds no members to QueryBaseModel, so it carries only inherited
 * fields.
 */
namespace SharedLibrary.FormSubject
{
    public class QueryModel : QueryBaseModel
    {
    }
}
