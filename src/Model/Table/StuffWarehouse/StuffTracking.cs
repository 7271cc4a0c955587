/*
 * Holds one tracking entry's serial and barcode with a nullable Guid ID and an int ID.
 * ActionOfItem starts at default(RowStatus).
 */
using SharedLibrary;
using System;

namespace Model.Table.StuffWarehouse
{
    public class StuffTracking
    {
        public Guid? ID { get; set; }
        public int IDint { get; set; }
        public string Serial { get; set; }
        public string Barcode { get; set; }

        private RowStatus actionOfItem;
        public RowStatus ActionOfItem { get => actionOfItem; set => actionOfItem = value; }
    }
}
