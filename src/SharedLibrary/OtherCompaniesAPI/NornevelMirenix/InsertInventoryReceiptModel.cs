using System.Collections.Generic;

namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    /// <summary>
    /// Sends one warehouse in/out record to Nornevel as an inventory receipt.
    /// </summary>
    public class InsertInventoryReceiptModel : BaseModel
    {
        public int WarehouseInOutID { get; set; }

        public int DocAction { get; set; }

        public bool IsStuff { get; set; }

        public string StoreCode { get; set; }

        public string FromToCode { get; set; }

        public int UserID { get; set; }

        /// <summary>
        /// Marks the request as a repeat send of an earlier one.
        /// </summary>
        public bool ReSent { get; set; }

        /// <summary>
        /// Free key/value settings passed along with the request; null unless set.
        /// </summary>
        public Dictionary<string,string> Config { get; set; }
    }
}
