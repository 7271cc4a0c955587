/*
 * Log row for an action on a form; it turns the FormType and DocState codes into Persian display
 * names on each read.
 */
namespace Model.View
{
    public class LogFormsRow
    {
        public int ID { get; set; }
        public int FormType { get; set; }
        /// <summary>
        /// Computed on every read from FormType. Codes 1 to 4 have names, and any other value,
        /// including 0, gives an empty string; FormType 2, for example, returns the permission
        /// label.
        /// </summary>
        public string FormTypeName
        {
            get
            {
                switch (FormType)
                {
                    case 1:
                        return "بسته بندی";
                    case 2:
                        return "مجوز";
                    case 3:
                        return "تعریف محصولات";
                    case 4:
                        return "تفکیک/ادغام";
                    default:
                        return "";
                }
            }
        }
        public int DocState { get; set; }
        /// <summary>
        /// Same scheme for DocState: 1 to 4 map to new, edit, delete and reprint, and any other
        /// value maps to an empty string. DocDate and DocTime below are already formatted strings.
        /// </summary>
        public string DocStateName
        {
            get
            {
                switch (DocState)
                {
                    case 1:
                        return "جدید";
                    case 2:
                        return "ویرایش";
                    case 3:
                        return "حذف";
                    case 4:
                        return "چاپ مجدد";
                    default:
                        return "";
                }
            }
        }
        public string DocNo { get; set; }
        public string DocDate { get; set; }
        public string DocTime { get; set; }
        public int UserID { get; set; }
        public string User { get; set; }
    }
}
