/*
 * Divide request for a serial: property values, the barcode, an optional store and period, a
 * manual-serial flag and a final barcode, plus nested permission and validation inputs.
 */
using SharedLibrary.Permission;
using SharedLibrary.PropXValue;
using SharedLibrary.WarehouseInOut;
using System.Collections.Generic;

namespace SharedLibrary.Good
{
    public class SaveDivideSerialsModels
    {
        public bool WithQty { get; set; }
        public int ProductID { get; set; }
        public List<PropXValueViewModel> LstPropXValue { get; set; }
        public string Barcode { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// StoreID and PeriodID are nullable here, unlike the int fields of the same names on
        /// SaveMergeSerialsModels.
        /// </summary>
        public int? StoreID { get; set; }
        public int? PeriodID { get; set; }
        public bool IsActiveManualSerialForDivide { get; set; }
        public string TransDate { get; set; }
        public string SerialNo { get; set; }
        public string FinalBarcode { get; set; }
        public OneSerialAndPaletsStatusSaveModelPda Permission { get; set; }
        public ValidationQueryModel Validation { get; set; }
    }
}
