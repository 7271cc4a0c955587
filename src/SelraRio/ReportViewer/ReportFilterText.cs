using Utility;

namespace SelraRio.ReportViewer
{
    public static class ReportFilterText
    {
        /// <summary>
        /// True when a filter text box holds text that may go into the report's where clause: not
        /// empty and free of the words General.CheckForSQLInjection refuses.
        /// </summary>
        public static bool IsNotNullOrEmptyAndChkSQLInjection(this string text)
        {
            return !string.IsNullOrEmpty(text) && General.CheckForSQLInjection(text);
        }
    }
}
