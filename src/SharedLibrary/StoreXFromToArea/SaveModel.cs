/*
 * Declares an empty class with no members, so it carries no values.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.StoreXFromToArea
{
    public class SaveModel
    {
    }
}
