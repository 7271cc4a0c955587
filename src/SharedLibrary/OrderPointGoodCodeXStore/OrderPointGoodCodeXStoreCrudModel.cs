/*
 * Batches the order-point rows for one good code into a single list for saving.
 */
using System.Collections.Generic;

namespace SharedLibrary.OrderPointGoodCodeXStore
{
    public class OrderPointGoodCodeXStoreCrudModel
    {
        public int GoodCodeID { get; set; }

        public IList<OrderPointGoodCodeXStoreSaveModel> OrderPointGoodCodeXStoreList { get; set; }
    }
}
