/*
 * Input for one request spanning three sides whose fields end in Hav, Rec or Weste, each side
 * having its own store, period, doc type and FromTo ID. Good lines arrive as one Parent
 * DivisionItemRow plus a LstChilds list of the same row type. The three nullable WareHouseInOutID
 * values start as null.
 */
using System.Collections.Generic;

namespace SharedLibrary.DivisionMaterial
{
    public class InsertDivisionsWareHouseInOutAndLinesQueryModel
    {
        public int StoreIDHav { get; set; }
        public int StoreIDRec { get; set; }
        public int StoreIDWeste { get; set; }
        public int PeriodIDHav { get; set; }
        public int PeriodIDRec { get; set; }
        public int PeriodIDWeste { get; set; }
        public int DocTypeIDHav { get; set; }
        public int DocTypeIDRec { get; set; }
        public int DocTypeIDWeste { get; set; }
        public int FromToIDRec { get; set; }
        public int FromToIDHav { get; set; }
        public int FromToIDWeste { get; set; }
        /// <summary>
        /// The list is null unless the caller assigns one, so code reading it has to handle null as
        /// well as an empty list.
        /// </summary>
        public List<DivisionItemRow> LstChilds { get; set; }
        public DivisionItemRow Parent { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// The explicit null initializer gives the same value an int? would have by default.
        /// </summary>
        public int? WareHouseInOutIDHav { get; set; } = null;
        public int? WareHouseInOutIDRec { get; set; } = null;
        public int? WareHouseInOutIDWeste { get; set; } = null;
    }

    /// <summary>
    /// One good line: Qty is required while Qty2 is optional, and IsStuff and IsWeste are plain
    /// flags that read false when unset.
    /// </summary>
    public class DivisionItemRow
    {
        public int GoodID { get; set; }
        /// <summary>
        /// StuffBatchID is a non-nullable int, so it reads zero when not set, unlike the nullable
        /// DivisionGoodID below.
        /// </summary>
        public int StuffBatchID { get; set; }
        public int? DivisionGoodID { get; set; }
        public bool IsStuff { get; set; }
        public decimal Qty { get; set; }
        public decimal? Qty2 { get; set; }
        public bool IsWeste { get; set; }
    }
}
