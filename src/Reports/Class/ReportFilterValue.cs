/*
 * Turns filter text from callers into canonical integer literals, so only digits and an optional
 * sign are spliced into report SQL.
 */
using System;
using System.Globalization;

namespace Reports.Class
{
    internal static class ReportFilterValue
    {
        public static string Number(string value)
        {
            string text = (value ?? "").Trim();
            long number;
            // Only a leading sign is allowed after trimming, so " 0042 " gives "42", while "4 2",
            // "1.5", null or empty text throw.
            if (!long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number))
            {
                throw new ArgumentException("مقدار فیلتر گزارش معتبر نیست\n" + text);
            }
            return number.ToString(CultureInfo.InvariantCulture);
        }

        public static string NumberList(string value)
        {
            string[] parts = (value ?? "").Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = Number(parts[i]);
            }
            return string.Join(",", parts);
        }
    }
}
