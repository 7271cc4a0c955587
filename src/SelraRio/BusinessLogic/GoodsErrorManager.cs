/*
 * Wraps the GoodsError API for goods error definitions and their links to types. Some calls use
 * the typed Api.POST<T> overload with a model object; others post the shared parameters dictionary
 * with "root" and get a DataTable back. saveGoodsErrorXTypes is the one multi-step operation: it
 * clears the links of one type and inserts a new set inside a TransactionManager transaction.
 * Every method rethrows any exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model.Table.GoodsError;
using API;
using SharedLibrary;
using Common;
using GoodsError = SharedLibrary.GoodsError;

namespace SelraRio.BusinessLogic
{
    public class GoodsErrorManager
    {
        Dictionary<string, object> parameters;

        public List<GoodsError.ReturnGoodsErrorByTypeModel> GetGoodsError(bool? ErrorType = null)
        {
            try
            {
                var goodsErrorType = new GoodsError.GetGoodErrorByTypeModel()
                {
                    TypeIsError = ErrorType == null ? null : ErrorType
                };
                
                RdApiResultModel<List<GoodsError.ReturnGoodsErrorByTypeModel>> result = Api.POST<List<GoodsError.ReturnGoodsErrorByTypeModel>>("GoodsError/GetGoodsErrorByType", goodsErrorType);
                // Only the Data payload of the result wrapper is returned; the wrapper's other
                // fields are dropped here.
                return result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodsErrorXTypeByTypesId(int TypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID.ToString());
                return Api.POST("GoodsError/GetGoodsErrorXTypeByTypesId", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertUpdateGoodsError(int GoodsErrorID, string GoodsErrorCode, string GoodsErrorName, string GoodsErrorNameEng, bool TypeIsError)
        {
            try
            {
                var SaveModel = new GoodsError.SaveModel()
                {
                    GoodsErrorID = GoodsErrorID,
                    Code = GoodsErrorCode,
                    Name = GoodsErrorName,
                    NameEng = GoodsErrorNameEng,
                    TypeIsError = TypeIsError,
                };
                // The string response is not read; the method only relies on the call not
                // throwing.
                Api.POST<String>("GoodsError/InsertUpdateGoodsError", SaveModel);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertGoodErrorXTypes(int GoodErrorID, int TypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodErrorID", GoodErrorID.ToString());
                parameters.Add("TypesID", TypesID.ToString());
                // The value is taken from the first cell of the first row; a missing row or
                // non-numeric text makes this throw.
                return int.Parse(Api.POST("GoodsError/InsertGoodErrorXTypes", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void saveGoodsErrorXTypes(List<GoodsErrorXTypes> lstGoodsErrorXTypes)
        {
            try
            {
                // Delete and insert run between BeginTransaction and EndTransaction, so a failure
                // in either one is rolled back in the catch.
                TransactionManager.BeginTransaction();
                parameters = new Dictionary<string, object>();
                // Only the first item's TypesID selects the links to delete, so every item in the
                // list is expected to share it; an empty list makes First throw, and the
                // transaction is then rolled back.
                parameters.Add("TypesID", lstGoodsErrorXTypes.First().TypesID.ToString());
                Api.POST("GoodsError/DeleteGoodsErrorXTypeByTypesId", parameters, "root");

                // The dictionary is reused for the insert call; clearing it keeps TypesID out of
                // the second request.
                parameters.Clear();
                parameters.Add("GoodsErrorXTypes", lstGoodsErrorXTypes);
                Api.POST("GoodsError/InsertGoodsErrorXTypes", parameters, "root");

                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        public void DeleteGoodsErrorXTypesByTypesID(int TypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID.ToString());
                Api.POST("GoodsError/DeleteGoodsErrorXTypesByTypesID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteGoodErrorXTypesByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                Api.POST("GoodsError/DeleteGoodErrorXTypesByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteGoodsErrorByID(int GoodsErrorID)
        {
            try
            {
                // The ID is posted as the bare request body, not inside a model or dictionary.
                Api.POST<string>("GoodsError/DeleteGoodsErrorByID", GoodsErrorID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
