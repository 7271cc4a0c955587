/*
 * Pairs the ordered and read quantities per stuff batch. The user-facing form adds names,
 * permission line, remaining and HavaleQty values and allows a null batch ID.
 */
using SharedLibrary;

namespace Model.View
{
    public class StuffPermissionReadedView
    {
        public int StuffBatchID { get; set; }
        public decimal Qty { get; set; }
        public decimal ReadedQty { get; set; }
        public string GoodCode { get; set; }
        /// <summary>
        /// Starts at -1 in both classes until a real code ID is set.
        /// </summary>
        public int GoodCodeID { get; set; } = -1;
    }

    public class StuffPermissionReadedViewForUser
    {
        public int? StuffBatchID { get; set; }
        public decimal Qty { get; set; }
        public decimal ReadedQty { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public int GoodCodeID { get; set; } = -1;
        public int PermissionLineID { get; set; }
        public string StuffBatchName { get; set; }
        public decimal RemaindQty { get; set; }
        public decimal HavaleQty { get; set; }
    }
}
