namespace SelraRio.Asset
{
	/// <summary>
	/// A user row of the user/location access grid; Checked marks the users the access is saved for.
	/// </summary>
	public class UserSelect
	{
		public int ID { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string UserName { get; set; }
		public bool Checked { get; set; }
	}
}
