/*
 * Reads and changes user groups through the remote API. Each method posts a parameter dictionary
 * to an endpoint, and the list and single lookups map the returned DataTable rows into
 * UserGroupsClass objects that hold an ID and a name. ListUserGroups caches the full list in a
 * static field on its first read, and every later read in the process reuses it until the setter
 * replaces it. Inserts, updates and deletes are sent only for certain ID values and return
 * nothing. They do not touch the cached list, so it keeps the old groups until it is reset.
 */
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class UserGroupsManager
    {
        /// <summary>
        /// Replaced with a new dictionary at the start of each call, so no key from an earlier
        /// request is sent again.
        /// </summary>
        Dictionary<string, Object> parameters;
        private static List<UserGroupsClass> _listUserGroups;
        /// <summary>
        /// Assigning null makes the next read fetch the list again, and assigning a list makes
        /// reads return that list without calling the API.
        /// </summary>
        public static List<UserGroupsClass> ListUserGroups
        {
            get
            {
                if (_listUserGroups == null)
                {
                    // The loader is an instance method, so a temporary instance is created for it,
                    // and on this path IsRefresh is always true.
                    _listUserGroups = new UserGroupsManager().GetListUserGroups(true);
                }

                return _listUserGroups;
            }
            set
            {
                _listUserGroups = value;
            }
        }
        private List<UserGroupsClass> GetListUserGroups(bool IsRefresh)
        {
            try
            {

                List<UserGroupsClass> list = new List<UserGroupsClass>();
                parameters = new Dictionary<string, object>();
                parameters.Add("IsRefresh", IsRefresh);
                DataTable dt = Api.POST("Public/Stable/GetUserGroups", parameters, "root");
                // One UserGroupsClass is built per row, in the order the API returned the rows,
                // and an empty table yields an empty list rather than null.
                foreach (DataRow row in dt.Rows)
                {
                    UserGroupsClass UserGroups = new UserGroupsClass();
                    UserGroups.ID = row["ID"].ToInt32();
                    UserGroups.Name = row["Name"].ToString();
                    list.Add(UserGroups);
                }
                return list;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public UserGroupsClass GetUserGroupsByID(int UserGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserGroupID", UserGroupID.ToString());
                DataTable dt = Api.POST("UserGroups/GetUserGroupsByID", parameters, "root");

                // With no matching row the result is a new UserGroupsClass with ID 0 and Name
                // null, not null itself.
                if (dt.Rows.Count > 0)
                {
                    UserGroupsClass UserGroups = new UserGroupsClass();
                    UserGroups.ID = dt.Rows[0]["ID"].ToInt32();
                    UserGroups.Name = dt.Rows[0]["Name"].ToString();

                    return UserGroups;
                }
                else
                    return new UserGroupsClass();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void InsertUpdateUserGroups(int ID, string Name)
        {
            try
            {
                // A request is posted only for -1 or an ID above 10. For example, ID 5, ID 0 or ID
                // -2 returns without any request and without an error.
                if (ID == -1 || ID > 10)
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID.ToString());
                    parameters.Add("Name", Name);
                    Api.POST("UserGroups/InsertUpdateUserGroups", parameters, "root");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public void DeleteUserGroupsByID(int ID)
        {
            try
            {
                // IDs up to 10 are never sent for deletion, so a call such as
                // DeleteUserGroupsByID(3) does nothing and reports nothing.
                if (ID > 10)
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID.ToString());
                    Api.POST("UserGroups/DeleteUserGroupsByID", parameters, "root");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

    }
    /// <summary>
    /// Plain data holder filled from the ID and Name columns.
    /// </summary>
    public class UserGroupsClass
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
