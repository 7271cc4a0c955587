/*
 * Holds a single integer Id for an object-user record.
 */
namespace SharedLibrary.ObjectUser
{
    public class ObjectUserModel
    {
        public int Id { get; set; }
    }
}
