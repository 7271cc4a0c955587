/*
 * Holds a transport request between two stock codes on top of the base connection fields. It ties
 * a required HavWarehouseInOutID to a nullable RecWarehouseInOutID and adds a resend flag and a
 * string-to-string Config dictionary.
 */
using System.Collections.Generic;

namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class InsertInventoryTransportModel : BaseModel
    {
        public int HavWarehouseInOutID { get; set; }

        public int? RecWarehouseInOutID { get; set; }

        public bool IsStuff { get; set; }

        public string StoreCode { get; set; }

        public string DestinationStockcode { get; set; }

        public int UserID { get; set; }

        public bool ReSent { get; set; }

        public Dictionary<string,string> Config { get; set; }
    }
}
