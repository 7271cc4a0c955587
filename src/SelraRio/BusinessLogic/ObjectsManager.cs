/*
 * Wraps the remote Objects endpoints that register, list and delete permission objects for a
 * product. Each call fills the paramters field with text values and posts them with the "root"
 * argument. GetObjects selects one application type per call and maps the returned rows into
 * ObjectClass entries.
 */
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class ObjectsManager
    {
        /// <summary>
        /// Rebuilt at the start of each call that sends arguments; DeleteJunkItemsMenuObjects does
        /// not use it.
        /// </summary>
        private Dictionary<string, object> paramters;
        public void InsertUpdateObjects(int ProductID, string ObjectNameEng, string ObjectName, string ParentObjectName, int ApplicationID)
        {
            try
            {
                paramters = new Dictionary<string, object>();
                paramters.Add("ProductID", ProductID.ToString());
                paramters.Add("ObjectNameEng", ObjectNameEng);
                paramters.Add("ObjectName", ObjectName);
                // The parent is passed by its name, not by an ID, so the endpoint resolves the
                // link.
                paramters.Add("ParentObjectName", ParentObjectName);
                paramters.Add("ApplicationID", ApplicationID.ToString());

                API.Api.POST("Objects/InsertUpdateObjects", paramters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ObjectClass> GetObjects(int ProductID, bool IsAndroid = false)
        {
            try
            {
                paramters = new Dictionary<string, object>();
                paramters.Add("ProductID", ProductID.ToString());
                // Only the Desktop or Android value is ever sent, chosen by IsAndroid, with the
                // enum converted to a short and then to text.
                paramters.Add("ApplicationID", IsAndroid ? ApplicationID.Android.ToInt16().ToString() : ApplicationID.Desktop.ToInt16().ToString());

                DataTable dt = API.Api.POST("Objects/GetObjects", paramters, "root");
                List<ObjectClass> Objects = new List<ObjectClass>();
                foreach (DataRow row in dt.Rows)
                    Objects.Add(new ObjectClass
                    {
                        ID = int.Parse(row["ID"].ToString()),

                        ObjectName = row["ObjectName"].ToString(),
                        ObjectNameEng = row["ObjectNameEng"].ToString(),
                        ParentID = string.IsNullOrEmpty(row["ParentID"].ToString()) ? null : new int?(Convert.ToInt32(row["ParentID"].ToString())),
                        IsActiveUserGroups = true,
                        ApplicationID = row["ApplicationID"].ToInt32()

                    });
                return Objects;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void DeleteJunkItemsMenuObjects()
        {
            try
            {
                // Sends a GET with no arguments and ignores any result.
                API.Api.GET("Objects/DeleteJunkItemsMenuObjects", "root");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void DeleteObjectsByID(int ObjectID)
        {
            try
            {
                paramters = new Dictionary<string, object>();
                paramters.Add("ObjectID", ObjectID.ToString());
                API.Api.POST("Objects/DeleteObjectsByID", paramters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
