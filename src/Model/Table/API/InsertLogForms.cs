/*
 * Holds four public string fields, not properties, for a form type, document state, document
 * number and user ID.
 */
namespace Model.Table.API
{
    public class InsertLogForms
    {
        public string FormType;
        public string DocState;
        public string DocNo;
        public string UserID;
    }
}
