/*
 * Declares QueryModel with no members, so a query carries no filter values.
 */
namespace SharedLibrary.CompanyFromTo
{
    public class QueryModel
    {
    }
}
