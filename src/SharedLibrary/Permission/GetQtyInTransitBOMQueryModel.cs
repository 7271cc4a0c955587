/*
 * Holds a GoodCodeID string, an IsStuff flag, and two separate strings, StoresID and StoreIDs.
 */
namespace SharedLibrary.Permission
{
    public class GetQtyInTransitBOMQueryModel
    {
        public string GoodCodeID { get; set; }

        public string StoresID { get; set; }

        public bool IsStuff { get; set; }

        public string StoreIDs { get; set; }
    }
}
