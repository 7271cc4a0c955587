/*
 * Joins a supplies document with one of its inquiry lines, carrying dates and their Persian text
 * forms. Both date setters keep the Persian strings in step by calling clsPublic.ToPersianDate
 * each time a date is assigned.
 */
using SharedLibrary;
using System;

namespace Model.Table.SuppliesSys
{
    public class SuppliesOfInquirysRow : clsPublic
    {
        public int SuppliesID { get; set; }
        private DateTime _suppliesDate;
        public DateTime SuppliesDate
        {
            get { return _suppliesDate; }
            // Writing the date also overwrites SuppliesDatePersian, so the date must be set after
            // any direct write to that string.
            set { _suppliesDate = value; SuppliesDatePersian = ToPersianDate(value); }
        }

        private DateTime _InquiryDate;
        public DateTime InquiryDate
        {
            get { return _InquiryDate; }
            set { _InquiryDate = value; InquiryDatePersian = ToPersianDate(value); }
        }
        public string Comment { get; set; }
        public string FromToName { get; set; }
        public string FromToCode { get; set; }
        public string UserFullName { get; set; }
        /// <summary>
        /// These are also set directly, and writing them does not change the dates. They stay null
        /// until the matching date is assigned, because the backing fields start at their defaults
        /// without running the setters.
        /// </summary>
        public string SuppliesDatePersian { get; set; }
        public string InquiryDatePersian { get; set; }
        public int SuppliesLineID { get; set; }
        public string SuppliesLineComment { get; set; }
        public double? Price { get; set; }
    }
}
