/*
 * Reads, saves and deletes team headers and their team lines through the POD endpoints of the
 * server API. Both header reads use one endpoint: GetALLTeamHeaders sends an empty QueryModel,
 * while the filtered read fills ID, Name and StationID. Saves stamp General.CurrentUserID on the
 * model and return the ID from the response, and deletes post the bare ID. TeamLine aliases the
 * line namespace, so its QueryModel, SaveModel and ViewModel are different types from the header
 * ones.
 */
using SharedLibrary;
using SharedLibrary.POD.Team.TeamHeader;
using TeamLine = SharedLibrary.POD.Team.TeamLine;
using System;
using System.Collections.Generic;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class TeamManager
    {
        public List<ViewModel> GetALLTeamHeaders()
        {
            try
            {
                var query = new QueryModel();
                var apiResponse = API.Api.POST<List<ViewModel>>("POD/TeamHeader/GetTeamHeader", query);
                return apiResponse.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<ViewModel> GetTeamHeadersByIDOrNameOrStation(int? TeamHeadersID, string TeamHeaderName, int? StationId)
        {
            try
            {
                // Any of the three filters may be null and is copied into the query unchanged.
                var query = new QueryModel();
                query.ID = TeamHeadersID;
                query.Name = TeamHeaderName;
                query.StationID = StationId;

                var apiResponse = API.Api.POST<List<ViewModel>>("POD/TeamHeader/GetTeamHeader", query);
                return apiResponse.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A null TeamHeaderID is sent as-is; the returned ID is read from the response, so a null
        /// Data throws.
        /// </summary>
        public int SaveTeamHeader(int? TeamHeaderID, string TeamHeaderName, int StationID)
        {
            try
            {
                // CreateUserID is set from the current user on every call, whether the header is
                // new or existing.
                var model = new SaveModel
                {
                    ID = TeamHeaderID,
                    Name = TeamHeaderName,
                    StationID = StationID,
                    CreateUserID = General.CurrentUserID
                };
                var apiResponse = API.Api.POST<ViewModel>("POD/TeamHeader/SaveTeamHeader", model);
                return apiResponse.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteTeamHeaderByID(int ID)
        {
            try
            {
                // The ID is posted as the whole body, and the string response is not used.
                var ApiResponse = API.Api.POST<string>("POD/TeamHeader/DeleteTeamHeaderByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<TeamLine.ViewModel> GetTeamLineByIDOrTeamHeaderID(int? TeamLineID, int? TeamHeadersID)
        {
            try
            {
                var query = new TeamLine.QueryModel();
                query.ID = TeamLineID;
                query.TeamHeaderID = TeamHeadersID;
                // Unlike the header reads, this posts to its own endpoint; either filter may be
                // null.
                var apiResponse = API.Api.POST<List<TeamLine.ViewModel>>("POD/TeamLine/GetTeamLineByIDOrTeamHeaderID", query);
                return apiResponse.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int SaveTeamLine(int? TeamLineID, int TeamHeaderID, int? TypesParentID, int TypesChildID)
        {
            try
            {
                var model = new TeamLine.SaveModel
                {
                    ID = TeamLineID.IsNullOrEmpty() ? null : TeamLineID,
                    TeamHeaderID = TeamHeaderID,
                    TypesParentID = TypesParentID,
                    TypesChildID = TypesChildID,
                    CreateUserID = General.CurrentUserID,
                    LastModifier = General.CurrentUserID
                };
                var apiResponse = API.Api.POST<TeamLine.ViewModel>("POD/TeamLine/SaveTeamLine", model);
                // Data must be non-null here, or reading ID throws.
                return apiResponse.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteTeamLineByID(int ID)
        {
            try
            {
                var ApiResponse = API.Api.POST<string>("POD/TeamLine/DeleteTeamLineByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
