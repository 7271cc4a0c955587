/*
 * Flat row joining a form subject, with its form type and header flag, to one field name and that
 * field's input language and nullable visibility.
 */
namespace SharedLibrary.FormSubject
{
    public class ViewModel
    {
        public int FormSubjectID { get; set; }
        public string SubjectName { get; set; }
        public int FormTypeID { get; set; }
        public bool ForHeader { get; set; }
        public int FieldNameID { get; set; }
        public string FieldNameName { get; set; }
        public string FieldNameInputLanguage { get; set; }
        public bool? FieldNameVisible { get; set; }
    }
}
