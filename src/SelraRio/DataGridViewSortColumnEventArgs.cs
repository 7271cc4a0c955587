using System;
using System.ComponentModel;

namespace SelraRio
{
    /// <summary>
    /// The column a grid is sorted on and the direction.
    /// </summary>
    public class DataGridViewSortColumnEventArgs : EventArgs
    {
        public DataGridViewSortColumnEventArgs(int columnIndex, ListSortDirection sortDirection)
        {
            ColumnIndex = columnIndex;
            SortDirection = sortDirection;
        }

        public int ColumnIndex { get; }
        public ListSortDirection SortDirection { get; }
    }
}
