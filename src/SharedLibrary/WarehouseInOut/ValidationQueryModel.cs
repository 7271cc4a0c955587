/*
 * Bundles the inputs of a warehouse in/out validation query: barcode, document, period, product,
 * quantities, store mappings and pallet options.
 */
using System;
using System.Collections.Generic;

namespace SharedLibrary.WarehouseInOut
{
    public class ValidationQueryModel
    {
        public string Barcode { get; set; }
        public bool CheckQC { get; set; }
        public int DocAction { get; set; }
        public bool IsCheckReturnDoc { get; set; }
        public bool IsMovingBetweenWarehouses { get; set; }
        public bool IsReturn { get; set; }
        public bool IsUpdate { get; set; }
        public int PeriodID { get; set; }
        /// <summary>
        /// A string here, while WarehouseInOutLineFromPdaArchiveLineSaveModel holds ProductID as an
        /// int.
        /// </summary>
        public string ProductID { get; set; }
        /// <summary>
        /// Typed as Enum.BarcodeType rather than a bool, despite the name.
        /// </summary>
        public Enum.BarcodeType IsGoodPallet { get; set; }
        public int WarehouseInOutID { get; set; }
        public int? PdaArchiveID { get; set; }
        /// <summary>
        /// Null unless assigned; each item links a good code to a store by ID.
        /// </summary>
        public List<GoodCodeXStoreModel> LstGoodCodeXStore { get; set; }
        public decimal Qty { get; set; }
        public decimal Qty2 { get; set; }
        /// <summary>
        /// Text, not a DateTime, so its format is up to the caller.
        /// </summary>
        public string TransDate { get; set; }
        public Guid? PdaArchiveLineID { get; set; }
        public bool IsDelete { get; set; }
        public bool IsAdmin { get; set; }
        public int? RefDocID { get; set; }
        public int CheckRefDoc { get; set; }
        public bool IsReplaceStoreWithFromTo { get; set; }
        public string PermissionTypeID { get; set; }
        public bool IsActiveQtyInSerialWarehouse { get; set; }
        public decimal SavedQty { get; set; }
        public string PackingNumber { get; set; }
        public bool DeActiveQtyInRecipt { get; set; }
        public Pallet.SetIncompletePalletsByPalletSerialOrPalletIDModel SetIncompletePallets { get; set; }
    }


    /// <summary>
    /// One good-code-to-store link: the good code ID, a row ID and a store ID.
    /// </summary>
    public class GoodCodeXStoreModel
    {
        public int GoodCodeID { get; set; }
        public int ID { get; set; }
        public int StoreID { get; set; }
    }

}
