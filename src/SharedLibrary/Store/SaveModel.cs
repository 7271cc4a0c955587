/*
 * Holds a store's names, its code, three bool flags and a nullable ParentID. ID is nullable too,
 * so a new instance has no ID.
 */
using System;

namespace SharedLibrary.Store
{
    public class SaveModel
    {
        public Nullable<int> ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Code { get; set; }
        public bool IsStuffStore { get; set; }
        public bool IsCheckGoodCode { get; set; }
        public bool CheckQC { get; set; }
        public Nullable<int> ParentID { get; set; }
    }
}
