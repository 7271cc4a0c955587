/*
 * Reads and writes the Pda menu and settings held on the server through the Api helper. Two reads
 * fetch them as DataTables from "pda/GetMenu" and "pda/GetSetting". Two writes post either an
 * updated menu list or the whole settings set. Each write first builds a new dictionary in the
 * shared parameters field, then posts it, passing "root" as every call here does. Exceptions from
 * the Api layer are caught and thrown again, so they still reach the caller. No call order is
 * needed, since each method stands alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using Common;
namespace SelraRio.BusinessLogic
{
    public class PdaManager
    {
        /// <summary>
        /// Request body for the latest save; it is replaced by a new dictionary at the start of
        /// each save method, so no entries carry over between calls.
        /// </summary>
        Dictionary<string, object> parameters;
        #region Select
        public DataTable GetMenu()
        {
            try
            {

                return Api.GET("pda/GetMenu", "root");
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSetting()
        {
            try
            {

                return Api.GET("pda/GetSetting", "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Save
        
        /// <summary>
        /// The whole menu list goes under the single key "Menu", so the request carries it as one
        /// value rather than one entry per item.
        /// </summary>
        public void UpdateMenu(List<object>menu)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Menu", menu);
                Api.POST("pda/UpdateMenu", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All eighteen settings, flags included, are passed as strings. Each one is sent under a
        /// key matching its parameter name. Every key goes out on each call, so a caller changing
        /// one setting still has to pass values for all the others.
        /// </summary>
        public void UpdateSetting(string PaletType,string PaletLen,string PaletGoodLen,string BarcodeLength,string SerialLen,string LabelingAndStored,string IsMultiUnit,string StoreExitPermission,string StoreReceiptPermission,string LabelingReceiptPermission, string AutoSwitchGoodCodeInLabeling, String WarehouseInOutLocation,string IsActiveDivideSerial,string StuffStoreExitPermission, string StuffStoreReciptPermission, string StuffExitPermissionCheckQty, string IsCheckExactNumberOfCharactersForBarcode, string IsActiveLoadFromDataStore)
        {
            try
            {
                // The keys below are distinct, so Dictionary.Add does not throw on a duplicate key
                // here.
                parameters = new Dictionary<string, object>();
                parameters.Add("PaletType", PaletType);
                parameters.Add("PaletLen", PaletLen);
                parameters.Add("PaletGoodLen", PaletGoodLen);
                parameters.Add("BarcodeLength", BarcodeLength);
                parameters.Add("SerialLen", SerialLen);
                parameters.Add("LabelingAndStored", LabelingAndStored);
                parameters.Add("IsMultiUnit", IsMultiUnit);
                parameters.Add("StoreExitPermission", StoreExitPermission);
                parameters.Add("StoreReceiptPermission", StoreReceiptPermission);
                parameters.Add("LabelingReceiptPermission", LabelingReceiptPermission);
                parameters.Add("AutoSwitchGoodCodeInLabeling", AutoSwitchGoodCodeInLabeling);
                parameters.Add("WarehouseInOutLocation", WarehouseInOutLocation);
                parameters.Add("IsActiveDivideSerial", IsActiveDivideSerial);
                parameters.Add("StuffStoreExitPermission", StuffStoreExitPermission);
                parameters.Add("StuffStoreReciptPermission", StuffStoreReciptPermission);
                parameters.Add("StuffExitPermissionCheckQty", StuffExitPermissionCheckQty);
                parameters.Add("IsCheckExactNumberOfCharactersForBarcode", IsCheckExactNumberOfCharactersForBarcode);
                parameters.Add("IsActiveLoadFromDataStore", IsActiveLoadFromDataStore);
                
                Api.POST("pda/UpdateSetting", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
