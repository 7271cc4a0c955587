/*
 * Read shape of an asset, with most SaveModel fields plus company and asset type display names and
 * an IDs string. Unlike the save shape, ID is a non-nullable int, and there is no PelakCount or
 * CompanyCode.
 */
namespace SharedLibrary.Asset.Asset
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Pelak { get; set; }
        public int AssetTypeID { get; set; }
        public string AssetDesc { get; set; }
        public string OperationDate { get; set; }
        public string Serial { get; set; }
        public byte[] Img { get; set; }
        public int? CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string AssetTypeName { get; set; }
        public string IDs { get; set; }
        public string OldPelak { get; set; }
        public decimal? Price { get; set; }
    }
}
