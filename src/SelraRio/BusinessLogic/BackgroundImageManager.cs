/*
 * Reads and stores a background image for one user through the server API, keyed by user ID. Both
 * calls build a fresh parameter dictionary and send the ID as a string. The save sends the image
 * bytes as the text that ToBase64String produces.
 */
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class BackgroundImageManager
    {
        Dictionary<string, object> parameters;
        public DataTable GetBackgroundImageByUserID(int UserID)
        {
            try
            {
                // The dictionary is replaced on every call, so no parameter from an earlier
                // request is sent again.
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID.ToString());
                return API.Api.POST("BackgroundImage/GetBackgroundImageByUserID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void SaveBackgroundImage(int UserID, Byte[] Image)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("Image", Image.ToBase64String());
                API.Api.POST("BackgroundImage/SaveBackgroundImage", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
