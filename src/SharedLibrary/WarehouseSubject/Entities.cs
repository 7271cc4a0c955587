/*
 * Shapes for per-form warehouse subject fields: SaveModel sends form type and field name as
 * strings, while the view and PDA models hold them as ints. The two PDA models match except for
 * CmbItems, which is a single string in one and a list of ID and name items in the other.
 */
using System.Collections;
using System.Collections.Generic;

namespace SharedLibrary.WarehouseSubject
{
    public class QueryModel : QueryBaseModel
    {
    }
    public class SaveModel
    {
        /// <summary>
        /// Strings here, though the other models hold both as ints.
        /// </summary>
        public string FormTypeID { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string InputLanguage { get; set; }
    }
    public class ViewModel
    {
        public int ID { get; set; }
        public int FormTypeID { get; set; }
        public int FieldName { get; set; }

        public string FormTypeName { get; set; }
        public string SubjectName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable in ViewModel but a plain bool in both PDA models.
        /// </summary>
        public bool? Visible { get; set; }
        public string InputLanguage { get; set; }

    }

    public class PdaWarehouseSubjectModel
    {
        public int ID { get; set; }
        public int FormTypeID { get; set; }
        public int FieldName { get; set; }
        public string FormTypeName { get; set; }
        public string SubjectName { get; set; }
        public string Name { get; set; }
        public int SelectionMode { get; set; }
        public bool Visible { get; set; }
        public string InputLanguage { get; set; }
        public bool IsTextField { get; set; }
        /// <summary>
        /// A single string, where PdaWarehouseSubjectViewModel holds the same member as a list of
        /// CmbItem.
        /// </summary>
        public string CmbItems { get; set; }
    }


    public class PdaWarehouseSubjectViewModel
    {
        public int ID { get; set; }
        public int FormTypeID { get; set; }
        public int FieldName { get; set; }
        public string FormTypeName { get; set; }
        public string SubjectName { get; set; }
        public string Name { get; set; }
        public int SelectionMode { get; set; }
        public bool Visible { get; set; }
        public string InputLanguage { get; set; }
        public bool IsTextField { get; set; }
        public IList<CmbItem> CmbItems { get; set; }
    }

    /// <summary>
    /// One choice in a CmbItems list, an ID with its display name.
    /// </summary>
    public class CmbItem
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
