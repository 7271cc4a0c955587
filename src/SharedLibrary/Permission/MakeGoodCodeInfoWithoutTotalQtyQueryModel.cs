/*
 * Combines a good-property list and a multi-GTIN flag with paging settings, a Count flag, an
 * optional good-code filter and a nested MakeFilterForGoodCodeInfoQueryModel.
 */
using SharedLibrary.Prop;
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class MakeGoodCodeInfoWithoutTotalQtyQueryModel
    {
        public List<GoodPropertyModel> lstGoodProperty { get; set; }

        public bool IsActiveMultiGTIN { get; set; }

        public bool HavPaging { get; set; }

        public int pageNumber { get; set; }

        public int rowOfPage { get; set; }

        /// <summary>
        /// Count is a boolean flag, not a number.
        /// </summary>
        public bool Count { get; set; }

        public int? GoodCodeIDFilter { get; set; }

        /// <summary>
        /// The nested filter model stays null unless it is set.
        /// </summary>
        public MakeFilterForGoodCodeInfoQueryModel MakeFilter { get; set; }
    }
}
