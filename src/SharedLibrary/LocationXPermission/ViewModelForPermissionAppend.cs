/*
 * Query and row shapes named for permission append. The query holds a permission and a store. Each
 * row holds a line's good code, quantities, batch, optional location, four order numbers and a
 * list of per-user quantities.
 */
using System;
using System.Collections.Generic;

namespace SharedLibrary.LocationXPermission
{
    public class QueryModelForPermissionAppend
    {
        public int PermissionID { get; set; }
        public int StoreID { get; set; }
    }

    public class ViewModelForPermissionAppend
    {
        public int PermissionLineID { get; set; }
        public int GoodCodeID { get; set; }
        public decimal Qty { get; set; }
        public int StuffBatchID { get; set; }
        public string LocationAddress { get; set; }
        /// <summary>
        /// This is nullable here, unlike LocationXPermission.SaveModel, where LocationID is a plain
        /// Guid.
        /// </summary>
        public Guid? LocationID { get; set; }
        public decimal TotalQty { get; set; }
        public bool Delete { get; set; }
        public decimal ValidQty { get; set; }
        public int XOrder { get; set; }
        public int YOrder { get; set; }
        public int ZOrder { get; set; }
        public int TOrder { get; set; }
        public List<UserQty> PermittedUser { get; set; }
    }

    public class UserQty
    {
        public int UserID { get; set; }
        public decimal Qty { get; set; }
    }
}
