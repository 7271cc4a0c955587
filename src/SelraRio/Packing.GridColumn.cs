namespace SelraRio
{
    public partial class Packing
    {
        /// <summary>
        /// The saved layout of one column of the goods grid: its width as a percentage of the grid
        /// (0 = share the width equally) and whether it is shown.
        /// </summary>
        public class GridColumn
        {
            public int ColID { get; set; }
            public string ColName { get; set; }
            public int ColWidth { get; set; }
            public bool ColVisible { get; set; }
        }
    }
}
