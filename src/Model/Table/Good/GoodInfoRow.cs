/*
 * A flat row describing one serial or barcode item of a good: its code and name, transaction
 * count, last counterpart, store and period, and several quantity figures in a main and a second
 * unit.
 */
using System;

namespace Model.Table.Good
{
    public class GoodInfoRow
    {
        public int ID { get; set; }
        public string Serial { get; set; }
        public string Barcode { get; set; }
        public int GoodCodeID { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public int TransNo { get; set; }
        public string LastFromTo { get; set; }
        public int? LastStoreID { get; set; }
        public string LastStoreName { get; set; }
        public int? LastPeriodID { get; set; }
        public decimal Qty { get; set; }
        public decimal? Qty2 { get; set; }
        /// <summary>
        /// Despite the name, IsExist and IsExistQty2 are nullable decimals rather than flags.
        /// </summary>
        public decimal? IsExist { get; set; }
        public decimal? IsExistQty2 { get; set; }
        public decimal? PermissionQty { get; set; }
        public decimal? DocQty { get; set; }
        public decimal? DocQty2 { get; set; }
        /// <summary>
        /// PermissionLineID is a plain int, so an absent line shows as 0 rather than null.
        /// </summary>
        public int PermissionLineID { get; set; }
        public DateTime? MaxTransDate { get; set; }
        public decimal? IsExistReturn { get; set; }
        public string UnitName { get; set; }
        public string SecUnitName { get; set; }
        public int? GoodTypesIDForPermissionLine { get; set; }
    }
}
