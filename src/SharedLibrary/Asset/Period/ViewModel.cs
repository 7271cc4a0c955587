/*
 * ID, name and status ID of one period.
 */
namespace SharedLibrary.Asset.Period
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int PeriodStatusID { get; set; }
    }
}
