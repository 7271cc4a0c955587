/*
 * One grid column's settings for a property grid. Only visibility and width can be edited; the
 * other values are hidden or read-only.
 */
using System.ComponentModel;

namespace SharedLibrary.GridOption
{
    public class GridOptionModel
    {
        /// <summary>
        /// GroupIndex is a field, not a property. TypeDescriptor lists only properties, so property
        /// grids and data binding skip it either way.
        /// </summary>
        [Browsable(false)]
        public int GroupIndex;
        [Browsable(false)]
        public bool ColIsFixColumn { get; set; }
        [DisplayName("نمایش")]
        [ReadOnly(false)]
        public bool ColIsActive { get; set; }
        [Browsable(false)]
        public string ColName { get; set; }
        [DisplayName("نام ستون")]
        [ReadOnly(true)]
        public string ColHeaderText { get; set; }
        [Browsable(false)]
        public int ColDisplayIndex { get; set; }
        [DisplayName("اندازه ستون")]
        [ReadOnly(false)]
        public int ColWidth { get; set; }
    }
}
