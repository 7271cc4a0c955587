/*
 * Gathers the inputs for a paged permission lookup: the draft state, period, destination, type,
 * good code, a filter string with its filter type, the ordering and the doc type.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Permission
{
    public class GetPermissionByDraftedPermissionIDModel
    {
        public PermissionDrafteType DraftedID { get; set; }

        public int PeriodID { get; set; }

        public int? StoreDestinationID { get; set; }

        public PermissionFormType PermissionTypeID { get; set; }

        /// <summary>
        /// GoodCodeID is uint here, while most other models hold good code ids as int.
        /// </summary>
        public uint GoodCodeID { get; set; }

        public string Filter { get; set; }

        public PermissionFilterType FilterType { get; set; }

        public PermissionOrderByType OrderBy { get; set; }

        public int? DocTypeID { get; set; }

        /// <summary>
        /// PageNumber and RowsInPage are uint, so negative values cannot be assigned.
        /// </summary>
        public uint PageNumber { get; set; }

        public uint RowsInPage { get; set; }

        public bool WithTotalRows { get; set; }
    }
}
