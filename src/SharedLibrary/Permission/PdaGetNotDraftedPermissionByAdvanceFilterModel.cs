/*
 * Holds a period, a PermissionTypeIDs string, a column-and-value filter pair, the draft state, an
 * optional doc type and user, paging values, and CalcIsComplete and IsStuff flags.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Permission
{
    public class PdaGetNotDraftedPermissionByAdvanceFilterModel
    {
        public int PeriodID { get; set; }

        public string PermissionTypeIDs { get; set; }

        public string FilterForPermissionColumn { get; set; }

        public string FilterForPermission { get; set; }

        public PermissionDrafteType DraftedPermission { get; set; }

        public int? DocTypeID { get; set; }

        /// <summary>
        /// The paging fields are uint, so neither can be negative.
        /// </summary>
        public uint PageNumber { get; set; }

        public uint RowsInPage { get; set; }

        public bool WithTotalRows { get; set; }

        public int? UserID { get; set; }

        public bool CalcIsComplete { get; set; }

        public bool IsStuff { get; set; }
    }
}
