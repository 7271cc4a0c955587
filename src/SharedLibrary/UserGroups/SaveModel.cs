/*
 * Holds a group name, an ID kept as a string, and four int fields, Operation through EditSystem,
 * that default to 0.
 */
namespace SharedLibrary.UserGroups
{
	public class SaveModel
	{
		public string ID { get; set; }
		public string Name { get; set; }

		public int Operation { get; set; }
		public int BaseDefinition { get; set; }
		public int Report { get; set; }
		public int EditSystem { get; set; }
	}
}
