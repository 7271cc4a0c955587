/*
 * Carries one asset's fields for saving, including image bytes, a pelak count and an optional
 * price. ID and CompanyID are nullable, while AssetTypeID and PelakCount are plain ints that read
 * zero when not set.
 */
namespace SharedLibrary.Asset.Asset
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public string Pelak { get; set; }
        public int AssetTypeID { get; set; }
        public string AssetDesc { get; set; }
        /// <summary>
        /// OperationDate is a string, not a DateTime, so its format depends on whoever fills it.
        /// </summary>
        public string OperationDate { get; set; }
        public string Serial { get; set; }
        public byte[] Img { get; set; }
        public int? CompanyID { get; set; }
        public string CompanyCode { get; set; }
        public int PelakCount { get; set; }
        public string OldPelak { get; set; }
        public decimal? Price { get; set; }
    }
}
