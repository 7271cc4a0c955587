/*
 * Describes one line of a warehouse in/out document: good, serial, barcode, optional prices, two
 * quantities with primary and secondary unit names, and an optional permission line. The derived
 * class adds the header's document number and transaction date.
 */
using System;

namespace Model.Table.WarehouseInOutLine
{
	public class WarehouseInOutLineRow
	{
		public int? ID { get; set; }
		public int GoodID { get; set; }
		public string Serial { get; set; }
		public string Barcode { get; set; }
		public decimal? UnitPrice { get; set; }
		public decimal? TotalPrice { get; set; }
		public int? PermissionLineID { get; set; }
		public int GoodCodeID { get; set; }
		public string GoodCodeName { get; set; }
		public decimal Qty { get; set; }
		public decimal Qty2 { get; set; }
		public string UnitName { get; set; }
		public string SecUnitName { get; set; }
		public int TransNo { get; set; }
		public int? PermissionLineTypesID { get; set; }
	}

	public class WarehouseInOutLineWithHeaderRow : WarehouseInOutLineRow
	{
		public int DocNo { get; set; }
		public DateTime TransDate{ get; set; }
	}
}
