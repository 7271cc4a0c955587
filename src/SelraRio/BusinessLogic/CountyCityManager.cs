/*
 * Wraps the "CountyCity" endpoints of the `Api` client so that callers get county/city rows back,
 * or an ID after a save. All three read methods post the same `QueryModel` to the same
 * "CountyCity/GetCountyCitys" route and differ only in which filter field they set. Each call is
 * independent: nothing is cached and no state is kept between calls. Every method rethrows any
 * exception unchanged, so failures reach the caller as is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model.Table.StateCountyCityAndCity;
using API;
using Common;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class CountyCityManager
    {
        public List<CountyCityRow> GetCountyCitysList()
        {
            try
            {
                RdApiResultModel<List<CountyCityRow>> Result;
                // No filter field is set, so the query model carries only its defaults. This is
                // the unfiltered form of the lookup that the two methods below narrow down.
                var Model = new SharedLibrary.CountyCity.QueryModel { };
                Result = Api.POST<List<CountyCityRow>>("CountyCity/GetCountyCitys", Model);
                // `Data` is handed back as is, with no null or empty check.
                return Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<CountyCityRow> GetCountyCitysListByStateID(int StateID)
        {
            try
            {
                RdApiResultModel<List<CountyCityRow>> Result;
                // Same route as the unfiltered list; only `StateID` is set, so the filtering
                // happens on the server side.
                var Model = new SharedLibrary.CountyCity.QueryModel { StateID = StateID };
                Result = Api.POST<List<CountyCityRow>>("CountyCity/GetCountyCitys", Model);
                return Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public CountyCityRow GetCountyCityByID(int ID)
        {
            try
            {
                RdApiResultModel<List<CountyCityRow>> Result;
                var Model = new SharedLibrary.CountyCity.QueryModel { ID = ID };
                Result = Api.POST<List<CountyCityRow>>("CountyCity/GetCountyCitys", Model);
                // `SingleOrDefault` returns null when no row matches and throws when more than one
                // row comes back, so the ID is expected to match at most one row.
                return Result.Data.SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// `ID` is forwarded as a nullable value and the method returns the `ID` of the row that
        /// the save endpoint sends back.
        /// </summary>
        public int SaveCountyCity(int? ID, int StateID, string CountyCity, string CountyCityEng)
        {
            try
            {
                RdApiResultModel<CountyCityRow> Result;
                // The `CountyCity` argument goes into the model property spelled `CountCity`,
                // while `CountyCityEng` maps to the property of the same name.
                var Model = new SharedLibrary.CountyCity.SaveModel { ID = ID, StateID = StateID, CountCity = CountyCity , CountyCityEng = CountyCityEng};
                Result = Api.POST<CountyCityRow>("CountyCity/SaveCountyCity", Model);
                return Result.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteCountyCityByID(int ID)
        {
            try
            {
                RdApiResultModel<string> Result;
                // The bare int is posted as the request body rather than wrapped in a model, and
                // the result is not read.
                Result = Api.POST<string>("CountyCity/DeleteCountyCityByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
