/*
 * Pairs a Guid PdaInfoID with an integer UserID.
 */
using System;

namespace SharedLibrary.PdaArchive
{
    public class PdaArchiveIDAndSessionIDBypdaInfoIDAndUserIDQueryModel
    {
        public Guid PdaInfoID { get; set; }
        public int UserID { get; set; }
    }
}
