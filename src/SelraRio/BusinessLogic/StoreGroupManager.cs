/*
 * Calls store-group endpoints of the web API through Api.POST and Api.GET, returning the
 * response's Data where a result is wanted. Every method catches and rethrows any exception, and
 * only the delete wraps its call in a TransactionManager transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Common;
using Model;
using API;
using SharedLibrary;
using StoreGroup = SharedLibrary.StoreGroup;

namespace SelraRio.BusinessLogic
{
    public class StoreGroupManager
    {
        public List<StoreGroup.ViewModel> GetStoreGroup(int ID)
        {
            try
            {
                // Posts a query model holding only the given ID, and the reply is typed as a list.
                var model = Api.POST<List<StoreGroup.ViewModel>>("StoreGroup/GetStoreGroup",
                        new StoreGroup.QueryModel
                        {
                            ID = ID
                        });
                
                return model.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertUpdateStoreGroup(int ID, string Code, string Name, bool IsEnable)
        {
            try
            {
                // An ID of -1 is sent as a null ID and any other value is sent unchanged, so -1
                // gives null and 5 gives 5. The response is discarded.
                var model = Api.POST<StoreGroup.ViewModel>("StoreGroup/InsertUpdateStoreGroup",
                                    new StoreGroup.SaveModel
                                    {
                                        ID = ID != -1 ? ID : (int?)null,
                                        Code = Code,
                                        Name = Name,
                                        IsEnable = IsEnable,
                                    });
            }
            catch (Exception ex)
            {
                throw ex;
            }
         }
        
        public void DeleteStoreGroupByID(string ID)
        {
            try
            {
                // The transaction begins before the call and ends only after the call returns. If
                // the call throws, it is rolled back before the exception is rethrown.
                TransactionManager.BeginTransaction();

                Api.POST<string>("StoreGroup/DeleteStoreGroupByID", ID);

                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        public List<StoreGroup.View2Model> GetStoreGroupWithIsStuffState()
        {
            try
            {
                // Sends a GET with no parameters and returns the list from Data.
                var model = Api.GET<List<StoreGroup.View2Model>>("StoreGroup/GetStoreGroupWithIsStuffState");

                return model.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
    }
}
