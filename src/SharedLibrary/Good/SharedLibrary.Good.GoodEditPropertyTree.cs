/*
 * Recursive node: each GoodEditPropertyTree holds one property's settings and a Children list of
 * the same type, so a whole tree is built by nesting nodes. ParentID is a separate value and is
 * not tied to the Children list by anything in this type.
 */
using System.Collections.Generic;

namespace SharedLibrary.Good
{
    public class GoodEditPropertyTree
    {
        public int ID { get; set; }
        public bool CheckValue { get; set; }
        public bool ClearValue { get; set; }
        public int InputType { get; set; }
        public bool? IsTracking { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public int? OrderNo { get; set; }
        public int? ParentID { get; set; }
        public string ParentNameEng { get; set; }
        public int? RelationType { get; set; }
        public int SelectionMode { get; set; }
        public int? SimilarID { get; set; }
        public string Default { get; set; }
        public bool IsMultiValue { get; set; }
        public bool HasChildMultiValue { get; set; }

        /// <summary>
        /// Null until assigned, so code walking the tree has to treat a null list as well as an
        /// empty one as a leaf.
        /// </summary>
        public List<GoodEditPropertyTree> Children { get; set; }
    }
}
