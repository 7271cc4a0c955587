/*
 * Attaches one serial to a FixStuffWarehouse row through FixStuffWarehouseID, under its own Guid
 * key.
 */
using System;

namespace Model.Table.StuffWarehouse
{
    public class FixStuffWarehouseTrackingNo
    {
        public Guid ID { get; set; }
        public string Serial { get; set; }
        public Guid FixStuffWarehouseID { get; set; }
    }
}
