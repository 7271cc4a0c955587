/*
 * Records the quantity of one stuff batch stored at one location; ID is nullable, so a row can
 * exist before it has one.
 */
using System;

namespace Model.Table.Location
{
    public class LocationAddressRow
    {
        public int? ID { get; set; }
        public int StuffBatchID { get; set; }
        public Guid LocationID { get; set; }
        public string LocationAddress { get; set; }
        public decimal StoredQty { get; set; }
    }
}
