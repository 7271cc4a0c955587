/*
 * Lists, adds and deletes the images attached to a supplies inquiry through the server API. The
 * public list method calls the private fetch, then maps each row to an ImageClass whose bytes come
 * from FromBase64String on the SuppliesInquiryImage column. Every request passes "root" as the
 * third argument of API.Api.POST, and each call starts a new parameter dictionary.
 */
using Model.View.Supplies;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class SuppliesInquiryImageManager
    {
        Dictionary<string, object> parameters;
        public List<ImageClass> GetListSuppliesInquiryImageBySuppliesInquiryID(int SuppliesInquiryID)
        {
            try
            {
                DataTable DT = new DataTable();
                List<ImageClass> lstimage = new List<ImageClass>();
                DT=GetSuppliesInquiryImageBySuppliesInquiryID(SuppliesInquiryID.ToString());
                foreach (DataRow row in DT.Rows)
                {
                    lstimage.Add(new ImageClass()
                    {
                        ID = int.Parse(row["ID"].ToString()),
                        RefID = SuppliesInquiryID,
                        Image = Extension.FromBase64String(row["SuppliesInquiryImage"])
                    });
                }
                return lstimage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The ID arrives as text; GetListSuppliesInquiryImageBySuppliesInquiryID converts its int
        /// with ToString before calling.
        /// </summary>
        private DataTable GetSuppliesInquiryImageBySuppliesInquiryID(string SuppliesInquiryID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SuppliesInquiryID", SuppliesInquiryID);
                return API.Api.POST("SuppliesInquiryImage/GetSuppliesInquiryImageBySuppliesInquiryID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int InsertSuppliesInquiryImage(string SuppliesInquiryID, Byte[] SuppliesInquiryImage)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SuppliesInquiryID", SuppliesInquiryID);
                parameters.Add("SuppliesInquiryImage", SuppliesInquiryImage.ToBase64String());
                // The image is sent as text from ToBase64String. The first cell of the first
                // returned row is parsed as an int, so an empty result throws.
                return int.Parse(API.Api.POST("SuppliesInquiryImage/InsertSuppliesInquiryImage", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteSuppliesInquiryImageByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("SuppliesInquiryImage/DeleteSuppliesInquiryImageByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
