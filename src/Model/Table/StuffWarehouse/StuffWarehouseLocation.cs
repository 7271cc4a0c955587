using System;

namespace Model.Table.StuffWarehouse
{
    /// <summary>
    /// Storage location inside a store; CapacityLoc is null when no capacity is set.
    /// </summary>
    public class StuffWarehouseLocation
    {
        public Guid LocationID { get; set; }
        public string LocationName { get; set; }
        public int? CapacityLoc { get; set; }
    }
}
