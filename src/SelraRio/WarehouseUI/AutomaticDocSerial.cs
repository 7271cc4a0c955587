namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// A serial read for an automatic document, with the draft it came from. status is 1 for a
    /// serial that goes into the document, 0 for one taken out and -1 for one not to be used.
    /// </summary>
    public class AutomaticDocSerial
    {
        public string Serial { get; set; }
        public int DocNo { get; set; }
        public string DocTypeName { get; set; }
        public int DocID { get; set; }
        // The serial grids hide this column as "Status" (Mono names a grid column after the display name and finds columns by exact case).
        [System.ComponentModel.DisplayName("Status")]
        public int status { get; set; }
    }
}
