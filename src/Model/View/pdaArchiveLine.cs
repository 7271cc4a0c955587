/*
 * Grid line that shows the barcode as read-only and hides the archive ID from property browsing.
 */
using System.ComponentModel;

namespace Model.View
{

    public class pdaArchiveLine
    {
        [Browsable(false)]
        public string ArchiveID { get; set; }
        [DisplayName("بارکد")]
        [ReadOnly(true)]
        public string Barcode { get; set; }
    }
}
