/*
 * Adds the warehouse in/out ID, its DocAction, the IsStuff and ReSent flags, the user and an Eng
 * string to the base fields.
 */
namespace SharedLibrary.OtherCompaniesAPI.SevenPro
{
    public class SetDraftCompleteQueryModel : BaseModel
    {
        public string Eng     { get; set; }

        public int   WarehouseInOutID { get; set; }

        public int  DocAction { get; set; }

        public bool IsStuff { get; set; }

        public bool ReSent { get; set; }

        public int  UserID { get; set; }
    }
}
