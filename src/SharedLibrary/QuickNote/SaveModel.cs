/*
 * QuickNote save input: a Guid ID, the good, the creator, last-use and remover user names, and a
 * removed flag.
 */
using System;

namespace SharedLibrary.QuickNote
{
    public class SaveModel
    {
        public Guid ID { get; set; }
        public int GoodID { get; set; }
        public string CreatorUserName { get; set; }
        public string LastUseUserName { get; set; }
        public string RemoverUserName { get; set; }
        public bool IsRemoved { get; set; }
    }
}
