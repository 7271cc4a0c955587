/*
 * Sends state (province) queries and changes to the server's "State" routes. Each method builds a
 * model from SharedLibrary.State, posts it with the generic API.Api.POST, and unwraps the Data
 * property of the returned RdApiResultModel. A single-state lookup reuses the same GetStates route
 * with an ID filter.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRio.BusinessLogic
{
    public class StateManager
    {
        public List<Model.Table.StateCountyCityAndCity.StateRow> GetStatesList()
        {
            try
            {
                // An empty QueryModel sets no filter. Data is returned as is, without consulting
                // IsSuccess.
                RdApiResultModel<List<Model.Table.StateCountyCityAndCity.StateRow>> res = API.Api.POST<List<Model.Table.StateCountyCityAndCity.StateRow>>("State/GetStates", new SharedLibrary.State.QueryModel());
                return res.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Model.Table.StateCountyCityAndCity.StateRow GetStateByID(int ID)
        {
            try
            {
                RdApiResultModel<List<Model.Table.StateCountyCityAndCity.StateRow>> res = API.Api.POST<List<Model.Table.StateCountyCityAndCity.StateRow>>("State/GetStates", new SharedLibrary.State.QueryModel() 
                {
                    ID = ID,
                });
                // Returns null when no row matches. It throws InvalidOperationException if the
                // server returns more than one row, and ArgumentNullException if Data is null.
                return res.Data.SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int SaveState(int? ID, string State, string StateEng)
        {
            try
            {
                SharedLibrary.State.SaveModel CreateModel;
                {
                    CreateModel = new SharedLibrary.State.SaveModel();
                    // Copies the nullable ID, so a null ID stays null in the request.
                    CreateModel.ID = ID == null ? (int?)null : (int)ID;
                    CreateModel.State = State;
                    CreateModel.StateEng = StateEng;
                }
                RdApiResultModel<Model.Table.StateCountyCityAndCity.StateRow> res = API.Api.POST<Model.Table.StateCountyCityAndCity.StateRow>("State/SaveState", CreateModel);
                // The caller gets back the ID of the saved row as echoed in the response.
                return res.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteStateByID(int ID)
        {
            try
            {
                // The bare integer is posted as the body, and the result is discarded.
                RdApiResultModel<string> res = API.Api.POST<string>("State/DeleteStateByID", ID);
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
