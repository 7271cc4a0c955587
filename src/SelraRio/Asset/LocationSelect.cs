namespace SelraRio.Asset
{
	/// <summary>
	/// A location node of the user/location access tree; Checked marks the locations given to the users.
	/// </summary>
	public class LocationSelect
	{
		public int ID { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public int? GroupLocationID { get; set; }
		public int? ParentID { get; set; }
		public bool Checked { get; set; }
	}
}
