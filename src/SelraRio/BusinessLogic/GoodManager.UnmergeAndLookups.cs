/*
 * Moves part of a merged parent good's property values back to a child good, and adds thin lookups
 * against the Good/ API routes. UnMergedChildSerial builds two UPDATE statements and runs checks
 * that can abort the split before anything is written. When asked, it also finds the child's
 * latest matching warehouse document. It then applies the updates, reassigns sub-serials, removes
 * that document line and writes the log inside one transaction, rolling back on any failure. The
 * lookup methods turn empty or failed API results into 0, an empty list, an empty table or null
 * instead of throwing.
 */
using Model;
using Model.Table;
using Model.Table.Good;
using Model.View;
using Common;
using SharedLibrary;
using SharedLibrary.Common;
using SharedLibrary.Enum;
using SharedLibrary.Good;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Collections;
using Extension = SharedLibrary.Extension;

namespace SelraRio.BusinessLogic
{
    public partial class GoodManager
    {

        /// <summary>
        /// drParent must supply ID, Eng_Serial and an Eng_ column for each listed property; childID
        /// must be an integer string, because it is parsed into the child query and the
        /// document-line removal.
        /// </summary>
        public void UnMergedChildSerial(DataRow drParent, string childID, List<PropXValue> lstPropXValue, string subSerialIDs, string LogMsg, bool IsActiveChildAutoHavAfterMerge)
        {
            try
            {
                WarehouseInOutManager warehouseInOutManager = new WarehouseInOutManager();
                PermissionManager permissionManager = new PermissionManager((PermissionFormType)(-100));

                (int DocID, string DocName) itemHav = new(-1, "");


                string queryParent = " Update  Good Set \n";
                string queryChild = " Update  Good Set \n";
                foreach (var item in lstPropXValue)
                {
                    // The parent keeps its current value minus the amount given to the child; for
                    // example, a parent Eng_ value of 10 with DevideValue 4 leaves the child at 4
                    // and the parent at 6.
                    Decimal value = drParent["Eng_" + item.propName].ToDecimal() - item.DevideValue.ToDecimal();
                    // Modes 1 and 2 store a type ID in the propName + "ID" column, chosen by
                    // ReturnTypesID4Divided for each amount; every other mode writes the number
                    // directly into the property column.
                    switch (item.propSelectionMode)
                    {
                        case 1:
                        case 2:
                            queryChild += " " + item.propName + "ID = " + ReturnTypesID4Divided(item, item.DevideValue.ToDecimal()) + ",";
                            queryParent += " " + item.propName + "ID = " + ReturnTypesID4Divided(item, value) + ",";
                            break;
                        default:
                            queryChild += " " + item.propName + " = " + item.DevideValue.ToDecimal() + " ,";
                            queryParent += " " + item.propName + " = " + value + " ,";
                            break;
                    }
                }

                // The child statement's trailing comma from the loop is followed by this extra
                // assignment, which clears the child's merge reference.
                queryChild += "\n GoodIDReferMerge= NULL \n ";
                queryChild += " Where ID = " + childID.ToInt32();
                // The parent has no extra assignment, so the final comma left by the loop is
                // removed here.
                queryParent = queryParent.Remove(queryParent.Length - 1, 1);
                queryParent += " Where ID = " + drParent["ID"];

                // A negative movement total for the parent serial stops the split before any
                // write.
                decimal sumDocActionBySerial = warehouseInOutManager.GetSumDocActionBySerial(drParent["Eng_Serial"].ToString());
                if (sumDocActionBySerial < 0)
                    throw new Exception("به دلیل موجود نبودن سریال مرجع امکان حذف وجود ندارد");




                var notDarftedPermissionSerials = permissionManager.GetNotDraftedPermissionSerialsBySerial(drParent["Eng_Serial"].ToString());

                // Any open permission on the parent serial also aborts; the message lists each
                // permission number with its date, one per line.
                if (notDarftedPermissionSerials.Rows.Count != 0)
                {
                    var permissionNos = string.Join("\n", notDarftedPermissionSerials.Rows.Cast<DataRow>().Select(s => s["PermissionNo"].ToString() + "(" + s["PermissionDate"].ToString() + ")"));
                    throw new Exception("سریال مرجع در مجوزهای باز زیر وجود دارد:\n" + permissionNos);
                }

                if (IsActiveChildAutoHavAfterMerge)
                {
                    var dtWarehouseInOutByGoodID = warehouseInOutManager.GetWarehouseInOutByGoodID(childID);
                    if (dtWarehouseInOutByGoodID.Rows.Count > 0)
                    {
                        // Keeps only the child's rows whose Subject6 is "-200", sorted by ID, so
                        // Last() below is the one with the highest ID.
                        var lastWarehouseInOut = dtWarehouseInOutByGoodID.Rows.Cast<DataRow>().Where(w => w["Subject6"].ToString() == "-200")
                            .OrderBy(o => o["ID"].ToInt32()).ToList();
                        if (lastWarehouseInOut.Count > 0)
                        {
                            itemHav = new(lastWarehouseInOut.Last()["ID"].ToInt32(), lastWarehouseInOut.Last()["DocNo"].ToString() + "(" + lastWarehouseInOut.Last()["DocDate"].ToString() + ")");
                        }
                    }
                }

                TransactionManager.BeginTransaction();
                TransactionManager.ExecuteQuery(queryChild.ToString(), false);
                TransactionManager.ExecuteQuery(queryParent.ToString(), false);
                // Sub-serials are reassigned only when a non-empty ID list was passed.
                if (subSerialIDs != "")
                {
                    var subSerialManager = new SubSerialManager();
                    subSerialManager.UpdateSubSerialGoodIDByIDs(childID, subSerialIDs);
                    subSerialManager.AfterSaveSubSerialGood(childID);
                }


                string strDocRemove = "";

                // DocID stays -1 unless a matching document was found above; when one was, the
                // child's line is removed from it and its number and date are appended to the log
                // text.
                if (itemHav.DocID != -1)
                {
                    warehouseInOutManager.DeleteWarehouseInOutLine(itemHav.DocID, childID.ToInt32());
                    strDocRemove = " RemoveFromDoc:" + itemHav.DocName;
                }

                InsertLogForms(FormType.Good, DocState.Delete, LogMsg + strDocRemove);
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back the two UPDATEs and any sub-serial or document changes made inside
                // the transaction.
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// تعداد کالاهای معادل کارتن متعلق به مشتری در روز جاری
        /// </summary>
        public int GetTodayFinalGoodCountByUserID(int UserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID.ToString());
                DataTable dt = API.Api.POST("Good/GetTodayFinalGoodCountByUserID", parameters, "root");
                // An empty result counts as 0 rather than failing on Rows[0].
                return dt.Rows.Count == 0 ? 0 : dt.Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// برای بدست آوردن کالاها و کدهای پالت بر اساس شرایط ورودی و شناسه های انبارها به عنوان خروجی
        /// </summary>
        public IList<GoodInfoRow> GetGoodByBarcodeAndPalletWithWarehouseFields(GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel QueryModel)
        {
            try
            {
                // PeriodID -1 means there is no active period, so the call is refused before any
                // request is sent.
                if (QueryModel.PeriodID == -1)
                {
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                }

                var result = API.Api.POST<RdApiResultData<GoodInfoRow>>("Good/GetGoodByBarcodeAndPalletWithWarehouseFields", QueryModel).Data;
                // A missing Data payload becomes an empty list, so callers never receive null.
                return result == null ? new List<GoodInfoRow>() : result.Root;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodByBarcodeAndPalletForAssemblyGoodGroup(GetGoodByBarcodeAndPalletForAssemblyGoodGroupQueryModel model)
        {
            try
            {
                var apiRetult = API.Api.POST<DataTable>("Good/GetGoodByBarcodeAndPalletForAssemblyGoodGroup", model);
                // An unsuccessful call yields an empty table instead of an exception.
                return apiRetult.IsSuccess ? apiRetult.Data : new DataTable();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable FindDivideParentAndChildSameWareHouse(int ChildID, int ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ChildID", ChildID.ToString());
                parameters.Add("ParentID", ParentID.ToString());
                return API.Api.POST("Good/FindDivideParentAndChildSameWareHouse", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int? GetGoodIDByBarcode(string Barcode)
        {
            try
            {
                var apiResult = API.Api.POST<SaveEntityResultModel>("Good/GetGoodIDByBarcode", Barcode);
                // Returns null when there is no result or the call failed; otherwise it returns
                // the ID from the result's Data.
                return apiResult == null || !apiResult.IsSuccess ? null : apiResult.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
