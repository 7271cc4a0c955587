/*
 * Grid row: UI components that honor these attributes hide ArchiveID and ReadedByPallet, and show
 * only Barcode, read-only, under its display name.
 */
using System.ComponentModel;

namespace SharedLibrary.PdaArchive
{
    public class PdaArchiveViewLine
    {
        [Browsable(false)]
        public int ArchiveID { get; set; }

        [DisplayName("بارکد")]
        [ReadOnly(true)]
        public string Barcode { get; set; }

        [Browsable(false)]
        public bool ReadedByPallet { get; set; }
    }
}
