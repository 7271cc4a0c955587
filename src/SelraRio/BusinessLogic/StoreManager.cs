/*
 * Store lookups and maintenance go through the remote API rather than SQL. The code reads the
 * stores visible to a user, or all stores, and maps them to StoreRow. It also saves and deletes
 * stores and toggles per-store settings. After a new store is saved, the current user is given
 * full, source and destination access to it. Delete failures that name known dependent tables are
 * replaced by localized messages saying which related records to remove first.
 */
using Model.Table.Store;
using SharedLibrary;
using SharedLibrary.Store;
using SharedLibrary.UserXStore;
using ViewModel = SharedLibrary.Store.ViewModel;
using QueryModel = SharedLibrary.Store.QueryModel;
using SaveModel = SharedLibrary.Store.SaveModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class StoreManager
    {
        Dictionary<string, object> parameters;
        /// <summary>
        /// An unsuccessful API result yields an empty list. Only exceptions thrown by the call
        /// itself propagate.
        /// </summary>
        public List<ViewModel> GetStoreByUserAccess(QueryModel queryModel)
        {
            try
            {
                var result = API.Api.POST<List<SharedLibrary.Store.ViewModel>>("Store/GetStoreByUserAccess", queryModel);
                if(result.IsSuccess)
                {
                    return result.Data;
                }
                return new List<ViewModel>();
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
        
        public List<StoreRow> GetStoreListByUserAccess(int ID, bool? HasFullAccess, bool? HasSourceAccess = null, bool? HasDestinationAccess = null, bool? StoreType = null)
        {
            try
            {
                // StoreType is inverted into IsStuffStore: true asks for non-stuff stores, false
                // for stuff stores, and null for both.
                List<SharedLibrary.Store.ViewModel> Stores = GetStoreByUserAccess(new QueryModel() { UserID = ID, HasFullAccess = HasFullAccess, HasSourceAccess= HasSourceAccess , HasDestinationAccess = HasDestinationAccess, IsStuffStore = StoreType != null ? !StoreType : null });
                // A null ParentID becomes 0 in the row.
                return Stores.Select(s => new StoreRow { StoreID = s.StoreID, Code = s.Code, Name = s.Name, NameEng = s.NameEng, IsActiveFEFO = s.IsActiveFEFO, IsStuffStore = s.IsStuffStore, IsCheckGoodCode=s.IsCheckGoodCode,IsCheckReturnDoc = s.IsCheckReturnDoc,CheckQC=s.CheckQC,ParentID =s.ParentID.GetValueOrDefault(),GroupName = s.GroupName,GroupCode=s.GroupCode,IsDefault=s.IsDefault }).ToList();
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }

        public List<StoreRow> GetStoreList(bool? isStoreDoc = null)
        {
            try
            {
                var result = API.Api.GET<List<StoreRow>>("Store/GetStore");
                // isStoreDoc filters with the same inversion: true keeps rows whose IsStuffStore
                // is false, and null returns the full list.
                return isStoreDoc == null ? result.Data : result.Data.Where(w => w.IsStuffStore == !isStoreDoc).ToList();
                
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }

        public void InsertUpdateStore(int? ID, string Code, string Name, string NameEng, bool IsStuffStore, bool IsCheckGoodCode,bool CheckQC,  int? ParentID)
        {
            try
            {

                // An ID of -1 is sent as null, the same as a missing ID.
                var res = API.Api.POST<SharedLibrary.Store.ViewModel>("Store/InsertUpdateStore", new SaveModel() { ID = ID != -1 ? ID : null, Code = Code, Name = Name, NameEng = NameEng, IsStuffStore = IsStuffStore, IsCheckGoodCode = IsCheckGoodCode, CheckQC = CheckQC , ParentID = ParentID });
                List<StoreForUsersXStore> StoreAccessList = new List<StoreForUsersXStore>();
                if (!res.Data.IsNullOrEmpty())
                {
                    // Access is granted only for new stores, recognized by an ID of -1 or null,
                    // and only when the API returned data. An update adds no access here.
                    if ((ID == -1 || ID.IsNull()))
                    {
                        StoreAccessList.Add(new StoreForUsersXStore { StoreID = res.Data.StoreID, HasFullAccess = true, HasSourceAccess = true, HasDestinationAccess = true });

                        // Saves full, source and destination access to the new store for the
                        // current user.
                        new UsersManager().SaveUsersXStore(null, General.CurrentUserID, StoreAccessList);
                    }
                }

                
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }

        
        public void UpdateStoreIsCheckReturnDocByID(string ID)
        {
            try
            {

                parameters = new Dictionary<string, object>();

                // Only the ID is posted; no flag value is sent.
                API.Api.POST<string>("Store/UpdateStoreIsCheckReturnDocByID", ID);
            }
            catch (Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }

        public void DeleteStoreByID(string StoreID)
        {
            try
            {

                // Only the store ID is posted.
                API.Api.POST<string>("Store/DeleteStoreByID", StoreID);
            }
            catch (Exception ExceptionObj)
            {
                // When the message names both dbo.Period and dbo.DocTypeXStore, the second check
                // overwrites the first, so the document-type message is the one thrown.
                string ErrorMessage = "";
                if (ExceptionObj.Message.Contains("dbo.Period"))
                {
                    ErrorMessage = "ابتدا از منوی «دوره ها» دوره (ها) انبار را حذف کنید\n";
                }

                if (ExceptionObj.Message.Contains("dbo.DocTypeXStore"))
                {
                    ErrorMessage = "ابتدا از منوی «انواع اسناد انبار» اسناد متصل به انبار را حذف کنید\n";
                }
                if (ErrorMessage.Length > 0)
                {
                    throw new Exception(ErrorMessage);
                }
                // Failures naming neither table are rethrown unchanged.
                throw ExceptionObj;

            }
        }

        public void ChangeStateFEFOByID(int ID)
        {
            try
            {
                // Posts only the store ID; no target state is sent.
                API.Api.POST<string>("Store/ChangeStateFEFOByID", ID);
            }
            catch(Exception ExceptionObj)
            {
                throw ExceptionObj;
            }
        }
    }
}
