/*
 * Image record keyed by a Guid, holding the raw image bytes, file name, batch ID and the creator
 * and editor user names.
 */
using System;

namespace SharedLibrary.StuffBatchImage
{
    public class SaveModel
    {
        public Guid ID { get; set; }
        public string FileName { get; set; }
        public int StuffBatchID { get; set; }
        public byte[] BatchImage { get; set; }
        public string CreatorUserName { get; set; }
        public string EditorUserName { get; set; }
    }
}
