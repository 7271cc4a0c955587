/*
 * Status query by PdaArchiveID with an optional period and the IsActiveQty and IsDeleted flags.
 */
namespace SharedLibrary.WarehouseInOut
{
	public class StatusInWarehouseByPdaArchiveIDQueryModel
	{
		public int PdaArchiveID { get; set; }
		public int? PeriodID { get; set; }
		public bool IsActiveQty { get; set; }
        public bool IsDeleted { get; set; }
    }
}
