/*
 * Goods verification by one user. GoodsID and TypeID are strings, and the record adds a verified
 * flag plus error and comment text.
 */
using System.Web;

namespace SharedLibrary.VerifiedGoods
{
    public class VerifiedGoodsSaveModel
    {
        public string GoodsID { get; set; }
        public int UserID { get; set; }
        public bool IsVerified { get; set; }
        public string GoodsError { get; set; }
        public string Comment { get; set; }
        public string TypeID { get; set; }
    }
}
