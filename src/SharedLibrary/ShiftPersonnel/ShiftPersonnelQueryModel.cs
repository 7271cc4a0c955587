/*
 * Carries a single Language string and nothing else.
 */
namespace SharedLibrary.ShiftPersonnel
{
    public class ShiftPersonnelQueryModel
    {

        public string Language { get; set; }
    }
}
