/*
 * Inputs for the configurable good listing. GetDynamicGoodBaseModel carries paging, the product,
 * the view configuration, a tracking flag and a sub-product. The five derived models each add the
 * key used to look goods up: user and date, warehouse in/out, ID, barcode, or pallet barcode with
 * its type.
 */
using SharedLibrary.Common;
using SharedLibrary.Enum;
using SharedLibrary.SubProduct.Query;

namespace SharedLibrary.Good
{
    public class GetDynamicGoodBaseModel:PagingAndroid
    {
        public int ProductID { get; set; }
        public Common.GoodDynamicConfig ViewType { get; set; }
        public bool IsTracking { get; set; }
        public SubProductModel SubProduct { get; set; }
    }
    public class GetDynamicGoodByProductDateAndUserIDModel : GetDynamicGoodBaseModel
    {      
        public int UserID { get; set; }
        /// <summary>
        /// The date is kept as a string, so no date parsing happens in this type.
        /// </summary>
        public string ProductDate { get; set; }
    }
    public class GetDynamicGoodByWarehouseInOutIDModel : GetDynamicGoodBaseModel
    {
        public int WarehouseInOutID { get; set; }
    }
    public class GetDynamicGoodByIDModel : GetDynamicGoodBaseModel
    {
        public int ID { get; set; }
    }
    public class GetDynamicGoodByBarcodeModel : GetDynamicGoodBaseModel
    {
        public string Barcode { get; set; }
    }
    public class GetDynamicGoodByPalletModel : GetDynamicGoodBaseModel
    {
        public string PalletBarcode { get; set; }
        public BarcodeType_Sql BarcodeType { get; set; }
    }
}
