/*
 * Stuff property row that combines its own settings with its parent's names. It holds flags for
 * use in the good code name and the unit formula, an input and relation type, an optional order,
 * and an optional decimal Value.
 */
namespace SharedLibrary.StuffProperty
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
        public int StuffGroupID { get; set; }
        public int WhichColInGC { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public int PropsType { get; set; }
        public int? ParentID { get; set; }
        public string ParentName { get; set; }
        public string ParentNameEng { get; set; }
        public int? RelationType { get; set; }
        public int InputType { get; set; }
        public bool CheckValue { get; set; }
        public int? OrderNo { get; set; }
        public bool UseInGoodCodeName { get; set; }
        /// <summary>
        /// This is a char rather than a string, so it holds exactly one delimiter character and
        /// defaults to '\0' when unset.
        /// </summary>
        public char DelimitersGoodCodeName { get; set; }
        public bool UseInUnitFormula { get; set; }
        public decimal? Value { get; set; }
    }
}
