/*
 * Declares no members, so an instance carries no data.
 */
namespace SharedLibrary.ShiftPersonnel
{
    public class ShiftPersonnelModel
    {
    }
}
