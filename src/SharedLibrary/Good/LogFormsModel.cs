/*
 * Stored log row; FormType and DocState are plain ints here, rather than the FormType and DocState
 * types the insert models use.
 */
using System;

namespace SharedLibrary.Good
{
    public class LogFormsModel
    {
        public int ID { get; set; }
        public int FormType { get; set; }
        public int DocState { get; set; }
        public string DocNo { get; set; }
        public DateTime DocDate { get; set; }
        public int UserID { get; set; }
    }
}
