/*
 * Validation outcome for one line: its line ID, an IsValid flag and a message.
 */
namespace SharedLibrary.WarehouseInOut
{
    public class ValidateAutoDocWarehouseInOutForEditResultModel
    {
        public int WarehouseInOutLineID { get; set; }
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }
}
