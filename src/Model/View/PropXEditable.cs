/*
 * Named entry with an optional parent, an editable link, a selection mode, an active flag and a
 * format code.
 */
namespace Model.View
{
    public class PropXEditable
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int? SelectionMode { get; set; }
        public int? ParentID { get; set; }
        public int? EditableID { get; set; }
        /// <summary>
        /// IsActive is a nullable bool, so it can be true, false or unset.
        /// </summary>
        public bool? IsActive { get; set; }
        public string FormatCode { get; set; }
    }
}
