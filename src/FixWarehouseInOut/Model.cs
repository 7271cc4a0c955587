/*
 * Plain data classes passed between layers. They cover a report query and its row shape, models
 * that carry a scanned barcode query for insert or delete checks, and models for finalizing a
 * period and saving its documents. Both check models extend a shared barcode query model and
 * derive IsPallet from its inherited BarcodeType. The insert model hides its per-item quantity
 * list whenever the inherited UseIsExist flag is set.
 */
using SharedLibrary;

namespace FixWarehouseInOut
{
    public class FixWarehouseReportQueryModel
    {
        public int PeriodID { get; set; }
        public SharedLibrary.Enum.FinalizeFixWarehouseStatus FinalizeStatus { get; set; }
        public bool IsActivePaging { get; set; }
        /// <summary>
        /// PageNumber and RowsInPage are unsigned, so a bound request cannot hold negative paging
        /// values.
        /// </summary>
        public uint PageNumber { get; set; }
        public uint RowsInPage { get; set; }
    }

    public class FixWarehouseReportViewModel
    {
        public int GoodID { get; set; }
        public string Status { get; set; }
        public string Serial { get; set; }
        public string Barcode { get; set; }
        public string GoodPallet { get; set; }
        public string ProPallet { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string LocationAddress { get; set; }
        public decimal FixWarehouseQty { get; set; }
        public decimal FixWarehouseQty2 { get; set; }
        public decimal IsExist { get; set; }
        public decimal IsExist2 { get; set; }
        public string StoreName { get; set; }
    }

    public class CheckAndInsertSaveModel : SharedLibrary.FixWarehouseInOut.GetGoodByBarcodeTypeForFixWarehouseInOut.QueryModel
    {
        private System.Collections.Generic.List<UserEnterQtyModel> _listUserEnterQty;
        public System.Collections.Generic.List<UserEnterQtyModel> ListUserEnterQty
        {
            // When the inherited UseIsExist is true the getter returns null, so readers see no
            // quantity list. The setter still stores the value, so the list reappears once
            // UseIsExist turns false.
            get => UseIsExist ? null : _listUserEnterQty;
            set => _listUserEnterQty = value;
        }
        public int WarehouseInOutID { get; set; }
        public int UserID { get; set; }
        public bool IsAdmin { get; set; }
        /// <summary>
        /// True for BarcodeType None or Goodpallet; every other barcode type gives false.
        /// </summary>
        public bool IsPallet =>
            BarcodeType == SharedLibrary.Enum.BarcodeType_Sql.None || BarcodeType == SharedLibrary.Enum.BarcodeType_Sql.Goodpallet;
    }

    public class UserEnterQtyModel
    {
        public string BarcodeOrSerial { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Qty2 is nullable while Qty is not, so a second quantity may be absent while the first
        /// always has a value (zero by default).
        /// </summary>
        public decimal? Qty2 { get; set; }
    }

    public class CheckAndDeleteModel : SharedLibrary.FixWarehouseInOut.GetGoodByBarcodeTypeForFixWarehouseInOut.QueryModel
    {
        public int WarehouseInOutID { get; set; }
        public int UserID { get; set; }
        public bool IsAdmin { get; set; }
        /// <summary>
        /// Same rule as in CheckAndInsertSaveModel: true only for BarcodeType None or Goodpallet.
        /// </summary>
        public bool IsPallet =>
            BarcodeType == SharedLibrary.Enum.BarcodeType_Sql.None || BarcodeType == SharedLibrary.Enum.BarcodeType_Sql.Goodpallet;

    }

    public class FinalizeFixWarehouseSaveModel
    {
        public SharedLibrary.Enum.FinalizeFixWarehouseStatus FinalizeStatus { get; set; }
        public int PeriodID { get; set; }
        public int UserID { get; set; }
        public int StoreID { get; set; }
        public string StoreName { get; set; }
        public int FinisherDocTypeID { get; set; }
        public int BeginnerDocTypeID { get; set; }
        public int NewPeriodID { get; set; }
    }

    public class CheckRepeatedBeforeFinalizeFixWarehouseViewModel
    {
        public string DocInfo { get; set; }
        public string Barcode { get; set; }
    }

    public class SaveDocFinalizeFixWarehouseSaveModel
    {
        public SharedLibrary.Enum.FixWarehouseDocType FixWarehouseDocType { get; set; }
        /// <summary>
        /// FixWarehouseStatus is a plain int here, while FinalizeFixWarehouseSaveModel types its
        /// status with the FinalizeFixWarehouseStatus enum.
        /// </summary>
        public int FixWarehouseStatus { get; set; }
        public int PeriodID { get; set; }
        public int UserID { get; set; }
        public int StoreID { get; set; }
        public string Description { get; set; }
        public FinisherBeginnerModel FinisherBeginner { get; set; }
        public string Group { get; set; }
    }

    public class FinisherBeginnerModel
    {
        /// <summary>
        /// One doc type ID with a flag marking the finisher side. FinalizeFixWarehouseSaveModel
        /// instead keeps finisher and beginner IDs as two separate fields.
        /// </summary>
        public bool IsFinisher { get; set; }
        public int DocTypeID { get; set; }
    }

    public class DeleteModel
    {
        public int WarehouseInOutID { get; set; }
        public int GoodID { get; set; }
    }


}
