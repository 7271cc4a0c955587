/*
 * Reads and maintains the links between document types and permissions through the shared Api
 * client. The three readers each post a QueryModel with one field set (link ID, document type ID
 * or permission ID) and return the Data list. Saving posts a SaveModel and returns the ID the
 * server sends back, and deleting posts the bare link ID.
 */
using API;
using SharedLibrary.Permission.DocTypeXPermission;
using System;
using System.Collections.Generic;

namespace SelraRio.BusinessLogic
{
    public class DocTypeXPermissionManager
    {
        public List<ViewModel> GetDocTypeXPermissionByID(int ID)
        {
            try
            {
                // Only ID is set, so the query model's other filter fields keep whatever defaults
                // the model gives them.
                var response = Api.POST<List<ViewModel>>($"DocTypeXPermission/GetDocTypeXPermissionByID",new QueryModel {
                    ID = ID
                });
                return response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ViewModel> GetDocTypeXPermissionByDocTypeID(int DocTypeID)
        {
            try
            {
                var response = Api.POST<List<ViewModel>>($"DocTypeXPermission/GetDocTypeXPermissionByDocTypeID", new QueryModel
                {
                    DocTypeID = DocTypeID
                });
                return response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<ViewModel> GetDocTypeXPermissionByPermissionID(int PermissionID)
        {
            try
            {
                var response = Api.POST<List<ViewModel>>($"DocTypeXPermission/GetDocTypeXPermissionByPermissionID", new QueryModel
                {
                    PermissionID = PermissionID
                });
                return response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SaveDocTypeXPermission(int? ID, int PermissionID, int DocTypeID)
        {
            try
            {
                // The conditional passes the nullable ID through unchanged, so a null ID reaches
                // the server as null.
                var saveModel = new SaveModel
                {
                    ID = ID == null ? (int?)null : ID.Value,
                    PermissionID = PermissionID,
                    DocTypeID = DocTypeID
                };

                var response = Api.POST<ViewModel>($"DocTypeXPermission/SaveDocTypeXPermission",saveModel);
                // Data is used without a success check, so a reply with no data ends in an
                // exception here instead of in a returned ID.
                return response.Data.ID;
            }
            catch (Exception ex) { throw ex; }
        }


        public void DeleteDocTypeXPermissionByID(int ID)
        {
            try
            {
                // The reply is not examined, and a failure reaches the caller only as an
                // exception.
                var response = Api.POST<string>("DocTypeXPermission/DeleteDocTypeXPermissionByID", ID);
            }
            catch (Exception ex) { throw ex; }
        }

    }
}
