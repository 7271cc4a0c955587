/*
 * Declares no members, so an instance carries no data.
 */
namespace SharedLibrary.Good
{
    public class GoodModel
    {

    }
}
