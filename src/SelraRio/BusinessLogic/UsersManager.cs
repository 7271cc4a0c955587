/*
 * Sends user, user-store and user-permission requests to the server and hands the replies back to
 * the screens that call it. Most methods copy their arguments into a request model, POST it to a
 * User2 endpoint through the generic API.Api.POST<T>, and return the Data of the typed result.
 * GetUsersXStore and UsersXStoreViewModel call the same store endpoint; the first maps each link
 * to a StoreRow, the second returns the raw view models, and GetUsersXStoreString builds on the
 * second. The three permission deletes use older Users/ endpoints with a string dictionary kept in
 * the shared parameters field, while the bulk insert goes to TransactionManager instead of the
 * API.
 */
using Model.Table;
using Model.Table.Store;
using Common;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using SharedLibrary.User;
using Extension = SharedLibrary.Extension;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Client-side wrapper over the User2 API for users, their stores and their permission links.
    /// Most results are returned unchecked, so a null Data will surface as a NullReferenceException
    /// in the caller.
    /// </summary>
    public class UsersManager
    {
        #region Fields

        /// <summary>
        /// Used only by the legacy Users/ endpoints that take a string dictionary. It is reset on
        /// each such call.
        /// </summary>
        Dictionary<string, Object> parameters;

        #endregion

        #region Methods

        /// <summary>
        /// A null ID asks the server to insert; otherwise the existing user is updated. The saved
        /// or new ID is returned from the response.
        /// </summary>
        public int InsertUpdateUsers(int? ID, string UserName, string Password, string FirstName, string LastName
            , string FixedPhone, string Mobile, string Email, string Address, int ProductID, int UserGroup
            , bool IsActive, string PersonnelCode, byte[] ProfilePhoto)
        {
            try
            {
                // The ternary gives back the same value as ID itself, so null stays null and, for
                // example, 5 stays 5.
                var model = new SaveModel()
                {
                    ID = !ID.HasValue ? null : ID,
                    UserName = UserName,
                    Password = Password,
                    FirstName = FirstName,
                    LastName = LastName,
                    FixedPhone = FixedPhone,
                    Mobile = Mobile,
                    Email = Email,
                    Address = Address,
                    ProductID = ProductID,
                    UserGroup = UserGroup,
                    IsActive = IsActive,
                    PersonnelCode = PersonnelCode,
                    ProfilePhoto = ProfilePhoto
                };
                // The model is sent as the request body, and the reply is read as one ViewModel
                // whose ID is returned below.
                var result = API.Api.POST<ViewModel>("User2/InsertUpdateUsers2", model);
                return result.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ViewModel> GetUsers(int ProductID, bool? IsActive = null)
        {
            try
            {
                // IsActive is copied into the query as given, so the default null reaches the
                // server as null rather than as true or false.
                var APIResult = API.Api.POST<List<ViewModel>>("User2/GetUsers2", new QueryModel()
                {
                    ProductID = ProductID,
                    IsActive = IsActive
                });
                return APIResult.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public ViewModel GetUsersByID(int ID)
        {
            try
            {
                // Although one ID is looked up, the reply is read as a list and only its first
                // element is kept.
                var APIResult = API.Api.POST<List<ViewModel>>("User2/GetUsers2ByID", new QueryModel()
                {
                    ID = ID
                });

                // Returns null when no user matches the ID.
                return APIResult.Data.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ViewModel> GetUsersByUserGroupID(int ProductID, int UserGroupID)
        {
            try
            {
                // The user group ID goes into the query's GroupID field, combined with ProductID.
                var APIResult = API.Api.POST<List<ViewModel>>("User2/GetUsers2ByUserGroupID", new QueryModel()
                {
                    ProductID = ProductID,
                    GroupID = UserGroupID
                });

                return APIResult.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteUsers(int ID)
        {
            try
            {
                // The bare ID is the request body. Nothing from the reply is returned, so a failed
                // delete is seen by the caller only if POST throws.
                var APIResult = API.Api.POST<string>("User2/DeleteUsers2", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public ViewModel GetUserByUserName(int ProductID, string UserName)
        {
            try
            {
                // The lookup is scoped by ProductID as well as UserName, so the same user name
                // under another product is not matched.
                var APIResult = API.Api.POST<List<ViewModel>>("User2/GetUser2ByUserName", new QueryModel()
                {
                    ProductID = ProductID,
                    UserName = UserName
                });
                // Both a null and an empty list give null, so callers only need one check.
                if (APIResult.Data.IsNullOrEmpty())
                {
                    return null;
                }
                else
                {
                    return APIResult.Data.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ChangeUserPassword(int UserID, string OldPassword, string NewPassword)
        {
            try
            {
                // The reply is typed as ChangePasswordSaveModel, but only its IsSuccess flag is
                // read.
                var APIResult = API.Api.POST<ChangePasswordSaveModel>("User2/ChangeUser2Password", new ChangePasswordSaveModel()
                {
                    ID = UserID,
                    OldPassword = OldPassword,
                    NewPassword = NewPassword
                });
                // A wrong old password shows up as false here rather than as an exception, as long
                // as the API reports it through IsSuccess.
                return APIResult.IsSuccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveUsersXStore(int? ID, int UsersID, List<SharedLibrary.UserXStore.StoreForUsersXStore> Stores)
        {
            try
            {
                // The whole store list goes in one model with the user ID, so every store link is
                // sent in one request.
                var model = new SharedLibrary.UserXStore.SaveModel()
                {
                    ID = !ID.HasValue ? null : ID,
                    UsersID = UsersID,
                    Stores = Stores
                };
                // The reply is not read, so, as with DeleteUsers, only an exception from POST
                // tells the caller the save failed.
                var result = API.Api.POST<SharedLibrary.UserXStore.ViewModel>("User2/SaveUsers2XStore", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps each store link to a grid row, with IsSelect always starting false. A missing link
        /// ID becomes -1. Missing access flags become false, while SStoreID and IsStuffStore must
        /// be present or .Value throws.
        /// </summary>
        public List<StoreRow> GetUsersXStore(int UserID)
        {
            try
            {
                List<StoreRow> lstStoreRow = new List<StoreRow>();
                // Same endpoint as UsersXStoreViewModel, but here each item is turned into a grid
                // row. A null Data makes the foreach below throw.
                var APIResult = API.Api.POST<List<SharedLibrary.UserXStore.ViewModel>>("User2/GetUsers2XStore", UserID);

                foreach (var item in APIResult.Data)
                {
                    // Example: a link with ID null, HasFullAccess null and HasSourceAccess true
                    // becomes a row with UserXStoreID -1, HasFullAccess false and HasSourceAccess
                    // true.
                    lstStoreRow.Add(new StoreRow()
                    {
                        StoreID = item.SStoreID.Value,
                        UserXStoreID = item.ID.IsNullOrEmpty() ? -1 : item.ID.Value,
                        Code = item.StoreCode,
                        Name = item.StoreName,
                        IsSelect = false,
                        HasFullAccess = !item.HasFullAccess.IsNullOrEmpty() && item.HasFullAccess.Value,
                        HasSourceAccess = !item.HasSourceAccess.IsNullOrEmpty() && item.HasSourceAccess.Value,
                        HasDestinationAccess = !item.HasDestinationAccess.IsNullOrEmpty() && item.HasDestinationAccess.Value,
                        IsStuffStore = item.IsStuffStore.Value
                    });
                }
                return lstStoreRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.UserXStore.ViewModel> UsersXStoreViewModel(int UserID)
        {
            try
            {
                // The view models come back unmapped, so null IDs and null access flags stay null
                // here instead of becoming -1 or false.
                var APIResult = API.Api.POST<List<SharedLibrary.UserXStore.ViewModel>>("User2/GetUsers2XStore", UserID);
                return APIResult.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a comma-separated list of store IDs, for example "3,7,12". An empty list gives
        /// "".
        /// </summary>
        public string GetUsersXStoreString(int UserID)
        {
            string StoreIDs = "";
            List<SharedLibrary.UserXStore.ViewModel> lstUsersXStore = new List<SharedLibrary.UserXStore.ViewModel>();
            // The empty list made on the line above is replaced by this result, so a null result
            // from the API makes the foreach throw.
            lstUsersXStore = UsersXStoreViewModel(UserID);
            foreach (SharedLibrary.UserXStore.ViewModel item in lstUsersXStore)
            {
                // Reads StoreID, not the SStoreID used by GetUsersXStore. For stores 3, 7 and 12
                // the loop builds "3,7,12," before the trim.
                StoreIDs = StoreIDs + item.StoreID.ToString() + ",";
            }
            // Drops the final comma only when at least one ID was written.
            if (StoreIDs.Length > 0)
                StoreIDs = StoreIDs.Substring(0, StoreIDs.Length - 1);
            return StoreIDs;
        }

        /// <summary>
        /// A null ID inserts a new link; otherwise it updates. The response's ID is returned.
        /// </summary>
        public int SaveUserXPermission(int? ID, int UserID, int PermissionID)
        {
            try
            {
                // Same null-for-insert pattern as the other save methods. The user and the
                // permission are linked by their IDs.
                var model = new SharedLibrary.UserXPermission.SaveModel()
                {
                    ID = !ID.HasValue ? null : ID,
                    UserID = UserID,
                    PermissionID = PermissionID
                };
                // The reply is read as one link view model, and the ID returned below is taken
                // from its Data.
                var apiResult = API.Api.POST<SharedLibrary.UserXPermission.ViewModel>("User2/SaveUser2XPermission", model);
                return apiResult.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.UserXPermission.ViewModel> GetUserXPermissionByPermissionID(int PermissionID)
        {
            try
            {
                // Only PermissionID is set in the query, so the result lists the links of every
                // user who holds that permission.
                var APIResult = API.Api.POST<List<SharedLibrary.UserXPermission.ViewModel>>("User2/GetUser2XPermissionByPermissionID", new SharedLibrary.UserXPermission.QueryModel()
                {
                    PermissionID = PermissionID
                });
                return APIResult.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.UserXPermission.ViewModel> GetUserXPermissionByUserID(int UserID)
        {
            try
            {
                // Only UserID is set in the query, so the result lists every permission link of
                // that one user.
                var APIResult = API.Api.POST<List<SharedLibrary.UserXPermission.ViewModel>>("User2/GetUser2XPermissionByUserID", new SharedLibrary.UserXPermission.QueryModel()
                {
                    UserID = UserID
                });
                return APIResult.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// T is not constrained, so the table columns follow whatever public properties the passed
        /// type has.
        /// </summary>
        public void BulkInsertUserXPermission<T>(List<T> plist)
        {
            try
            {
                // Writes straight through TransactionManager rather than the API. The table name
                // is fixed, and the columns come from T's properties through ToDataTable.
                TransactionManager.BulkInsert("UserXPermission", plist.ToDataTable(), null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteUserXPermissionByUserID(int UserID)
        {
            try
            {
                // The shared field is replaced with a new dictionary, and the user ID is sent as a
                // string, as these Users/ endpoints take string values.
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID.ToString());
                // Like the ControlLocation calls, this non-generic POST takes the "root" argument,
                // and its return value is not read.
                API.Api.POST("Users/DeleteUserXPermissionByUserID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteUserXPermissionByPermissionID(int PermissionID)
        {
            try
            {
                // Same legacy pattern as the delete by user ID. The permission ID is converted to
                // a string before it is added.
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionID", PermissionID.ToString());
                API.Api.POST("Users/DeleteUserXPermissionByPermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteUserXPermissionByBasePermissionID(int BasePermissionID)
        {
            try
            {
                // BasePermissionID is a separate key from PermissionID, so this call goes by base
                // permission and not by one permission row.
                parameters = new Dictionary<string, object>();
                parameters.Add("BasePermissionID", BasePermissionID.ToString());
                API.Api.POST("Users/DeleteUserXPermissionByBasePermissionID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
