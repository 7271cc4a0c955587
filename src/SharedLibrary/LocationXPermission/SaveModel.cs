/*
 * Save input linking a permission line to a location Guid, with a user and a quantity. ID is
 * nullable; the other fields are value types that default to zero.
 */
using System;

namespace SharedLibrary.LocationXPermission
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int PermissionID { get; set; }
        public int PermissionLineID { get; set; }
        public Guid LocationID { get; set; }
        public int UserID { get; set; }
        public decimal Qty { get; set; }
    }
}
