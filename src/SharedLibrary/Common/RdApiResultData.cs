/*
 * Generic wrapper holding a list of reference-type items under Root.
 */
using System.Collections.Generic;

namespace SharedLibrary.Common
{
    public class RdApiResultData<T> where T : class
    {
        public IList<T> Root { get; set; }
    }
}
