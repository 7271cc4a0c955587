/*
 * Holds small shared records: an XML-serializable grid layout with its row height written as a
 * DgvRowHeight attribute and its options under Items, plus int-keyed and string-keyed ID/name
 * pairs.
 */
using SharedLibrary.GridOption;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model.Table
{
	public class XmlGridOptionModel
    {
		[XmlAttribute(AttributeName = "DgvRowHeight")]
		public int DGV_RowHeight { get; set; }
		[XmlArray("Items")]		
		public List<GridOptionModel> Items { get; set; }
    }

	public class CommonRow
	{
		public int ID { get; set; }
		public string Name { get; set; }
	}

	public class CommonStringRow
	{
		public string ID { get; set; }
		public string Name { get; set; }
	}
}
