/*
 * Holds one store row keyed by StoreID rather than ID, with a group name, a group code and several
 * flags. IsActiveFEFO is the only nullable flag, so it can be null while the other bools default
 * to false.
 */
namespace SharedLibrary.Store
{
    public class ViewModel
    {
        public int StoreID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public bool? IsActiveFEFO { get; set; }
        public bool IsStuffStore { get; set; }
        public bool IsCheckGoodCode { get; set; }
        public bool IsCheckReturnDoc { get; set; }
        public bool CheckQC { get; set; }
        public int? ParentID { get; set; }
        public string GroupName { get; set; }
        public string GroupCode { get; set; }
        public bool IsDefault { get; set; }
    }
}
