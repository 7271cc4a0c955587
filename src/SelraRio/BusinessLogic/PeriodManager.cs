/*
 * Wraps the period endpoints of the server API and keeps one process-wide cached list of periods.
 * The static PeriodsAllList property fetches that list through GetAllPeriodCache whenever it is
 * empty. Each fetch also rebuilds General.ActivePeriod from the active entries and refreshes the
 * period label in the Main form's status bar. The lookup helpers search the cached list by store
 * and status ID, and GetNewPeriodForWarehouse clears it first so its search runs on freshly
 * fetched data. The other instance methods forward their arguments to Api.GET or Api.POST, return
 * the response's Data or Message, and rethrow any exception.
 */
using Common;
using SharedLibrary.Period;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using API;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using Model;
using Utility;
namespace SelraRio.BusinessLogic
{
    public class PeriodManager
    {
        /// <summary>
        /// Only GetActivePeriod uses this field, and it replaces it with a new dictionary on every
        /// call.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// Static, so every PeriodManager instance shares one cache; null means it has not been
        /// loaded yet.
        /// </summary>
        private static List<ViewModelForGetAllPeriodCache> _lstAllPeriods;

        public static List<ViewModelForGetAllPeriodCache> PeriodsAllList 
        {
            get
            {
                // The first read, or the first read after the cache was cleared, fetches with
                // IsRefresh true and rebuilds the active periods; later reads return the same list
                // without a request.
                if (_lstAllPeriods == null)
                {
                    _lstAllPeriods = new PeriodManager().GetAllPeriodCache(General.ProductID, General.CurrentUserID, true);
                    SetActivePeriod();
                    return _lstAllPeriods;
                }
                else
                {
                    return _lstAllPeriods;
                }
            }
            set
            {
                // Assigning null reloads at once rather than on the next read; assigning a list
                // stores it without touching General.ActivePeriod.
                _lstAllPeriods = value;
                if (_lstAllPeriods == null)
                {
                    _lstAllPeriods = new PeriodManager().GetAllPeriodCache(General.ProductID, General.CurrentUserID, true);
                    SetActivePeriod();
                }
            }
        }

        /// <summary>
        /// دوره های فعال بر اساس انبار 
        ///</summary>
        private static  void SetActivePeriod()
        {
            // A new dictionary is built on each load, so periods that are no longer active drop
            // out; Add keys by period ID and throws if two active entries share an ID.
            General.ActivePeriod=new Dictionary<int, ActivePeriodClass>();
            foreach (ViewModelForGetAllPeriodCache item in _lstAllPeriods.Where(w => w.IsActive))
            {
                if (item != null)
                {
                    General.ActivePeriod.Add(item.ID, new ActivePeriodClass() { Name = item.Name , IsLock=item.IsLock , 
                        PeriodStatusID=item.PeriodStatusID , StoreID=item.StoreID , PeriodStatusName=item.PeriodStatusName , 
                        StoreName=item.StoreName, IsStuffStore=item.IsStuffStore});
                }
            }

            // Updating the status bar is skipped when no form named Main is open, for example
            // before the main window is shown.
            if (Application.OpenForms["Main"] != null && General.ActivePeriod != null)
            {
                // With exactly one active period, the label shows "name|status". Zero or several
                // active periods take the else branch, so zero leaves an empty drop-down list.
                if (General.ActivePeriod.Count() == 1)
                {
                    ((RibbonStatusBar)Application.OpenForms["Main"].Controls["MainStatusStrip"]).ItemLinks.SingleOrDefault(sd => sd.Item.Name == "lblPeriodName").Caption =
                        General.ActivePeriod.Values.First().Name +"|"+ General.ActivePeriod.Values.First().PeriodStatusName;
                }
                else
                {
                    
                    ((RibbonStatusBar)Application.OpenForms["Main"].Controls["MainStatusStrip"]).ItemLinks.SingleOrDefault(sd => sd.Item.Name == "lblPeriodName").Caption =
                        "دوره ها";
                    // barItem and BarListStringCollectionCurrent are the same status-bar item and
                    // its Strings, so Clear empties the list that AddRange then refills.
                    DevExpress.XtraBars.BarListItem barItem = ((DevExpress.XtraBars.BarListItem)(((RibbonStatusBar)Application.OpenForms["Main"].Controls["MainStatusStrip"]).ItemLinks.SingleOrDefault(sd => sd.Item.Name == "lblPeriodName").Item));
                    barItem.Strings.Clear();
                    DevExpress.XtraBars.BarListStringCollection BarListStringCollectionCurrent = ((DevExpress.XtraBars.BarListItem)(((RibbonStatusBar)Application.OpenForms["Main"].Controls["MainStatusStrip"]).ItemLinks.SingleOrDefault(sd => sd.Item.Name == "lblPeriodName").Item)).Strings;
                    // All three sequences project the same Values in the same order, so Zip pairs
                    // items by position; store "A", period "P1" and status "S" give "A :P1 | S".
                    object[] objectArray = General.ActivePeriod.Values.Select(s => s.Name)
                                            .Zip(General.ActivePeriod.Values.Select(s => s.StoreName), (period, store) => store +" :"+period)
                                            .Zip(General.ActivePeriod.Values.Select(s => s.PeriodStatusName), (l1, PStatus) => l1 + " | " +PStatus).ToArray();

                    BarListStringCollectionCurrent.AddRange(objectArray);
                }
            }
        }
        
