/*
 * Wraps the server's custom report menu endpoints: listing menu entries filtered by ID and
 * visibility, inserting or updating one entry, deleting one, and fetching the parameters attached
 * to an entry. Each method either builds a request model or passes a bare ID, posts it through the
 * shared Api client and hands back the reply's Data. Exceptions are rethrown to the caller.
 */
using API;
using SharedLibrary.CustomReportsMenu;
using System;
using System.Collections.Generic;

namespace SelraRio.BusinessLogic
{
    public class CustomReportManager
    {
        /// <summary>
        /// Either filter may be null; both go into the query model unchanged, and the endpoint
        /// decides how a null filter is applied.
        /// </summary>
        public List<ViewModel> GetCustomReportsList(int? ID, bool? Visible)
        {
            try
            {
                var queryModel = new QueryModel();
                queryModel.ID = ID;
                queryModel.Visible = Visible;

                var response = Api.POST<List<ViewModel>>("CustomReportsMenu/GetCustomReportsMenuByIDAndVisible", queryModel);
                return response.Data;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// A null ID is passed through as null. The returned int is the ID from the reply's view
        /// model.
        /// </summary>
        public int SaveCustomReportsMenu(int? ID, string Name, string NameEng, string ReportName, bool Visible)
        {
            try
            {
                var saveModel = new SaveModel
                {
                    ID = ID ?? default(int?),
                    Name = Name,
                    NameEng = NameEng,
                    ReportName = ReportName,
                    Visible = Visible
                };

                var response = Api.POST<ViewModel>("CustomReportsMenu/InsretUpdateCustomReportsMenu", saveModel);
                // Data is read without a success check, so a reply that carries no data ends in an
                // exception here rather than in a returned value.
                return response.Data.ID;
            }
            catch (Exception ex) { throw ex; }
        }

        public void DeleteCustomReportsMenuByID(int ID)
        {
            try
            {
                // The reply is not examined, so the caller learns of a failure only through an
                // exception.
                var response = Api.POST<string>("CustomReportsMenu/DeleteCustomReportsMenuByID", ID);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Posts the bare menu ID as the body and returns the parameter list exactly as the server
        /// sends it.
        /// </summary>
        public List<SharedLibrary.CustomReportsMenu.CustomReportsMenuParameter.ViewModel> GetCustomReportsMenuParameterByCustomReportsMenuID(int CustomReportsMenuID)
        {
            try
            {
                var response = Api.POST<List<SharedLibrary.CustomReportsMenu.CustomReportsMenuParameter.ViewModel>>("CustomReportsMenuParameter/GetCustomReportsMenuParameterByCustomReportsMenuID", CustomReportsMenuID);
                return response.Data;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
