/*
 * Wraps the remote ObjectUser endpoints that hand back permission rows for users, user groups and
 * forms, and turns each returned DataTable into a list of ButtonPermission or ObjectClass. Every
 * method builds a fresh name-to-text dictionary, posts it with the "root" argument and then maps
 * the rows column by column. Several readers then make a second pass that links each entry to its
 * parent by ID within the same result. The write methods send a DataTable as JSON text and discard
 * whatever the post returns. A call on one instance replaces the shared parameters field, so
 * nothing from an earlier call carries into the next.
 */
using Model.View;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SelraRio.BusinessLogic
{
    public class ObjectUserManager
    {
        /// <summary>
        /// Holds the arguments of the current call only: every method assigns a new dictionary here
        /// before adding keys, so keys are never left over from a previous call.
        /// </summary>
        private Dictionary<string, object> parameters;

        /// <summary>
        /// Reads each row's own IsActive flag and keeps the group flag separately in
        /// IsActiveUserGroups, so callers can see both and decide which one wins.
        /// </summary>
        public List<ButtonPermission> GetrdsButtonsPermission(int UserID, int ProductID, string ObjectNameEng)
        {
            try
            {
                DataTable dtObjectUser = new DataTable();
                parameters = new Dictionary<string, object>();
                // Numbers are sent as text, so every value in the dictionary is a string.
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("ObjectNameEng", ObjectNameEng);
                dtObjectUser = API.Api.POST("ObjectUser/GetObjectPermission", parameters, "root");

                var passedPermission = new List<ButtonPermission>();
                ButtonPermission buttonPermission;
                // A row whose ID or IsActive text cannot be parsed throws, and the catch below
                // passes the exception on, so one bad row fails the whole call rather than being
                // skipped.
                foreach (DataRow item in dtObjectUser.Rows)
                {
                    buttonPermission = new ButtonPermission();
                    buttonPermission.ID = int.Parse(item["ID"].ToString());
                    buttonPermission.ObjectNameEng = item["ObjectNameEng"].ToString();
                    buttonPermission.ObjectName = item["ObjectName"].ToString();
                    // A database null in ParentID turns into an empty string through ToString,
                    // which maps to a null ParentID for a top-level entry; any other text must
                    // parse as an int.
                    buttonPermission.ParentID = string.IsNullOrEmpty(item["ParentID"].ToString()) ? null : new int?(int.Parse(item["ParentID"].ToString()));
                    buttonPermission.IsActive = Convert.ToBoolean(item["IsActive"].ToString());
                    // The group flag is left null when the column holds DBNull, so "no group
                    // setting" stays distinct from an explicit false; otherwise the text must be
                    // "True" or "False" for Convert.ToBoolean to accept it.
                    buttonPermission.IsActiveUserGroups = item["IsActiveUserGroups"].GetType() == typeof(DBNull) ? null : new bool?(Convert.ToBoolean(item["IsActiveUserGroups"].ToString()));
                    buttonPermission.ApplicationID = 1;
                    passedPermission.Add(buttonPermission);
                }
                // Parent names are filled in a second pass because a child row can come before its
                // parent; for example, rows ID 3 "Orders" and ID 8 with ParentID 3 give entry 8
                // the ParentObjectNameEng "Orders" whatever their order.
                foreach (var item in passedPermission)
                {
                    // A parent that is not among the returned rows, or no parent at all, gives an
                    // empty name rather than null; if two rows share the parent's ID, Single
                    // throws.
                    if (item.ParentID != null && passedPermission.Where(p => p.ID == item.ParentID.Value).Any())
                    {
                        item.ParentObjectNameEng = passedPermission.Single(q => q.ID == item.ParentID.Value).ObjectNameEng;
                    }
                    else
                    {
                        item.ParentObjectNameEng = "";
                    }
                }
                return passedPermission;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Gives the same result shape as GetrdsButtonsPermission from the same endpoint, but folds
        /// the group setting into IsActive and does not fill IsActiveUserGroups.
        /// </summary>
        public List<ButtonPermission> GetrdsButtonsPermissionWithInfluentialtUserGroup(int UserID, int ProductID, string ObjectNameEng)
        {
            try
            {
                DataTable dtObjectUser = new DataTable();
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("ObjectNameEng", ObjectNameEng);
                dtObjectUser = API.Api.POST("ObjectUser/GetObjectPermission", parameters, "root");

                var passedPermission = new List<ButtonPermission>();
                ButtonPermission buttonPermission;
                foreach (DataRow item in dtObjectUser.Rows)
                {
                    buttonPermission = new ButtonPermission();
                    buttonPermission.ID = int.Parse(item["ID"].ToString());
                    buttonPermission.ObjectNameEng = item["ObjectNameEng"].ToString();
                    buttonPermission.ObjectName = item["ObjectName"].ToString();
                    buttonPermission.ParentID = string.IsNullOrEmpty(item["ParentID"].ToString()) ? null : new int?(int.Parse(item["ParentID"].ToString()));
                    // The group flag wins whenever it is present: IsActive "False" with
                    // IsActiveUserGroups "True" yields true, and only a DBNull group value falls
                    // back to the row's own IsActive.
                    buttonPermission.IsActive = item["IsActiveUserGroups"].GetType() == typeof(DBNull) ? Convert.ToBoolean(item["IsActive"].ToString()) : Convert.ToBoolean(item["IsActiveUserGroups"].ToString());
                    buttonPermission.ApplicationID = 1;
                    passedPermission.Add(buttonPermission);
                }
                foreach (var item in passedPermission)
                {
                    if (item.ParentID != null && passedPermission.Where(p => p.ID == item.ParentID.Value).Any())
                    {
                        item.ParentObjectNameEng = passedPermission.Single(q => q.ID == item.ParentID.Value).ObjectNameEng;
                    }
                    else
                    {
                        item.ParentObjectNameEng = "";
                    }
                }
                return passedPermission;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns entries that carry only ID and IsActive; names, parent and application fields
        /// keep their defaults.
        /// </summary>
        public List<ButtonPermission> GetObjectPermissionByUserIDObjectNameEng(int UserID, string ObjectNameEng)
        {
            try
            {
                DataTable dtObjectUser = new DataTable();
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("ObjectNameEng", ObjectNameEng);
                dtObjectUser = API.Api.POST("ObjectUser/GetObjectPermissionByUserIDObjectNameEng", parameters, "root");

                var passedPermission = new List<ButtonPermission>();
                ButtonPermission buttonPermission;
                foreach (DataRow item in dtObjectUser.Rows)
                {
                    buttonPermission = new ButtonPermission();
                    // This endpoint supplies the identifier in an ObjectID column, not ID as the
                    // other readers expect.
                    buttonPermission.ID = int.Parse(item["ObjectID"].ToString());
                    // The group flag takes precedence over IsActive in the same way as in
                    // GetrdsButtonsPermissionWithInfluentialtUserGroup.
                    buttonPermission.IsActive = item["IsActiveUserGroups"].GetType() == typeof(DBNull) ? Convert.ToBoolean(item["IsActive"].ToString()) : Convert.ToBoolean(item["IsActiveUserGroups"].ToString());
                    passedPermission.Add(buttonPermission);
                }
                return passedPermission;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Returns the matching objects as ButtonPermission entries with only ID and both names
        /// set, or an empty list when the endpoint returns no rows.
        /// </summary>
        public List<ButtonPermission> IsExistsInObjects(int ProductID, string ObjectNameEng)
        {
            try
            {
                DataTable dtObjectUser = new DataTable();
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("ObjectNameEng", ObjectNameEng);
                dtObjectUser = API.Api.POST("ObjectUser/IsExistsInObjects", parameters, "root");

                var passedPermission = new List<ButtonPermission>();
                ButtonPermission buttonPermission;
                foreach (DataRow item in dtObjectUser.Rows)
                {
                    buttonPermission = new ButtonPermission();
                    buttonPermission.ID = int.Parse(item["ID"].ToString());
                    buttonPermission.ObjectNameEng = item["ObjectNameEng"].ToString();
                    buttonPermission.ObjectName = item["ObjectName"].ToString();

                    passedPermission.Add(buttonPermission);
                }
                return passedPermission;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Unlike its siblings it has no try/catch, so a failed post or a bad row propagates
        /// directly; parents keep only their ParentID and no parent name is resolved.
        /// </summary>
        public List<ObjectClass> GetObjects(int ProductID)
        {

            parameters = new Dictionary<string, object>();
            parameters.Add("ProductID", ProductID.ToString());
            DataTable dt = API.Api.POST("ObjectUser/GetObjects", parameters, "root");
            var Result = new List<ObjectClass>();
            foreach (DataRow item in dt.Rows)
                Result.Add(new ObjectClass
                {
                    ID = int.Parse(item["ID"].ToString()),
                    ObjectNameEng = item["ObjectNameEng"].ToString(),
                    ObjectName = item["ObjectName"].ToString(),
                    ParentID = string.IsNullOrEmpty(item["ParentID"].ToString()) ? null : new int?(int.Parse(item["ParentID"].ToString()))

                });
            return Result;
        }

        public void InsertUpdateUserObject(DataTable TUserObjects, string ProductID, int ApplicationID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The whole table goes over as one JSON string produced by the ToJsonFromObject
                // extension, so its column layout must match what the endpoint reads.
                parameters.Add("TUserObjects", TUserObjects.ToJsonFromObject());
                // ProductID is already a string here, so ToString leaves it unchanged.
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("ApplicationID", ApplicationID.ToString());
                // The returned table is ignored; success is signalled only by the absence of an
                // exception.
                API.Api.POST("ObjectUser/InsertUpdateUserObject", parameters, "root");
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Same as InsertUpdateUserObject but without an ApplicationID argument.
        /// </summary>
        public void InsertUpdateUserGroupsObject(DataTable TUserObjects, string ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TUserObjects", TUserObjects.ToJsonFromObject());
                parameters.Add("ProductID", ProductID.ToString());
                API.Api.POST("ObjectUser/InsertUpdateUserGroupsObject", parameters, "root");
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Sends FormNameEng rather than ObjectNameEng, and leaves ParentObjectNameEng,
        /// IsActiveUserGroups and ApplicationID unset on the entries it builds.
        /// </summary>
        public List<ButtonPermission> GetFormPermission(int UserID, int ProductID, string FormNameEng)
        {
            try
            {
                DataTable dtObjectUser = new DataTable();
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("FormNameEng", FormNameEng);
                dtObjectUser = API.Api.POST("ObjectUser/GetFormPermission", parameters, "root");

                var passedPermission = new List<ButtonPermission>();
                ButtonPermission buttonPermission;
                foreach (DataRow item in dtObjectUser.Rows)
                {
                    buttonPermission = new ButtonPermission();
                    buttonPermission.ID = int.Parse(item["ID"].ToString());
                    buttonPermission.ObjectNameEng = item["ObjectNameEng"].ToString();
                    buttonPermission.ObjectName = item["ObjectName"].ToString();
                    buttonPermission.ParentID = string.IsNullOrEmpty(item["ParentID"].ToString()) ? null : new int?(int.Parse(item["ParentID"].ToString()));
                    buttonPermission.IsActive = Convert.ToBoolean(item["IsActive"].ToString());
                    passedPermission.Add(buttonPermission);
                }
                return passedPermission;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Lists permissions for a user group rather than a user; IsActive comes from the row, the
        /// group flag is forced to null, and parent names are resolved in the same second pass as
        /// the user readers.
        /// </summary>
        public List<ButtonPermission> GetButtonsGroupPermission(int UserGroupID, int ProductID)
        {
            try
            {
                DataTable dtObjectUser = new DataTable();
                parameters = new Dictionary<string, object>();
                parameters.Add("UserGroupID", UserGroupID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                dtObjectUser = API.Api.POST("ObjectUser/GetButtonsGroupPermission", parameters, "root");

                var passedPermission = new List<ButtonPermission>();
                ButtonPermission buttonPermission;
                foreach (DataRow item in dtObjectUser.Rows)
                {
                    buttonPermission = new ButtonPermission();
                    buttonPermission.ID = int.Parse(item["ID"].ToString());
                    buttonPermission.ObjectNameEng = item["ObjectNameEng"].ToString();
                    buttonPermission.ObjectName = item["ObjectName"].ToString();
                    buttonPermission.ParentID = string.IsNullOrEmpty(item["ParentID"].ToString()) ? null : new int?(int.Parse(item["ParentID"].ToString()));
                    buttonPermission.IsActive = Convert.ToBoolean(item["IsActive"].ToString());
                    buttonPermission.IsActiveUserGroups = null;
                    passedPermission.Add(buttonPermission);
                }
                foreach (var item in passedPermission)
                {
                    if (item.ParentID != null && passedPermission.Where(p => p.ID == item.ParentID.Value).Any())
                    {
                        item.ParentObjectNameEng = passedPermission.Single(q => q.ID == item.ParentID.Value).ObjectNameEng;
                    }
                    else
                    {
                        item.ParentObjectNameEng = "";
                    }
                }
                return passedPermission;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this builds a new Exception from the caught one's
                // message and its inner exception instead of throwing the caught object.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
