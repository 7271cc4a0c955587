/*
 * Holds a supplies document header with number, dates, counterparty, user, base document and draft
 * flag. SuppliesDate and the nullable InquiryDate refresh their Persian text through
 * clsPublic.ToPersianDate whenever they are assigned.
 */
using System;

namespace Model.Table.SuppliesSys
{
    public class SuppliesRow : SharedLibrary.clsPublic
    {
        public int SuppliesID { get; set; }
        public string SuppliesNo { get; set; }
        private DateTime _suppliesDate;
        public DateTime SuppliesDate
        {
            get { return _suppliesDate; }
            // Assigning the date overwrites SuppliesDatePersian, so that string reflects the most
            // recent date set.
            set { _suppliesDate = value; SuppliesDatePersian = ToPersianDate(value); }
        }
        public int FromToID { get; set; }
        public string FromToName { get; set; }
        public string FromToCode { get; set; }
        public int UserID { get; set; }
        public string UserFullName { get; set; }
        public int? BaseDocID { get; set; }
        public string BaseDocNo { get; set; }
        public string Comment { get; set; }
        private DateTime? _inquiryDate;
        public DateTime? InquiryDate
        {
            get { return _inquiryDate; }
            // Passes the nullable value to ToPersianDate as is, so even an assignment of null
            // recomputes InquiryDatePersian.
            set { _inquiryDate = value; InquiryDatePersian = ToPersianDate(value); }
        }
        public bool DraftedSupplies { get; set; }
        /// <summary>
        /// Null until the matching date property is assigned; the backing fields start at their
        /// defaults without running the setters.
        /// </summary>
        public string SuppliesDatePersian { get; set; }
        public string InquiryDatePersian { get; set; }
        public string InquiryID { get; set; }
        public string PermissionNo { get; set; }
    }
}
