/*
 * Returns the child pallet IDs in one string, PaletIDs, not as a list.
 */
namespace SharedLibrary.Pallet
{
    public class GetAllPaletChildIDsByParentPaletSerialViewModel
    {
        public string PaletIDs { get; set; }
    }
}
