/*
 * Row of a warehouse count for a stuff batch. It holds three numbered primary-quantity counts and
 * three secondary-quantity counts, all optional. It also carries a list of tracking serials, a
 * tracking flag and a RowStatus for the row's edit state.
 */
using SharedLibrary;
using System;
using System.Collections.Generic;

namespace Model.View
{
    public class FixStuffWarehouseCountView
    {
        public Guid ID { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string StuffBatchName { get; set; }
        public decimal? QtyNo1 { get; set; }
        public decimal? QtyNo2 { get; set; }
        public decimal? QtyNo3 { get; set; }
        public decimal? Qty2No1 { get; set; }
        public decimal? Qty2No2 { get; set; }
        public decimal? Qty2No3 { get; set; }
        public int StuffBatchID { get; set; }
        public List<Model.Table.StuffWarehouse.StuffTracking> StuffTrackingSerial { get; set; }
        public bool IsTrackingNo { get; set; }

        /// <summary>
        /// ActionOfItem only wraps this field, so a new row starts at the enum's zero value rather
        /// than an explicit status.
        /// </summary>
        RowStatus actionOfItem;
        public RowStatus ActionOfItem
        {
            get { return actionOfItem; }
            set { actionOfItem = value; }
        }
    }
}
