/*
 * Protected static helpers for derived classes that turn a nullable DateTime into Persian-calendar
 * date text, time text, or both joined. Each helper returns an empty string for null.
 */
using System;
using System.Globalization;
using System.Net.Mail;

namespace SharedLibrary
{
    public class clsPublic
    {
        protected static string ToPersianDate(System.DateTime? source)
        {
            if (source == null)
                return "";
            // Year, month and day come from the Persian calendar and are padded to yyyy/MM/dd, so
            // month 3 prints as 03.
            var converter = new System.Globalization.PersianCalendar();
            var year = converter.GetYear(source.Value);
            var month = converter.GetMonth(source.Value);
            var day = converter.GetDayOfMonth(source.Value);
            return string.Format("{0:0000}/{1:00}/{2:00}", year, month, day);
        }

        protected static string ToPersianTime(System.DateTime? source, string format = "")
        {
            if (source == null)
                return "";
            // With a format, the time is written in en-US. Without one, ToShortTimeString follows
            // the current culture.
            if (format != "")
                return source.Value.ToString(format, new CultureInfo("en-US"));
            return source.Value.ToShortTimeString();
        }

        /// <summary>
        /// Joins the Persian date, the separator (" - " by default) and the time. An empty
        /// timeFormat falls back to the short time pattern.
        /// </summary>
        protected static string ToPersianDateTime(System.DateTime? source, string separator = " - ", string timeFormat = "")
        {
            if (source == null)
                return "";
            var persianDate = ToPersianDate(source);
            var persianTime = ToPersianTime(source, timeFormat);
            return persianDate + separator + persianTime;
        }
    }
}
