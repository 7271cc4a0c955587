/*
 * Quantity of one good code in a stuff batch, with a list of serials.
 */
using System.Collections.Generic;

namespace Model.View
{
    public class StuffBatchIDQty
    {
        public int StuffBatchID { get; set; }
        public int GoodCodeID { get; set; }
        public decimal Qty { get; set; }
        public List<string> Serial { get; set; }
    }
}
