/*
 * Holds three integer IDs and PalletCreateDateTime as a string rather than a DateTime value.
 */
namespace SharedLibrary.ExcludeCheckFillPalletLevel1
{
    public class SaveExcludeCheckFillPalletLevel1
    {
        public int ID { get; set; }
        public string PalletCreateDateTime { get; set; }
        public int ShiftSupervisorID { get; set; }
        public int UserID { get; set; }
    }
}
