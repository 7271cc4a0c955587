/*
 * QuickNote filter extending QueryBaseModel. The nullable ID and IsRemoved let a caller leave
 * those filters unset.
 */
using System;

namespace SharedLibrary.QuickNote
{
    public class QueryModel : QueryBaseModel
    {
        public Guid? ID { get; set; }
        public string Barcode { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string CreateDatePersian { get; set; }
        public bool? IsRemoved { get; set; }
    }
}
