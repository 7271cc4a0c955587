/*
 * Flat row describing one good code: its ID, name and code, category and group, a main unit with
 * an optional second unit, tracking and visibility flags, and an account code link.
 */
namespace SharedLibrary.DivisionMaterial
{
    public class AllGoodCodeDivisionMaterialModel
    {
        public int GoodCodeID { get; set; }
        public string GoodCodeName { get; set; }
        public string GoodCode { get; set; }
        public string Category { get; set; }
        public string GroupName { get; set; }
        public int GoodCodeUnitID { get; set; }
        public string GoodUnitName { get; set; }
        /// <summary>
        /// The second unit's ID may be null, unlike the main GoodCodeUnitID, which always holds a
        /// value.
        /// </summary>
        public int? SecGoodCodeUnitID { get; set; }
        public string SecGoodUnitName { get; set; }
        public bool Visible { get; set; }
        public int? GoodCodeTypesID { get; set; }
        public bool? IsTrackingNo { get; set; }
        /// <summary>
        /// Unlike the nullable IsTrackingNo, this flag is a plain bool and reads false when unset.
        /// </summary>
        public bool HasDivisionMaterial { get; set; }
        public string SLAccountCode { get; set; }
        public int? GoodCodeXAccountCodeID { get; set; }
    }
}
