/*
 * Adds good-code filter inputs, including a free filter string and a where-clause string, to the
 * paging fields inherited from PagingAndroid.
 */
using SharedLibrary.Common;

namespace SharedLibrary.GoodCode
{
    public class GetGoodCodesByFilterQueryModel : PagingAndroid
    {
        public string Eng { get; set; }

        public bool IsActiveMultiGTIN { get; set; }

        public int ProductID { get; set; }

        public string Filter { get; set; }

        public string WhereClause { get; set; }
    }
}
