/*
 * QuickNote row for display: the good's identity and quantities, audit details for creation, last
 * use and removal, and a UseCount.
 */
using System;

namespace SharedLibrary.QuickNote
{
    public class ViewModel
    {
        public Guid ID { get; set; }
        public string Barcode { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public decimal? Qty { get; set; }
        public decimal? Qty2 { get; set; }
        public string CreatorUserName { get; set; }
        /// <summary>
        /// Each audit time comes as a DateTime with a *DatePersian string beside it. Only the
        /// creation time is non-nullable.
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        public string CreateDatePersian { get; set; }
        public string LastUseUserName { get; set; }
        public DateTime? LastUseDateTime { get; set; }
        public string LastUseDatePersian { get; set; }
        public int UseCount { get; set; }
        public string RemoverUserName { get; set; }
        public DateTime? RemovedDateTime { get; set; }
        public string RemovedDatePersian { get; set; }
        public bool IsRemoved { get; set; }
    }
}
