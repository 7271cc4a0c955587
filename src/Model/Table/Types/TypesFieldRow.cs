/*
 * Represents one selectable type field with a code, Latin and local names, a property ID and a
 * visibility flag, all labelled for grid display.
 */
using SharedLibrary;
using System.ComponentModel;

namespace Model.Table.Types
{
	public class TypesFieldRow 
	{
		[DisplayName("انتخاب")]
		public bool IsSelected { get; set; }
		public int ID { get; set; }
		[DisplayName("کد")]
		public string Code { get; set; }
		[DisplayName("نام لاتین")]
		public string NameEng { get; set; }
		[DisplayName("نام")]
		public string Name { get; set; }
		public int PropID { get; set; }
		[DisplayName("نمایش")]
		public bool Visible { get; set; }
	}
}
