/*
 * Reads and saves per-store order points for a good code through the OrderPointGoodCodeXStore
 * endpoints. Both methods return the server's Data without checking IsSuccess.
 */
using API;

using SharedLibrary;
using SharedLibrary.OrderPointGoodCodeXStore;
using System;
using System.Collections.Generic;

namespace Logic.BusinessLogic
{
    public class OrderPointGoodCodeXStoreManager
    {
        #region Defination
        /// <summary>
        /// Only the lookup method assigns and fills this field; the CRUD method posts its model
        /// directly.
        /// </summary>
        Dictionary<string, object> parameters;
        #endregion
        public IList<OrderPointGoodCodeXStoreViewModel> GetOrderPointGoodCodeXStoreByGoodCodeID(int GoodCodeID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID.ToString());

                // The dictionary, holding the ID as a string, is sent as the body of a typed POST
                // rather than through the untyped DataTable overload.
                var result= Api.POST<IList<OrderPointGoodCodeXStoreViewModel>>("OrderPointGoodCodeXStore/GetOrderPointGoodCodeXStore", parameters);
                return result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<OrderPointGoodCodeXStoreViewModel> CrudOrderPrintGoodCodeXStore(
            OrderPointGoodCodeXStoreCrudModel orderPointGoodCodeXStoreCrudModel)
        {
            try
            {
                // Returns the list of rows carried in the response to the posted CRUD model.
                var result = Api.POST<IList<OrderPointGoodCodeXStoreViewModel>>("OrderPointGoodCodeXStore/CrudOrderPointGoodCodeXStore", orderPointGoodCodeXStoreCrudModel);
                return result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
