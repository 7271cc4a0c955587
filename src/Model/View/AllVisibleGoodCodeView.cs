/*
 * Flat view row for a good code with its category, group, primary and optional secondary unit,
 * visibility, tracking-number flag, selection and delete-marking flags, and optional tax and
 * complications values; nullable IDs and amounts may be absent.
 */
namespace Model.View
{
    public class AllVisibleGoodCodeView
    {
        public int GoodCodeID { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string Category { get; set; }
        public string GroupName { get; set; }
        public int GoodCodeUnitID { get; set; }
        public string GoodUnitName { get; set; }
        public int? SecGoodCodeUnitID { get; set; }
        public string SecGoodUnitName { get; set; }
        public bool Visible { get; set; }
        public int? GoodCodeTypesID { get; set; }
        public bool IsTrackingNo { get; set; }
        public bool CheckState { get; set; }
        public bool SetForDelete { get; set; }
        public decimal? Tax { get; set; }
        public decimal? Complications { get; set; }
    }
}
