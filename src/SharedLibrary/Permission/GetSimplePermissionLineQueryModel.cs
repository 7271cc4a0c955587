/*
 * Query inputs for permission lines: simple line lookup, SQL-building inputs for good info by
 * permission, extra columns per good code, serial counts per line, and base-permission lookup.
 * Several of them carry GridOptionModel column lists and GoodPropertyModel lists alongside the
 * permission ID.
 */
using System.Collections.Generic;
using SharedLibrary.GridOption;
using SharedLibrary.Prop;

namespace SharedLibrary.Permission
{
    public class GetSimplePermissionLineQueryModel
    {
        public int PermissionID { get; set; }
        public bool FromStuff { get; set; }
        public bool WithStuffBatch { get; set; }
        public int? GroupNo { get; set; }
        public int? PermissionType { get; set; }

        /// <summary>
        /// This is a char, so an unset value is '\0' rather than a letter.
        /// </summary>
        public char ActiveBatchForStuffPermissionLine { get; set; }

        /// <summary>
        /// The lists here are not initialized and stay null until assigned.
        /// </summary>
        public List<GoodPropertyModel> lstProp { get; set; }
        public GoodPropertyModel PropForPermissionLine { get; set; }
        public bool WithEngFields { get; set; }
    }

    public class MakeSimpleGoodInfoSQLQueryByPermissionIDFProduceQueryModel
    {
        public int PermissionID { get; set; }

        public List<GridOptionModel> lstOption { get; set; }

        public List<GoodPropertyModel> lstGoodProperty { get; set; }

        public GoodPropertyModel PropForPermissionLine { get; set; }

        public bool IsActiveMultiGTIN { get; set; }

        public bool FromWeb { get; set; }
    }

    public class MakeGoodInfoSQLQueryByPermissionLineIDQueryModel
    {
        public int PermissionID { get; set; }

        public List<GridOptionModel> lstOption { get; set; }

        public List<GoodPropertyModel> lstGoodProperty { get; set; }
        public GoodPropertyModel PropForPermissionLine { get; set; }

        /// <summary>
        /// SharedLibrary.Enum.PermissionFormType
        /// </summary>
        public int PermissionTypeID { get; set; }
        public bool IsActiveMultiGTIN { get; set; }

        public bool FromWeb { get; set; }

        public int PeriodID { get; set; }

    }

    public class GetOtherCol4PermissionLineQueryModel
    {
        /// <summary>
        /// Unlike PermissionTypeID above, which is an int, this uses the PermissionFormType enum
        /// directly.
        /// </summary>
        public SharedLibrary.Enum.PermissionFormType PermissionType { get; set; }
        public int GoodCodeID { get; set; }
        /// <summary>
        /// Null until assigned; as an array, its length is fixed once it is set.
        /// </summary>
        public int[] StoreIDs { get; set; }
        public bool IsActiveProColumn { get; set; }
    }

    public class GetSimplePermissionLineSerialCountQueryModel
    {
        public int PermissionLineID { get; set; }
    }

    public class GetBasePermissionByPermissionIDQueryModel
    {
        public int PermissionID { get; set; }
        /// <summary>
        /// A flag sent with the permission ID for the base-permission lookup.
        /// </summary>
        public bool FindTopLevelID { get; set; }
    }
}
