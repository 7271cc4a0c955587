/*
 * Good-code warehouse info query by GoodCodeID and PeriodID, with IsStuff and the start and end
 * dates as strings.
 */
namespace SharedLibrary.Service
{
    public class GetGoodCodeWithWarehouseInfoMireNixModel
    {
        public bool IsStuff { get; set; }
        public int GoodCodeID { get; set; }
        public int PeriodID { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }
}
