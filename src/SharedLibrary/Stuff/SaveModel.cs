/*
 * Input for one stuff item, carrying identity, group and unit keys, picture bytes, flags, decimal
 * dimensions and tolerance, and an array of property IDs.
 */
namespace SharedLibrary.Stuff
{
    public class SaveModel
    {
        public int StuffID { get; set; }
        public string StuffName { get; set; }
        public string StuffCode { get; set; }
        public int StuffGroupID { get; set; }
        public int GoodUnitID { get; set; }
        /// <summary>
        /// The second unit is optional and is null when absent.
        /// </summary>
        public int? SecGoodUnitID { get; set; }
        public byte[] StuffPic { get; set; }
        public double? OrderPoint { get; set; }
        public string Comment { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// HasAutoBatch is an int here but a string in ViewModel, so each side must convert it.
        /// </summary>
        public int HasAutoBatch { get; set; }

        public string GS1 { get; set; }
        public bool IsTrackingNo { get; set; }
        public bool IsGS1Iran { get; set; }
        /// <summary>
        /// Property IDs arrive as one string array, while ViewModel exposes them as ten separate
        /// StuffPropID fields.
        /// </summary>
        public string[] StuffPropID { get; set; }
        public decimal Height { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Weight { get; set; }
        public decimal GoodCodeTelorance { get; set; }
        public string SecGoodCode { get; set; }
        public int? DaysLeftToExpire { get; set; }
        
    }
}
