/*
 * A flat read shape of one stuff item in which many values travel as strings. OrderPoint,
 * FixWeight, Tolerances, HasAutoBatch and SecGoodCodeUnitID are all strings here. SaveModel
 * instead holds OrderPoint as a double?, HasAutoBatch as an int and SecGoodUnitID as an int?.
 */
namespace SharedLibrary.Stuff
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string GoodCode { get; set; }
        public string SecGoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string OrderPoint { get; set; }
        public bool IsWeste { get; set; }
        public int GoodCodeUnitID { get; set; }
        public string FixWeight { get; set; }
        public string Tolerances { get; set; }
        public string IranCode { get; set; }
        public string GS1 { get; set; }
        public bool Visible { get; set; }
        public int StuffGroupID { get; set; }
        public string GoodCodePic { get; set; }
        public string Comment { get; set; }
        public string HasAutoBatch { get; set; }
        public bool IsStuff { get; set; }
        public string SecGoodCodeUnitID { get; set; }
        /// <summary>
        /// Ten fixed string slots, StuffPropID1 through StuffPropID10, where SaveModel uses one
        /// string array of any length.
        /// </summary>
        public string StuffPropID1 { get; set; }
        public string StuffPropID2 { get; set; }
        public string StuffPropID3 { get; set; }
        public string StuffPropID4 { get; set; }
        public string StuffPropID5 { get; set; }
        public string StuffPropID6 { get; set; }
        public string StuffPropID7 { get; set; }
        public string StuffPropID8 { get; set; }
        public string StuffPropID9 { get; set; }
        public string StuffPropID10 { get; set; }
        public string UnitName { get; set; }
        public string SecUnitName { get; set; }
        public bool IsTrackingNo { get; set; }
        public bool IsGS1Iran { get; set; }
        /// <summary>
        /// DefaultQty is a float, unlike the decimal measures below.
        /// </summary>
        public float DefaultQty { get; set; }
        public int? DaysLeftToExpire { get; set; }

        public int? BatchTypeID { get; set; }

        /// <summary>
        /// Dimensions, weight and tolerance are nullable decimals here but non-nullable decimals in
        /// SaveModel.
        /// </summary>
        public decimal? GoodCodeHeight { get; set;}
        public decimal? GoodCodeLength { get; set;}
        public decimal? GoodCodeWidth { get; set;}
        public decimal? GoodCodeWeight { get; set;}
        public decimal? GoodCodeTolerance { get;  set;}

    }
}
