/*
 * Wraps the FixWarehouseInOutGeneral server endpoints for a warehouse count: fetching team IDs for
 * a period, adding or removing scanned quantities by barcode, finalizing, and paging a report.
 * Each method builds its request from its arguments plus the current user's ID and admin flag from
 * General. It then calls Api.GET or Api.POST. An unsuccessful result becomes an empty list, a zero
 * count or an empty page, except in FinalizeFixWarehouse, which turns it into an exception. The
 * class has no fields, so nothing is shared between calls on the client side.
 */
using API;
using FixWarehouseInOut;
using Model;
using SharedLibrary;
using SharedLibrary.Common;
using System;
using System.Collections.Generic;
using GoodInfoQueryModel = SharedLibrary.FixWarehouseInOut.GetGoodByBarcodeTypeForFixWarehouseInOut.QueryModel;
using Utility;

namespace Logic.BusinessLogic
{
    public class FixWarehouseInOutManager
    {
        /// <summary>
        /// Returns the team IDs the server sends back for the period, or an empty list, not null,
        /// when the call is not successful. When GetAllInPeriod is true, UserID is sent as null
        /// instead of the current user's ID.
        /// </summary>
        public List<int> GetFixWarehouseTeamByPeriodIDAndUserID(int PeriodID, bool GetAllInPeriod = false)
        {
            #region Prepare
            var parameters = new Dictionary<string, object>
            {
                {"PeriodID", PeriodID},
                {"UserID", GetAllInPeriod ? null : (object)General.CurrentUserID},
                {"IsRefresh", true }
            };
            #endregion
            try
            {
                var result = Api.GET<List<int>>("FixWarehouseInOutGeneral/GetFixWarehouseTeamByPeriodIDAndUserID", parameters);
                return result.IsSuccess ? result.Data : new List<int>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the barcode, its type, the period and UseIsExist from the query model, together
        /// with the entered quantities and the current user's ID and admin flag. Returns the
        /// server's Count, or 0 when the call is not successful.
        /// </summary>
        public int CheckAndInsert(GoodInfoQueryModel queryGoodInfo, List<UserEnterQtyModel> listUserEnterQty, int warehouseInOutID)
        {
            #region Prepare
            string url = "FixWarehouseInOutGeneral/CheckAndInsert";
            var model = new CheckAndInsertSaveModel
            {
                Barcode = queryGoodInfo.Barcode,
                BarcodeType = queryGoodInfo.BarcodeType,
                ListUserEnterQty = listUserEnterQty,
                WarehouseInOutID = warehouseInOutID,
                PeriodID = queryGoodInfo.PeriodID,
                UserID = General.CurrentUserID,
                UseIsExist = queryGoodInfo.UseIsExist,
                IsAdmin = General.CurrentUserIsAdmin
            };
            #endregion
            try
            {
                var result = Api.POST<CountEntityResultModel>(url, model);
                return result.IsSuccess ? result.Data.Count : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the same request shape as CheckAndInsert, but without quantities or UseIsExist. A
        /// return of 0 can mean either a failed call or a zero count from the server, since both
        /// paths give 0.
        /// </summary>
        public int CheckAndDelete(GoodInfoQueryModel queryGoodInfo, int warehouseInOutID)
        {
            #region Prepare
            string url = "FixWarehouseInOutGeneral/CheckAndDelete";
            var model = new CheckAndDeleteModel
            {
                Barcode = queryGoodInfo.Barcode,
                BarcodeType = queryGoodInfo.BarcodeType,
                WarehouseInOutID = warehouseInOutID,
                PeriodID = queryGoodInfo.PeriodID,
                UserID = General.CurrentUserID,
                IsAdmin = General.CurrentUserIsAdmin
            };
            #endregion
            try
            {
                var result = Api.POST<CountEntityResultModel>(url, model);
                return result.IsSuccess ? result.Data.Count : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns nothing, so callers learn of failure only through an exception, either from
        /// Api.POST or from the IsSuccess check below. The catch rethrows both.
        /// </summary>
        public void FinalizeFixWarehouse(FinalizeFixWarehouseSaveModel saveModel)
        {
            #region Prepare
            string url = "FixWarehouseInOutGeneral/FinalizeFixWarehouse";
            #endregion
            try
            {
                // A server-side failure that does not throw is surfaced as an exception here.
                var result = Api.POST<string>(url, saveModel);
                if (!result.IsSuccess)
                    throw new InvalidOperationException("FinalizeFixWarehouse was not successful.");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of report rows and the server's total count cast to uint, as a named
        /// tuple. A failed call or null Data gives an empty list and a count of 0.
        /// </summary>
        public (IList<FixWarehouseReportViewModel> Items, uint TotalCount) PreparationDataForReport(FixWarehouseReportQueryModel queryModel)
        {
            #region Prepare
            string url = "FixWarehouseInOutGeneral/PreparationDataForReport";
            #endregion
            try
            {
                var result = Api.POST<PagedResultDto<FixWarehouseReportViewModel>>(url, queryModel);
                return result.IsSuccess && result.Data != null
                    ? (result.Data.Items, (uint)result.Data.TotalCount)
                    : (new List<FixWarehouseReportViewModel>(), 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
