/*
 * Records one captured exception with machine and user details and an optional screenshot; setting
 * CDateTime also fills PersianDate through the inherited ToPersianDate.
 */
using SharedLibrary;
using System;

namespace Model.Table.ErrorEx
{
    [Serializable]
    public class ErrorExRow : clsPublic
    {
        public Guid ID { get; set; }
        public string Message { get; set; }
        public string InnerException { get; set; }
        public string StackTrace { get; set; }
        DateTime? _CDateTime;
        public DateTime? CDateTime
        {
            get { return _CDateTime; }
            set
            {
                _CDateTime = value;
                PersianDate = ToPersianDate(value);
            }
        }
        /// <summary>
        /// Has a public setter, so it can be overwritten on its own and then no longer match
        /// CDateTime.
        /// </summary>
        public string PersianDate { get; set; }
        public string IPAddress { get; set; }
        public string OS { get; set; }
        public string Description { get; set; }
        public byte[] ScreenShot { get; set; }
        public string UserName { get; set; }
        public bool IsSendReport { get; set; }
    }
}
