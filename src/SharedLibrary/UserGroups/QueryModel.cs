/*
 * Declares an empty class with no members, so it carries no values.
 */
namespace SharedLibrary.UserGroups
{
	public class QueryModel
	{
	}
}
