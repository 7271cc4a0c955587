/*
 * Data for filling permission lines from an Excel sheet. FillPermissionLineFormExcel carries a
 * DataTable, string fields and two store lists. PermissionExcel holds one row of permission
 * values, mostly as text.
 */
using SharedLibrary.Store;
using System.Collections.Generic;
using System.Data;

namespace SharedLibrary.Permission
{

    public class FillPermissionLineFormExcel
    {
        /// <summary>
        /// Holds the sheet data and stays null until it is set.
        /// </summary>
        public DataTable dt { get; set; }
        public bool HasPropIDForPermissionLine { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Store { get; set; }
        public string StoreTo { get; set; }
        public string CustomerNo { get; set; }
        public string GoodCode { get; set; }
        public string Qty { get; set; }
        public string Comment { get; set; }
        public string TypesCode { get; set; }



        public List<ViewModel> lstStore { get; set; }
        public List<ViewModel> lstStoreTo { get; set; }
    }

    public class PermissionExcel
    {
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string CustomerNo { get; set; }
        public string GoodCode { get; set; }
        public string Qty { get; set; }
        /// <summary>
        /// StoreID is an int, while StoreToID, both quantities and StuffBatchID stay strings and
        /// must be converted wherever numbers are needed.
        /// </summary>
        public int StoreID { get; set; }
        public string StoreName { get; set; }
        public string StoreToID { get; set; }
        public string Comment { get; set; }
        public string TypesCode { get; set; }
        public string Qty2 { get; set; }
        public string StuffBatchID { get; set; }


    }
}
