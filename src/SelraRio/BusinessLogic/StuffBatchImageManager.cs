/*
 * Fetches, saves and deletes the images attached to a stuff batch through the StuffBatchImage
 * endpoints of the shared Api client. The list call takes the batch ID, while the single fetch and
 * the delete take the image's Guid. Save returns the Guid reported back by the server.
 */
using API;
using SharedLibrary.StuffBatchImage;
using System;
using System.Collections.Generic;

namespace SelraRio.BusinessLogic
{
    public class StuffBatchImageManager
    {
        public List<ViewModel> GetStuffBatchImagesList(int StuffBatchID)
        {
            try
            {
                var response = Api.GET<List<ViewModel>>($"StuffBatchImage/GetStuffBatchImages/{StuffBatchID}");
                return response.Data;
            }
            catch (Exception ex) { throw ex; }
        }

        public ViewModel GetStuffBatchImage(Guid ID)
        {
            try
            {
                var response = Api.GET<ViewModel>($"StuffBatchImage/GetStuffBatchImage/{ID}");
                return response.Data;
            }
            catch (Exception ex) { throw ex; }
        }

        public Guid SaveStuffBatchImage(SaveModel saveModel)
        {
            try
            {
                // Copies the six fields named here into a fresh SaveModel, so any other field set
                // on the caller's model is not sent.
                var model = new SaveModel
                {
                    ID = saveModel.ID, BatchImage = saveModel.BatchImage,
                    CreatorUserName = saveModel.CreatorUserName, FileName = saveModel.FileName,
                    StuffBatchID = saveModel.StuffBatchID, EditorUserName = saveModel.EditorUserName
                };
                var response = Api.POST<SaveModel>("StuffBatchImage/SaveStuffBatchImage", model);
                // Data is read without a success check, so a reply without data raises an
                // exception here.
                return response.Data.ID;
            }
            catch (Exception ex) { throw ex; }
        }

        public void DeleteCountyStuffBatchImageByID(Guid ID)
        {
            try
            {
                // The Guid is posted as the body and the reply is ignored.
                var response = Api.POST<string>("StuffBatchImage/DeleteStuffBatchImageByID", ID);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
