/*
 * Sends picture-property requests for goods to the remote service: a query is posted to get a list
 * of view models, a save model is posted to store one, and a Guid is posted to delete one. Save
 * and delete turn an unsuccessful result into an exception with a fixed message, while the fetch
 * returns the data as it comes. Each method rethrows any error to its caller, and no state is
 * shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using SharedLibrary.GoodPropPicture;

namespace SelraRio.BusinessLogic
{
    public class GoodPropPictureManager
    {

        #region Clases
        /// <summary>
        /// A plain bindable row shape with no behaviour.
        /// </summary>
        public class clsGoodPropPicture
        {
            public int ID { set; get; }
            public string Code { set; get; }
            public string Name { set; get; }
            public string NameEng { set; get; }
            public bool Active { set; get; }
            public bool IsSelect { set; get; }

        }
        #endregion Clases

        #region Methods
        public List<ViewModel> GetGoodPropPicture(QueryModel queryModel)
        {
            try
            {
                // ToList returns a new list, so a caller that changes it leaves result.Data
                // untouched.
                RdApiResultModel<List<ViewModel>> result = API.Api.POST<List<ViewModel>>("GoodPropPicture/GetGoodPropPicture", queryModel);
                // There is no IsSuccess check here, so a failed call whose Data is null throws.
                return result.Data.ToList();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public void SaveGoodPropPicture(SaveModel saveModel)
        {
            try
            {
                RdApiResultModel<string> result = API.Api.POST<string>("GoodPropPicture/SaveGoodPropPicture", saveModel);
                // Callers get only this fixed message, and the catch below passes it on unchanged.
                if (!result.IsSuccess)
                    throw new Exception("Saving the picture properties failed.");
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public void DeleteGoodPropPictureByID(Guid ID)
        {
            try
            {
                // The Guid itself is posted as the request body.
                RdApiResultModel<string> result = API.Api.POST<string>("GoodPropPicture/DeleteGoodPropPictureByID", ID);
                if (!result.IsSuccess)
                    throw new Exception("Deleting the picture property failed.");
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        #endregion Methods
    }
}
