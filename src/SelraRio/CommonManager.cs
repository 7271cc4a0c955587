/*
 * Static helpers for the WinForms client: a warning prompt shown only to developers, and extension
 * methods that pass JSON conversions to a new CommonAPI instance on each call.
 */
using API;
using API.OtherCompaniesAPI;
using Common;
using Model;
using SharedLibrary;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SelraRio
{
    public static class CommonManager
    {
        /// <summary>
        /// Shows the warning only when AppConfiguration.IsDeveloper is set, with No as the default
        /// button. It returns true only when that user picks No; for non-developers it returns
        /// false without showing anything.
        /// </summary>
        public static bool ConfirmToRunAPI()
        {
            string message = "درصورت تایید تغییراتی بر روی سیستم مشتری و دیتابیس آن توسط" +
                    "\nAPI صورت میگیرد" +
                    "\nآیا از انجام این کار اطمینان دارید؟" +
                    "\nاین عملیات غیر قابل بازگشت می باشد و سه شرکت را درگیر میکند" +
                    "\nانصراف= NO";

            return AppConfiguration.IsDeveloper ? rdsMessageBox.Show(message, "!!!!!!", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No : false;
        }

        /// <summary>
        /// Each helper creates a new CommonAPI and delegates to it, adding no caching or error
        /// handling of its own.
        /// </summary>
        public static Dictionary<TKey, TValue> ToDictionaryFromJson<TKey, TValue>(this string json) => new CommonAPI().ConvertJsonToDictionary<TKey, TValue>(json);
        public static string ToJsonFromDictionary<T>(this Dictionary<string, T> dic) => new CommonAPI().ConvertToJson(dic);




        /// <summary>
        /// object to json string
        /// </summary>
        public static string ToJsonFromObject(this object obj) => new CommonAPI().ConvertToJson(obj);


        public static dynamic ToDynamicModelFromJson(this string json) => new CommonAPI().ConvertJsonToDynamicModel(json);


        /// <summary>
        /// convert json to any type model
        /// </summary>
        public static T ConvertJsonToModel<T>(this string json) => new CommonAPI().ConvertJsonToModel<T>(json);
        public static T ConvertJsonTo<T>(this string json, string key) => new CommonAPI().ConvertJsonTo<T>(json, key);
        /// <summary>
        /// Returns the table named by TableName, which is null if the DataSet has no table by that
        /// name; only a null DataSet falls back to an empty DataTable.
        /// </summary>
        public static DataTable ConvertJsonToDataTable(this string json, string TableName)
        {
            var res = new CommonAPI().ConvertJsonToDataSet(json);
            if (res != null)
            {
                return res.Tables[TableName];
            }
            return new DataTable();
        }


    }
}
