/*
 * Holds one area row with an int AreaID, where the save shape has a string ID.
 */
namespace SharedLibrary.FromToArea
{
	public class ViewModel
	{
		public int AreaID { get; set; }
		public string AreaCode { get; set; }
		public string AreaName { get; set; }
		public string AreaNameEng { get; set; }
	}
}
