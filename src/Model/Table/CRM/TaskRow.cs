/*
 * Holds one CRM task for a grid, where DisplayName attributes set the column headers. Each date
 * setter stores its value and at once rebuilds a companion string through the inherited
 * ToPersianDate or ToPersianDateTime helpers. Those strings have private setters, so they change
 * only when the matching date is assigned.
 */
using SharedLibrary;
using System;
using System.ComponentModel;

namespace Model.Table.CRM
{
    public class TaskRow : clsPublic
    {
        public Guid ID { get; set; }

        [DisplayName("موضوع")]
        public string TaskSubject { get; set; }

        [DisplayName("توضیحات")]
        public string TaskDescription { get; set; }

        private DateTime _createDateTime;

        public DateTime CreateDateTime
        {
            get => _createDateTime;
            set
            {
                _createDateTime = value;
                TaskPersianDate = ToPersianDate(value);
            }
        }

        [DisplayName("تاریخ ایجاد")]
        public string TaskPersianDate { get; private set; }

        public int UserID { get; set; }

        /// <summary>
        /// PriorityID and StatusID sit next to name strings that are set separately; nothing here
        /// keeps an id and its name consistent.
        /// </summary>
        public int PriorityID { get; set; }

        [DisplayName("اولویت")]
        public string PriorityName { get; set; }

        public int StatusID { get; set; }

        [DisplayName("وضعیت")]
        public string StatusName { get; set; }

        /// <summary>
        /// Contact details of the task's counterpart as a FromToRow; not created here, so it is
        /// null until assigned.
        /// </summary>
        public Model.Table.FromTo.FromToRow FromToInfo { get; set; }

        private DateTime? _reminderDateTime;
        public DateTime? ReminderDateTime
        {
            get => _reminderDateTime; set
            {
                _reminderDateTime = value;
                // Start, end and reminder times all pass the same arguments to ToPersianDateTime,
                // so their strings share one format.
                ReminderPersianDateTime = ToPersianDateTime(value, " - ", "");
            }
        }

        [DisplayName("یادآوری")]
        public string ReminderPersianDateTime { get; private set; }

        private DateTime? _endDateTime;
        public DateTime? EndDateTime
        {
            get => _endDateTime; set
            {
                _endDateTime = value;
                EndPersianDateTime = ToPersianDateTime(value, " - ", "");
            }
        }

        [DisplayName("زمان اتمام")]
        public string EndPersianDateTime { get; private set; }

        private DateTime? _startDateTime;
        public DateTime? StartDateTime
        {
            get => _startDateTime;
            set
            {
                _startDateTime = value;
                StartPersianDateTime = ToPersianDateTime(value, " - ", "");
            }
        }

        [DisplayName("زمان شروع")]
        public string StartPersianDateTime { get; private set; }
    }
}
