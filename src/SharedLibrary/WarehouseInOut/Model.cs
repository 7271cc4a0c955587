using System.Collections.Generic;

namespace SharedLibrary.WarehouseInOut
{
    public class WarehouseInOutLineViewModel
    {
        public int WarehouseInOutID { get; set; }
        public int GoodID { get; set; }
        public int FromToID { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Each line carries two separate decimal quantities, Qty and Qty2, next to the document,
        /// good and origin or destination IDs.
        /// </summary>
        public decimal Qty2 { get; set; }
    }

    /// <summary>
    /// A batch of stock-count lines for one period. UserName, and each detail's Barcode and Pallet,
    /// default to empty strings rather than null.
    /// </summary>
    public class BulkInsertFixWarehouseSaveModel
    {
        public int PeriodID { get; set; }
        public bool IsSync { get; set; }
        /// <summary>
        /// Detail has no initializer, so it stays null until assigned. Readers must handle a
        /// missing list as well as an empty one.
        /// </summary>
        public List<BulkInsertFixWarehouseModel> Detail { get; set; }
        public string UserName { get; set; } = string.Empty;
    }

    public class BulkInsertFixWarehouseModel
    {
        public decimal Qty { get; set; }
        public string Barcode { get; set; } = string.Empty;
        public string Pallet { get; set; } = string.Empty;
    }

    public class UpdateFixWarehouseSaveModel
    {
        public int ID { get; set; }
        public decimal Qty { get; set; }
    }

    public class DeleteFixWarehouseByPalletModel
    {
        /// <summary>
        /// Pallet is an array with no initializer, so it is null unless set. All entries are
        /// removed within the single PeriodID given.
        /// </summary>
        public string[] Pallet { get; set; }
        public int PeriodID { get; set; }
    }

    public class ValidateAutoDocWarehouseInOutForDeleteQueryModel
    {
        /// <summary>
        /// کالایی که قصد حذف از مصنوع را داریم
        /// </summary>
        public int GoodID { get; set; }
        /// <summary>
        /// آیا کاربر ادمین هست یا خیر
        /// این فیلد مشخص می کند که کاربر ادمین هستش یا یک کاربر عادی
        /// </summary>
        public bool IsAdmin { get; set; }
        /// <summary>
        /// شماره کاربر جاری
        /// </summary>
        public int CurrentUserID { get; set; }
    }

    /// <summary>
    /// Pairs a document ID with whether that document is approved, as returned by the delete check.
    /// </summary>
    public class ValidateAutoDocWarehouseInOutForDeleteResultModel
    {
        public int WarehouseInOutID { get; set; }
        /// <summary>
        /// آیا سند تایید شده یا خیر
        /// </summary>
        public bool IsValid { get; set; }
    }
}
