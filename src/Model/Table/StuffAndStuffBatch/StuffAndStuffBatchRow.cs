/*
 * Flattens one stuff and one of its batches into a single display row. It holds the stuff's code,
 * group, units, stock limits and picture, up to ten property ID/value pairs, the batch details,
 * and stored totals. The batch fields are nullable, so a stuff with no batch can still appear with
 * them empty. clsStuffGroup is a small companion holding a group ID and name.
 */
using System.ComponentModel;

namespace Model.Table.StuffAndStuffBatch
{
    public class StuffAndStuffBatchRow
    {
        public int GoodCodeID { get; set; }
        [DisplayName("نوع مواد")]
        public string GoodCodeName { get; set; }
        [DisplayName("کد مواد")]
        public string GoodCode { get; set; }
        public int StuffGroupID { get; set; }
        [DisplayName("گروه مواد")]
        public string StuffGroupName { get; set; }
        public int GoodCodeUnitID { get; set; }
        [DisplayName("واحد اصلی")]
        public string GoodUnitName { get; set; }
        /// <summary>
        /// The secondary unit is optional: its ID is nullable, and the formula is kept as unparsed
        /// text.
        /// </summary>
        public int? SecGoodCodeUnitID { get; set; }
        [DisplayName("واحد فرعی")]
        public string SecGoodUnitName { get; set; }
        public string SecGoodUnitFormula { get; set; }
        public byte[] GoodCodePic { get; set; }
        /// <summary>
        /// Min, max and order point are nullable, so null means no limit was given, distinct from
        /// zero.
        /// </summary>
        [DisplayName("کمینه")]
        public decimal? MinNumber { get; set; }
        [DisplayName("بیشینه")]
        public decimal? MaxNumber { get; set; }
        [DisplayName("نقطه سفارش")]
        public decimal? OrderPoint { get; set; }
        [DisplayName("توضیحات")]
        public string Comment { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// An int rather than a bool, shown under the batch caption.
        /// </summary>
        [DisplayName("بچ")]
        public int HasAutoBatch { get; set; }
        public bool ExtraPropsFilled { get; set; }
        /// <summary>
        /// Ten fixed ID/value slots; a stuff can carry at most ten properties here, and an eleventh
        /// would need another pair of properties.
        /// </summary>
        public int? StuffPropID1 { get; set; }
        public string StuffPropValue1 { get; set; }
        public int? StuffPropID2 { get; set; }
        public string StuffPropValue2 { get; set; }
        public int? StuffPropID3 { get; set; }
        public string StuffPropValue3 { get; set; }
        public int? StuffPropID4 { get; set; }
        public string StuffPropValue4 { get; set; }
        public int? StuffPropID5 { get; set; }
        public string StuffPropValue5 { get; set; }
        public int? StuffPropID6 { get; set; }
        public string StuffPropValue6 { get; set; }
        public int? StuffPropID7 { get; set; }
        public string StuffPropValue7 { get; set; }
        public int? StuffPropID8 { get; set; }
        public string StuffPropValue8 { get; set; }
        public int? StuffPropID9 { get; set; }
        public string StuffPropValue9 { get; set; }
        public int? StuffPropID10 { get; set; }
        public string StuffPropValue10 { get; set; }
        /// <summary>
        /// Null when the row has no batch; the batch fields below are then empty.
        /// </summary>
        public int? StuffBatchID { get; set; }
        [DisplayName("نام بچ")]
        public string StuffBatchName { get; set; }
        [DisplayName("تاریخ تولید بچ")]
        public string ProductionDateBatch { get; set; }
        [DisplayName("تاریخ انقضا بچ")]
        public string ExpireDateBatch { get; set; }
        public int? CompanyIDBatch { get; set; }
        [DisplayName("شرکت سازنده بچ")]
        public string CompanyNameBatch { get; set; }
        [DisplayName("توضیحات بچ")]
        public string CommentBatch { get; set; }
        public bool? VisibleBatch { get; set; }

        /// <summary>
        /// Stored totals in main and secondary units, with the location names joined into one
        /// string.
        /// </summary>
        public decimal HStoredMainUnit { get; set; }
        public decimal HStoredSecondaryUnit { get; set; }
        public string HLocationsName { get; set; }
        public decimal StoredPrice { get; set; }
        public bool IsTrackingNo { get; set; }
    }

    /// <summary>
    /// Pairs a stuff group ID with its name for display.
    /// </summary>
    public class clsStuffGroup
    {
        public int StuffGroupID { get; set; }
        [DisplayName("گروه مواد")]
        public string StuffGroupName { get; set; }
    }
}
