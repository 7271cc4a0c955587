/*
 * Wraps the server's dashboard menu endpoints: listing menu entries by ID and visibility,
 * inserting or updating one entry, deleting one, and reading the parameters of an entry. Every
 * call goes through the shared Api client with either a model or a bare ID as the body, and
 * returns the reply's Data. Exceptions are rethrown unchanged.
 */
using API;
using SharedLibrary.DashboardMenu;
using System;
using System.Collections.Generic;

namespace SelraRio.BusinessLogic
{
    public class DashboardManager
    {
        /// <summary>
        /// Null ID or Visible values are placed in the query model as they are, and the endpoint
        /// applies them as filters.
        /// </summary>
        public List<ViewModel> GetDashboardList(int? ID, bool? Visible)
        {
            try
            {
                var queryModel = new QueryModel();
                queryModel.ID = ID;
                queryModel.Visible = Visible;

                var response = Api.POST<List<ViewModel>>("DashboradMenu/GetDashboardMenuByIDAndVisible", queryModel);
                return response.Data;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// The nullable ID is forwarded unchanged. The method returns the ID of the view model that
        /// comes back.
        /// </summary>
        public int SaveDashboardMenu(int? ID, string Name, string NameEng, string ReportName, bool Visible)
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

                var response = Api.POST<ViewModel>("DashboradMenu/InsretUpdateDashboardMenu", saveModel);
                // There is no IsSuccess check before Data is used, so a reply without data raises
                // an exception instead of returning an ID.
                return response.Data.ID;
            }
            catch (Exception ex) { throw ex; }
        }

        public void DeleteDashboardMenuByID(int ID)
        {
            try
            {
                // The reply is ignored, so only an exception signals that the delete failed.
                var response = Api.POST<string>("DashboradMenu/DeleteDashboardMenuByID", ID);
            }
            catch (Exception ex) { throw ex; }
        }

        public List<SharedLibrary.DashboardMenu.DashboardMenuParameter.ViewModel> GetDashboardMenuParameterByDashboardMenuID(int DashboardMenuID)
        {
            try
            {
                // The menu ID alone is posted as the body.
                var response = Api.POST<List<SharedLibrary.DashboardMenu.DashboardMenuParameter.ViewModel>>("DashboardMenuParameter/GetDashboardMenuParameterByDashboardMenuID", DashboardMenuID);
                return response.Data;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
