/*
 * Bundles a permission id, an optional Level, a good-property list, one GoodPropertyModel for the
 * permission line and a multi-GTIN flag.
 */
using SharedLibrary.Prop;
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class MakeGoodInfoSQLQueryByPermissionForPermissionSerialsQueryModel
    {
        /// <summary>
        /// A named tuple that pairs a bool with a qty string.
        /// </summary>
        public (bool MultiUnit, string qty) MultiUnit { get; set; }

        public int PermissionID { get; set; }

        public int? Level { get; set; }

        public List<GoodPropertyModel> lstGoodProperty { get; set; }

        public GoodPropertyModel PropForPermissionLine { get; set; }

        public bool IsActiveMultiGTIN { get; set; }
    }
}
