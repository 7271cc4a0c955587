/*
 * Import request for permissions from Excel: the parsed rows, the property for permission lines,
 * the store, period, product and user IDs, and flags such as grouping by lines.
 */
using SharedLibrary.Prop;
using SharedLibrary.Store;
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class ImportPermissionFromExcelSaveModel
    {
        public List<PermissionExcel> lstPermissionExcel { get; set; }
        public GoodPropertyModel PropForPermissionLine { get; set; }

        public int? DestinationStoreID { get; set; }
        public int PeriodID { get; set; }
        /// <summary>
        /// This is an int here, not the PermissionFormType enum used in SavePermissionFull.
        /// </summary>
        public int PermissionType { get; set; }
        public int ProductID { get; set; }
        public bool MovementPermission { get; set; }
        public int UserID { get; set; }
        public int StoreID { get; set; }

        public bool GroupByLines { get; set; }
        public bool HasPropIDForPermissionLine { get; set; }
        public string Eng { get; set; }
    }
}
