/*
 * Status row for one good. IsExist is a decimal rather than a bool, and LastPeriodID may be null.
 */
namespace SharedLibrary.WarehouseInOut
{
	public class StatusInWarehouseByPdaArchiveIDViewModel
	{
		public int GoodID { get; set; }
		public string Barcode { get; set; }
		public decimal IsExist { get; set; }
		public int? LastPeriodID { get; set; }
    }
}
