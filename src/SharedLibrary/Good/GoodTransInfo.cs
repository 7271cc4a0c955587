/*
 * Carries one integer, TransNo, and nothing else.
 */
using SharedLibrary.Common;

namespace SharedLibrary.Good
{
    public class GoodTransInfo
    {
        public int TransNo { get; set; }
    }
}
