/*
 * Grid row for a PDA record that is sent and later received. Raw IDs and dates are hidden, and
 * their display strings are rebuilt each time a date is set. IsSyncedTitle is computed from
 * IsSynced on each read.
 */
using SharedLibrary;
using System;
using System.ComponentModel;

namespace Model.View
{
    public class pdaArchiveView : clsPublic
    {
        [Browsable(false)]
        public string pdaID { get; set; }
        [Browsable(false)]
        public string UserID { get; set; }
        [Browsable(false)]
        public string PdaInfoID { get; set; }
        [DisplayName("دستگاه")]
        [ReadOnly(false)]
        public string Device { get; set; }
        [Browsable(false)]
        public string pdaName { get; set; }

        [DisplayName("کاربر ثبت کننده")]
        [ReadOnly(true)]
        public string User { get; set; }
        [Browsable(false)]
        public DateTime SendDate
        {
            get { return _SendDate; }
            set
            {
                _SendDate = value;
                SendDatePersian = value.ToString("HH:mm:ss ") + ToPersianDate(value);
            }
        }
        [DisplayName("تاریخ ارسال")]
        [ReadOnly(true)]
        public string SendDatePersian { get; set; }
        [Browsable(false)]
        public DateTime? ReceiveDate
        {
            get { return _ReceiveDate; }
            set
            {
                _ReceiveDate = value;
                ReceiveDatePersian = (value == null ? "" : value.Value.ToString("HH:mm:ss ")) + ToPersianDate(value);
            }
        }
        [DisplayName("تاریخ دریافت")]
        [ReadOnly(true)]
        public string ReceiveDatePersian { get; set; }

        [Browsable(false)]
        public string Mac { get; set; }
        [Browsable(false)]
        public bool IsSynced
        {
            get; set;
        }
        [DisplayName(".")]
        [ReadOnly(true)]
        public string IsSyncedTitle
        {
            get
            {
                if (!IsSynced)
                {
                    return "همگام سازی نشده است";
                }
                else
                {
                    return "همگام سازی شده است";
                }
            }
        }
        [DisplayName("تعداد")]
        [ReadOnly(true)]
        public string Count { get; set; }

        private DateTime _SendDate;
        private DateTime? _ReceiveDate;
    }
}
