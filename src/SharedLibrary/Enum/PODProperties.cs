/*
 * Numbers five property kinds from one, so zero, the default value, matches no member.
 */
namespace SharedLibrary.Enum
{
    public enum PODProperties
    {
        Person = 1,
        Device = 2,
        Station = 3,
        Zone = 4,
        ReasonStopping = 5
    }
}
