/*
 * Wraps a batch of entities in one save model, posts it, and returns the boolean Data without
 * checking IsSuccess. There is no try block, so any exception from Api.POST reaches the caller
 * unchanged.
 */
using API;
using Common;
using SharedLibrary.Common;
using SharedLibrary.OrderPointInSupplies;
using System.Collections.Generic;

namespace Logic.BusinessLogic
{
    public class OrderPointInSuppliesManager
    {
        public bool InsertOrderPointInSupplies(IList<OrderPointInSuppliesEntityModel> orderPointInSupplies)
        {
            #region Prepare
            string url = "OrderPointInSupplies/InsertOrderPointInSupplies";
            OrderPointInSuppliesSaveModel model = new OrderPointInSuppliesSaveModel
            {
                OrderPointInSuppliesList=orderPointInSupplies
            };
            #endregion
            var result = Api.POST<bool>(url, model);
            return result.Data;
        }
    }
}
