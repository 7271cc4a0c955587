/*
 * Defines one property of a stuff group: names, type and input-type codes, an optional parent with
 * a relation type, and a display order. Flags say whether it feeds the good-code name and the unit
 * formula.
 */
using System.ComponentModel;

namespace Model.Table.StuffAndStuffBatch
{
    public class StuffPropertyRow
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
        public int StuffGroupID { get; set; }
        public int WhichColInGC { get; set; }

        [DisplayName("نام ویژگی")]
        public string Name { get; set; }

        [DisplayName("نام لاتین")]
        public string NameEng { get; set; }
        public int PropsType { get; set; }
        /// <summary>
        /// ParentID and RelationType are nullable, so a top-level property leaves both unset.
        /// </summary>
        public int? ParentID { get; set; }
        public string ParentName { get; set; }
        public string ParentNameEng { get; set; }
        public int? RelationType { get; set; }
        public int InputType { get; set; }
        public bool CheckValue { get; set; }

        [DisplayName("ترتیب")]
        public int? OrderNo { get; set; }

        public bool UseInGoodCodeName { get; set; }
        /// <summary>
        /// A single char; unless assigned, it is '\0'.
        /// </summary>
        public char DelimitersGoodCodeName { get; set; }
        public bool UseInUnitFormula { get; set; }
    }
}
