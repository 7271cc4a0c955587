/*
 * Read-side image record: the save model's fields plus a Thumbnail byte array, a required
 * CreateDateTime, and a nullable EditDateTime that stays null when unset.
 */
using System;

namespace SharedLibrary.StuffBatchImage
{
    public class ViewModel
    {
        public Guid ID { get; set; }
        public string FileName { get; set; }
        public int StuffBatchID { get; set; }
        public byte[] BatchImage { get; set; }
        public byte[] Thumbnail { get; set; }
        public string CreatorUserName { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string EditorUserName { get; set; }
        public DateTime? EditDateTime { get; set; }
    }
}
