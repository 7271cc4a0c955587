/*
 * Read-side shape of a document type. Unlike the save model, the action appears twice, as the
 * integer ActionCode and the string DocAction, and reference doc types come in one RefDocID
 * string.
 */
namespace SharedLibrary.DocType
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public int ActionCode { get; set; }
        public string DocAction { get; set; }
        public string DocType { get; set; }
        public bool IsBeginer { get; set; }
        public bool IsFinisher { get; set; }
        public int DocGroup { get; set; }
        public bool IsReturn { get; set; }
        public bool IsAdditionalDoc { get; set; }
        public bool IsDeficitDoc { get; set; }
        public string DocGroupName { get; set; }
        /// <summary>
        /// A nullable integer, as in DocTypeSaveModel, not a boolean.
        /// </summary>
        public int? IsCheckRefDoc { get; set; }

        public bool IsReplaceStoreWithFromTo { get; set; }

        public string RefDocID { get; set; }
    }
}
