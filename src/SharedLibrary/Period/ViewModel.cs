/*
 * Holds one period row with the save shape's fields plus PeriodStatusID as a double. Here ID is a
 * plain int, so it reads 0 when unset.
 */
namespace SharedLibrary.Period
{
	public class ViewModel
	{
		public int ID { get; set; }
		public int ProductID { get; set; }
		public string Name { get; set; }
		public string NameEng { get; set; }
		public string StartDate { get; set; }
		public bool IsLock { get; set; }
		public double PeriodStatusID { get; set; }
		public int UserID { get; set; }
		public int StoreID { get; set; }
	}
}
