using System;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// اسناد لیست
    /// </summary>
    public class DocsListRow
    {
        /// <summary>
        /// آی دی
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// شماره سند
        /// </summary>
        public string DocNo { get; set; }

        /// <summary>
        /// تاریخ ایجاد
        /// </summary>
        public DateTime CreateDateTime { get; set; }

        /// <summary>
        /// تاریخ سند
        /// </summary>
        public string DocDate { get; set; }

        /// <summary>
        /// نوع سند ایجادی
        /// </summary>
        public int DocTypeID { get; set; }

        /// <summary>
        /// نام نوع سند
        /// </summary>
        public string DocTypeName { get; set; }

        /// <summary>
        /// وضضیعت سند
        /// </summary>
        public int DocAction { get; set; }

        /// <summary>
        /// انبار
        /// </summary>
        public int StoreID { get; set; }

        /// <summary>
        /// ذینفع
        /// </summary>
        public int FromToID { get; set; }

        /// <summary>
        /// کاربر
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// وضعیت سند
        /// </summary>
        public int StatusOfDocID { get; set; }

        /// <summary>
        /// نام وضعیت سند
        /// </summary>
        public string StatusOfDocName { get; set; }
    }
}
