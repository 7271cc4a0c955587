/*
 * ErrorModel holds exception details together with an ErrorCode. ErrorMsg keeps shared message
 * text. RootClass and RootClassObj wrap a list or a single value under a property named root.
 */
using System;

namespace Model
{
    public class ErrorModel
    {
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public Exception InnerException { get; set; }
        public string Source { get; set; }
        public ErrorCode Code { get; set; }
    }

    public static class ErrorMsg
    {
        /// <summary>
        /// Both fields hold identical text. They are static fields, not constants, so their values
        /// can be reassigned at run time.
        /// </summary>
        public static string CanNotDivideSerialBecauseOfHavDoc = "در انبار موجود نیست";
        public static string CanNotDivideSerialBecauseOfRecDoc = "در انبار موجود نیست";
    }

    public class RootClass<T>
    {
        public System.Collections.Generic.List<T> root { get; set; }
    }
    public class RootClassObj<T>
    {
        public T root { get; set; }
    }
}
