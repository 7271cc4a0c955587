/*
 * Shapes for a configurable good listing: GoodDynamicConfig picks columns through SelectedColumn
 * and grouping through GroupBy, and QueryResult carries column, join and group-by text together
 * with display headers.
 */
using System.Collections.Generic;

namespace SharedLibrary.Common
{
    public class HeaderClass
    {
        public string Name { get; set; }
        public string NameEng { get; set; }
    }

    public class QueryResult
    {
        public string Columns { get; set; }
        public string Joins { get; set; }
        /// <summary>
        /// A plain string, unrelated to the GroupBy class declared below despite the shared name.
        /// </summary>
        public string GroupBy { get; set; }
        public List<HeaderClass> Headers { get; set; }
    }

    public class GoodDynamicConfig
    {
        public SelectedColumn SelectedColumn { get; set; }
        public GroupBy GroupBy { get; set; }
    }

    public class SelectedColumn
    {
        public List<ViewItem> Items { get; set; }
    }

    public class GroupBy
    {
        public bool IsActiveGoodGroup { get; set; }
        public ViewGroup PalletGroup { get; set; }
    }

    public class ViewGroup
    {
        public bool Enable { get; set; }
        public int LevelToFind { get; set; }
        /// <summary>
        /// Levels lists several level numbers as an array, while LevelToFind holds a single level
        /// beside it.
        /// </summary>
        public int[] Levels { get; set; }
    }

    public class ViewItem
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public bool HavCount { get; set; }
        public bool HavSum { get; set; }
    }
}
