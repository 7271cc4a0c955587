/*
 * Manages Excel import settings through ImportExcelConfig API endpoints. It fetches all settings
 * or those of one config type, saves one field-to-column row, deletes one row by ID, and updates
 * the column names for a whole import type. Each call builds the shared parameters dictionary with
 * string values and posts it with "root". clsOrder is a separate holder of four string fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using Model.Table;

namespace SelraRio.BusinessLogic
{
    public class ImportExcelConfigManager
    {
        Dictionary<string, object> parameters;
        public DataTable GetImportExcelConfig()
        {
            try
            {
                return Api.GET("ImportExcelConfig/GetImportExcelConfig", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetImportExcelConfigByType(int ConfigTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ConfigTypeID", ConfigTypeID.ToString());
                return Api.POST("ImportExcelConfig/GetImportExcelConfigByType", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Each string argument is sent under a key of the same name, and TypeOfConfig is converted
        /// to text; values are not trimmed or checked here.
        /// </summary>
        public void UpdateImportExcelConfig(string GoodCode, string Qty, string DocNo, string DocDate, string CustomerCode, int TypeOfConfig, string Store, string StoreTo, string Comment, string TypesCode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCode", GoodCode);
                parameters.Add("Qty", Qty);
                parameters.Add("DocNo", DocNo);
                parameters.Add("DocDate", DocDate);
                parameters.Add("CustomerCode", CustomerCode);
                parameters.Add("TypeOfConfig", TypeOfConfig.ToString());
                parameters.Add("Store",Store);
                parameters.Add("StoreTo", StoreTo);
                parameters.Add("Comment", Comment);
                parameters.Add("TypesCode", TypesCode);
                Api.POST("ImportExcelConfig/UpdateImportExcelConfig", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertUpdateImportExcelConfig(ImportExcelConfigRow importExcelConfig)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The numeric ID and type ID are sent in their string forms, as in every
                // dictionary-based call in this class.
                parameters.Add("ID",importExcelConfig.ID.ToString());
                parameters.Add("FieldName",importExcelConfig.FieldName);
                // Only the Excel column name is trimmed, so spaces around it are not stored; a
                // null ExcelColName throws here before any request is sent.
                parameters.Add("ExcelColName", importExcelConfig.ExcelColName.Trim());
                parameters.Add("ImportExcelConfigTypeID",importExcelConfig.ImportExcelConfigTypeID.ToString());
                Api.POST("ImportExcelConfig/InsertUpdateImportExcelConfig", parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteImportExcelConfigByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                Api.POST("ImportExcelConfig/DeleteImportExcelConfigByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Plain holder of goods code, quantity, document number and customer code, all kept as
    /// strings.
    /// </summary>
    public class clsOrder
    {
        public string GoodCode { get; set; }
        public string Qty { get; set; }
        public string DocNo { get; set; }
        public string CustomerCode { get; set; }
    }
}
