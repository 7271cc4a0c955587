/*
 * Sub product query extending QueryBaseModel. ProductID is a plain int, while IsActive and ID are
 * nullable.
 */
using System.Web;

namespace SharedLibrary.SubProduct
{
    public class QueryModel : QueryBaseModel
    {
        public int ProductID { get; set; }
        public bool? IsActive { get; set; }
        public int? ID { get; set; }
    }
}
