/*
 * Lists, adds and deletes the images attached to a supplies record through the server API. The
 * public list method calls the private fetch and turns each row into an ImageClass, whose bytes
 * come from FromBase64String on the SuppliesImage column. Each request passes "root" as the third
 * argument of API.Api.POST.
 */
using Model.View.Supplies;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class SuppliesImageManager
    {
        Dictionary<string, object> parameters;
        public List<ImageClass> GetListSuppliesImageBySuppliesID(int SuppliesID)
        {
            try
            {
                DataTable DT = new DataTable();
                List<ImageClass> lstimage = new List<ImageClass>();
                DT=GetSuppliesImageBySuppliesID(SuppliesID.ToString());
                foreach (DataRow row in DT.Rows)
                {
                    lstimage.Add(new ImageClass()
                    {
                        ID = int.Parse(row["ID"].ToString()),
                        RefID = SuppliesID,
                        Image = Extension.FromBase64String(row["SuppliesImage"])
                    });
                }
                return lstimage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private DataTable GetSuppliesImageBySuppliesID(string SuppliesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SuppliesID", SuppliesID);
                return API.Api.POST("SuppliesImage/GetSuppliesImageBySuppliesID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int InsertSuppliesImage(string SuppliesID, Byte[] SuppliesImage)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SuppliesID", SuppliesID);
                parameters.Add("SuppliesImage", SuppliesImage.ToBase64String());
                // Returns the first cell of the first result row as an int; an empty result throws
                // before any parse. The image goes out as text from ToBase64String.
                return int.Parse(API.Api.POST("SuppliesImage/InsertSuppliesImage", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteSuppliesImageByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                // Returns nothing, and the response table is ignored.
                API.Api.POST("SuppliesImage/DeleteSuppliesImageByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
