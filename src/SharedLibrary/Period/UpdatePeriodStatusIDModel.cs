/*
 * Pairs an int ID with a PeriodStatusID held as a double rather than an int.
 */
namespace SharedLibrary.Period
{
    public class UpdatePeriodStatusIDModel
    {
        public int ID { get; set; }
        public double PeriodStatusID { get; set; }
    }
}