        public ViewModelForGetPeriodByID GetPeriodByID(int PeriodID)
        {
            try
            {
                // The ID is passed as a request parameter of a GET, and only the response's Data
                // is returned.
                var res = Api.GET<ViewModelForGetPeriodByID>("Period/GetPeriodByID", new Dictionary<string, object>() { { "ID", PeriodID } });
                return res.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public List<ViewModelForGetAllPeriodCache> GetAllPeriod(int ProductID)
        {
            try
            {
                var res = Api.POST<List<ViewModelForGetAllPeriodCache>>("Period/GetAllPeriod", new QueryModelForGetAllPeriod() { ProductID = ProductID });
                return res.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// StoreIDFilter defaults to 0 and is forwarded to the server unchanged.
        /// </summary>
        public List<ViewModelForGetAllPeriodCache> GetPeriodByProductID(int ProductID, int UserID,int StoreIDFilter = 0)
        {
            try
            {
                var res = Api.POST<List<ViewModelForGetAllPeriodCache>>("Period/GetPeriodByProductID", new QueryModelForGetPeriodByProductID() { ProductID = ProductID , UserID =UserID , StoreIDFilter= StoreIDFilter });
                return res.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public List<ViewModelForGetAllPeriodCache> GetAllPeriodCache(int ProductID, int UserID, bool IsRefresh)
        {
            try
            {
                var res = Api.POST<List<ViewModelForGetAllPeriodCache>>("Period/GetAllPeriodCache", new QueryModelForGetAllPeriodCache() { ProductID = ProductID , UserID=UserID , IsRefresh=IsRefresh });
                // Without braces the else belongs to the inner if: error code 100 yields an empty
                // list, and any other failure throws with the server's message.
                if (!res.IsSuccess)
                    if (res.Error.Code == (ErrorCode?)100)
                        return new List<ViewModelForGetAllPeriodCache>();
                    else
                        throw new System.Exception(res.Error.Message);
                return res.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public int SavePeriod(int? ID, int ProductID, string Name, string NameEng, string StartDate, bool IsLock,int UserID,int StoreID)
        {
            try
            {
                // An ID of -1 is sent as a null ID, and the caller gets back the ID held in the
                // saved period the server returns.
                var param = new SaveModel()
                {
                    ID=(ID==-1)?null:ID,
                    ProductID = ProductID,
                    Name = Name,
                    NameEng = NameEng,
                    StartDate = StartDate,
                    IsLock = IsLock,
                    UserID=UserID,
                    StoreID=StoreID
                };
                var res = Api.POST<ViewModelForGetAllPeriodCache>("Period/SavePeriod", param);
                return res.Data.ID;
            }
            catch(Exception exp)
            {
                throw exp;
            }
        }
        public void DeletePeriodByID(int ID)
        {
            try
            {
                // The response is discarded, so only exceptions raised by Api.POST reach the
                // caller.
                var res = Api.POST<string>("Period/DeletePeriodByID", ID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public void UpdatePeriodStatusID(int PeriodID, double PeriodStatusID)
        {
            try
            {
                // -1 is what GetStatusValidPeriodIDByStoreInAllPeriods and
                // GetCurrentAndFixWarehousePeriodByStoreID return when nothing matches, so that
                // case is rejected before any request is made.
                if (PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }
                var res = Api.POST<RdApiResultModel>("Period/UpdatePeriodStatusID", new UpdatePeriodStatusIDModel() { ID = PeriodID, PeriodStatusID = PeriodStatusID});
                // The cached active period gets the new status as soon as the POST returns,
                // whatever its result, so the client does not reload the period list.
                if(General.ActivePeriod.Any(w=>w.Key==PeriodID))
                    General.ActivePeriod[PeriodID].PeriodStatusID=PeriodStatusID;
            }
            catch(Exception exp)
            {
                throw exp;
            }
        }
        public string InsertActiveUserPeriod(int UserID)
        {
            try
            {
                // The server's Message text is returned to the caller as the result.
                var res = Api.POST<RdApiResultModel>("Period/InsertActiveUserPeriod", UserID);
                return res.Message;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public void UpdateAllUserPeriodByStoreID(int StoreID, int NewPeriodID)
        {
            try
            {
                // As with DeletePeriodByID, the response is ignored, and success is judged only by
                // the absence of an exception.
                var res = Api.POST<RdApiResultModel>("Period/UpdateAllUserPeriodByStoreID", new UpdateUserPeriodByStoreIDModel() { StoreID = StoreID, NewPeriodID = NewPeriodID });
            }
            catch (Exception exp)
            {
                throw exp;
            }            
        }
        
        public DataTable GetActivePeriod(int ProductID, string UserID)
        {
            try
            {
                // Both values are sent as strings, and the table is read from the "root" element
                // of the response.
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("UserID", UserID);
                return Api.POST("Public/OldPeriod/GetActivePeriod", parameters, "root");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public string GetLastPeriodNameEng()
        {
            try
            {
                // Returns the first cell of the first row; an empty result makes Rows[0] throw,
                // and that exception is rethrown.
                return Api.GET("OldPeriod/GetLastPeriodNameEng", "root").Rows[0][0].ToString();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public static int GetStatusValidPeriodIDByStoreInAllPeriods(int StoreID)
        {
            try
            {
                // Reading PeriodsAllList may trigger a load. The first period in list order for
                // the store with status ID 3 or lower wins: for a store whose periods have
                // statuses 4 and then 2, the status-2 period's ID is returned. With no match the
                // result is -1.
                return PeriodsAllList.FirstOrDefault(fd => fd.StoreID == StoreID && fd.PeriodStatusID<=3) != null ? PeriodsAllList.FirstOrDefault(fd => fd.StoreID == StoreID && fd.PeriodStatusID <= 3).ID : -1;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public int GetCurrentAndFixWarehousePeriodByStoreID(int StoreID)
        {
            try
            {
                // Status 3 and status 4 are equally acceptable, so the first of either in list
                // order is returned, with -1 when none matches.
                return PeriodsAllList.FirstOrDefault(fd => fd.StoreID == StoreID && (fd.PeriodStatusID==4 || fd.PeriodStatusID==3)) != null ? PeriodsAllList.FirstOrDefault(fd => fd.StoreID == StoreID && (fd.PeriodStatusID == 4 || fd.PeriodStatusID == 3)).ID : -1;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
                
        public int GetNewPeriodForWarehouse(int StoreID)
        {
            try
            {
                // The null assignment makes the setter reload the list at once, so the status-1
                // search below runs on server data rather than the old cache.
                PeriodsAllList = null;
                // Returns -10 when the store has no status-1 period, a value distinct from the -1
                // of the other lookups.
                return (from x in PeriodsAllList where x.StoreID == StoreID && x.PeriodStatusID == 1 select x).FirstOrDefault() != null ? (from x in PeriodsAllList where x.StoreID == StoreID && x.PeriodStatusID == 1 select x).FirstOrDefault().ID : -10;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public void SaveUserPeriodForActivePeriod(int StoreID, int? PeriodID, int UserID)
        {
            try
            {
                // PeriodID is nullable and is forwarded as given, null included.
                var res = Api.POST<RdApiResultModel>("Period/SaveUserPeriodForActivePeriod", new SaveUserPeriodForActivePeriodModel()
                {
                    StoreID=StoreID,
                    PeriodID=PeriodID,
                    UserID=UserID
                });
                if (!res.IsSuccess)
                {
                    // A failed response throws with the response message and the error message
                    // joined on separate lines.
                    throw new System.Exception(res.Message +"\n" + res.Error.Message);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
