/*
 * Declares no members, so an instance carries no criteria.
 */
namespace SharedLibrary.Role
{
    public class QueryModel
    {
    }
}
