/*
 * Saves a period; ID and OldID are both nullable, and PeriodStatusID is a plain int.
 */
namespace SharedLibrary.Asset.Period
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int? OldID { get; set; }
        public string Name { get; set; }
        public int PeriodStatusID { get; set; }
    }
}
