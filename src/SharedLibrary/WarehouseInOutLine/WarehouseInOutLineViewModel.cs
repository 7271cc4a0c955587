/*
 * Warehouse in/out line holding identity, price, status and document fields, plus two quantity
 * pairs. SavedQty and Qty form one pair, and the nullable SavedQty2 and Qty2 form the other. The
 * WarehouseInOutLineHelper extensions subtract or choose between the members of each pair.
 * IsExistQty, IsExistQty2 and IsExistReturnQty are all nullable decimals.
 */
using System;
using System.ComponentModel;
using System.Web;

namespace SharedLibrary.WarehouseInOutLine
{
    public class WarehouseInOutLineViewModel
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string Barcode { get; set; }
        public string GoodCodeName { get; set; }

        public decimal? UnitPrice { get; set; }
        public decimal? TotalPrice { get; set; }

        public string StatusName{get;set;}
        public bool StatusValid { get; set; }
        public int GoodID { get; set; }
        public int Action { get; set; }
        public string DocNo { get; set; }
        public int TransNo { set; get; }
        public string LastFromTo { get; set; }
        public string CustomerCode { get; set; }
        public int? PermissionLineID { get; set; }
        public int? GoodTypesID { get; set; }
        public bool HasPermission { set; get; }
        public int GoodCodeID { get; set; }


        public decimal SavedQty { get; set; }
        public decimal? SavedQty2 { get; set; }
        public decimal Qty { get; set; }
        public decimal? Qty2 { get; set; }





        public decimal? IsExistQty { get; set; }
        public decimal? IsExistQty2 { get; set; }
        public decimal? IsExistReturnQty { get; set; }


        public string UnitName { get; set; }
        public string SecUnitName { get; set; }


        /// <summary>
        /// Browsable(false) hides ReadedByPallet from designers and property grids that use
        /// TypeDescriptor. Code can still read and set it as a normal public property.
        /// </summary>
        [Browsable(false)]
        public bool ReadedByPallet { get; set; }
    }
}
