/*
 * Single-row form of the batch log request, with the user given as CurrentUserID.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Good
{
    public class InsertLogFormsModel
    {
        public SharedLibrary.Enum.FormType FormType { get; set; }
        public DocState DocState { get; set; }
        public string DocNo { get; set; }
        public int CurrentUserID { get; set; }
    }
}
