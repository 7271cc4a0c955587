/*
 * Merge request: a product's barcodes with their quantities, plus store, period and user, and an
 * optional final barcode or serial number.
 */
using System.Collections.Generic;

namespace SharedLibrary.Good
{
    public class SaveMergeSerialsModels
    {
        public int ProductID { get; set; }
        public List<BarcodeAndQtyModel> ListBarcodesAndQty { get; set; }//بارکدها و مقدار متناظر با مجموع مواد
        public bool HaveFinalBarcode { get; set; }
        public int UserID { get; set; }
        public int StoreID { get; set; }
        public int PeriodID { get; set; }
        public string SerialNo { get; set; }
        public string FinalBarcode { get; set; }
        public bool IsActiveManualPreSerialForMerge { get; set; }
    }

    public class BarcodeAndQtyModel
    {
        public string Barcode { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Both quantities are non-nullable decimals, so an unset Qty2 reads as 0.
        /// </summary>
        public decimal Qty2 { get; set; }
    }
}
