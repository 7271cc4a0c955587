/*
 * Collects a permission id and type id, grid options, good properties, the permission line's
 * property model, optional Drafted and storeID values, multi-GTIN and FromWeb flags, a WhichQty
 * string and a list of GoodCodeUnitRow entries.
 */
using SharedLibrary.GoodCodeUnit;
using SharedLibrary.GridOption;
using SharedLibrary.Prop;
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class MakeGoodInfoSQLQueryByPermissionLineID_MultiUnitQueryModel
    {
        public int PermissionID { get; set; }

        public List<GridOptionModel> lstOption { get; set; }

        public List<GoodPropertyModel> lstGoodProperty { get; set; }

        public GoodPropertyModel PropForPermissionLine { get; set; }

        /// <summary>
        /// Drafted is a bool?, so it can be true, false or null.
        /// </summary>
        public bool? Drafted { get; set; }

        public int PermissionTypeID { get; set; }

        public int? storeID { get; set; }

        public bool IsActiveMultiGTIN { get; set; }

        public bool FromWeb { get; set; }

        public string WhichQty { get; set; }

        public List<GoodCodeUnitRow> lstGoodCodeUnit { get; set; }
    }
}
