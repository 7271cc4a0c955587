/*
 * Reads and saves mappings between a good code and an SL account code through the `Api` client's
 * typed POST. The save method picks an insert or edit payload based on whether the ID is -1. The
 * delete wraps the API call in a `TransactionManager` transaction and rolls it back on failure.
 * Exceptions are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using Model.Table.GoodCodeXAccountCode;
using SharedLibrary;
using API;
using Common;
 


namespace SelraRio.BusinessLogic
{
    public class GoodCodeXAccountCodeManager
    {
        public List<GoodCodeXAccountCodeRow> GetGoodCodeXAccountCode(int ID, int GoodCodeID)
        {
            try
            {
                RdApiResultModel<List<GoodCodeXAccountCodeRow>> Result;
                // Both `ID` and `GoodCodeID` are sent in the same query model; how they combine is
                // decided by the endpoint.
                var Model = new SharedLibrary.GoodCodeXAccountCode.QueryModel { ID = ID, GoodCodeID = GoodCodeID };
                Result = Api.POST<List<GoodCodeXAccountCodeRow>>("GoodCodeXAccountCode/GetGoodCodeXAccountCode", Model);
                return Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertUpdateGoodCodeXAccountCode(int ID, int GoodCodeID, string SLAccountCode)
        {
            try
            {
                // -1 marks a new row. Only the insert payload carries `GoodCodeID`. The edit
                // payload sends just `ID` and `SLAccountCode`, leaving `GoodCodeID` at its model
                // default, so an edit cannot move a row to another good code.
                if (ID == -1)
                {
                    RdApiResultModel<SharedLibrary.GoodCodeXAccountCode.ViewModel> ResultNew;
                    var Model = new SharedLibrary.GoodCodeXAccountCode.SaveModel { ID = -1, GoodCodeID = GoodCodeID, SLAccountCode = SLAccountCode };
                    // The returned view model is kept in a local and not read afterwards.
                    ResultNew = Api.POST<SharedLibrary.GoodCodeXAccountCode.ViewModel>("GoodCodeXAccountCode/InsertUpdateGoodCodeXAccountCode", Model);
                }
                else
                {
                    RdApiResultModel<SharedLibrary.GoodCodeXAccountCode.ViewModel> ResultEdit;
                    var Model = new SharedLibrary.GoodCodeXAccountCode.SaveModel { ID = ID, SLAccountCode = SLAccountCode };
                    ResultEdit = Api.POST<SharedLibrary.GoodCodeXAccountCode.ViewModel>("GoodCodeXAccountCode/InsertUpdateGoodCodeXAccountCode", Model);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteGoodCodeXAccountCodeByID(string ID)
        {
            try
            {
                // The API call sits between begin and end, so a failure is handled by the rollback
                // below.
                TransactionManager.BeginTransaction();
               Api.POST<string>("GoodCodeXAccountCode/DeleteGoodCodeXAccountCodeByID", ID);
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back before rethrowing, so a failed delete never leaves the transaction
                // open.
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }
    }
}
