/*
 * Batch log request: FormType and UserID are given once for the batch, and each BulkData entry
 * holds only a doc state and a doc number.
 */
using SharedLibrary.Enum;
using System.Collections.Generic;

namespace SharedLibrary.Good
{
    public class BulkInsertLogFormsModel
    {
        public SharedLibrary.Enum.FormType FormType { get; set; }
        public List<LogFormsBulkData> BulkData { get; set; }
        public int UserID { get; set; }
    }

    public class LogFormsBulkData
    {
        public DocState DocState { get; set; }
        public string DocNo { get; set; }
    }
}
