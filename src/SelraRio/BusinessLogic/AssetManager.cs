/*
 * Wraps the Asset server endpoints for locations, asset types, companies, cost centres, assets,
 * persons, config and Excel import. Nearly every method fills the shared parameters dictionary
 * with string values and sends it with Api.POST under "root". Reads return the answer as a
 * DataTable, and saves and deletes ignore it. The maximum codes come from typed Api.GET calls
 * instead. Every exception is rethrown to the caller, which shows it. ImportExcel alone builds a
 * typed table locally and checks it before anything reaches the server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using API;
using Newtonsoft.Json;
using SharedLibrary;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// The asset base tables (locations and their groups, asset types and type groups, asset
    /// companies, cost centres) and the user x location access, through the Asset endpoints.
    /// An ID of "-1" or "" on save means a new row.
    /// </summary>
    public class AssetManager
    {
        /// <summary>
        /// Replaced with a new dictionary at the start of each call, so no parameter carries over
        /// from one call to the next.
        /// </summary>
        Dictionary<string, object> parameters;

        #region Location
        public DataTable GetLocationTree()
        {
            try
            {
                // Sends an empty dictionary because the whole tree is returned.
                return Api.POST("Asset/GetLocationTree", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The locations the user has access to.
        /// </summary>
        public DataTable GetLocation(string UserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID);
                // Gets the locations linked to this user through the user x location rows.
                return Api.POST("Asset/GetLocationXUserByUserID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetLocationByGroupID(string GroupLocationID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GroupLocationID", GroupLocationID);
                return Api.POST("Asset/GetLocationByGroupID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ParentID is the group of a listed location or the parent node of a tree location.
        /// </summary>
        public void SaveLocation(string ID, string Name, string Code, string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("Code", Code);
                // The same ParentID field carries either a group ID or a parent location ID,
                // depending on the caller.
                parameters.Add("ParentID", ParentID);
                Api.POST("Asset/SaveLocation", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Accepts any object and sends its ToString(), for example a grid cell value.
        /// </summary>
        public void DeleteLocationByID(object ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                Api.POST("Asset/DeleteLocationByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the location with every location under it.
        /// </summary>
        public void DeleteLocationHasChildrenByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                // Unlike DeleteLocationByID, this removes the whole branch under the location.
                Api.POST("Asset/DeleteLocationHasChildrenByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void BulkInsertUserXlocation(List<UXL> LstLocationXUser)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The list is put in the dictionary as objects, not strings, so Api.POST
                // serialises it as it stands.
                parameters.Add("LocationXUser", LstLocationXUser);
                Api.POST("Asset/BulkInsertUserXlocation", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every location link of the user. A caller that needs to replace them calls this
        /// before BulkInsertUserXlocation.
        /// </summary>
        public void DeleteLocationXUserByUserID(string UserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID);
                Api.POST("Asset/DeleteLocationXUserByUserID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GroupLocation
        public DataTable GetGroupLocation()
        {
            try
            {
                return Api.POST("Asset/GetGroupLocation", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveGroupLocation(string ID, string Name, string Code)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("Code", Code);
                Api.POST("Asset/SaveGroupLocation", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteGroupLocationByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("Asset/DeleteGroupLocationByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region AssetType / AssetTypeGroup
        public DataTable GetAssetTypeGroup()
        {
            try
            {
                return Api.POST("Asset/GetAssetTypeGroup", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveAssetTypeGroup(int? ID, string Name, string Code)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // A null ID is sent as a null value rather than a string.
                parameters.Add("ID", ID?.ToString());
                parameters.Add("Name", Name);
                parameters.Add("Code", Code);
                Api.POST("Asset/SaveAssetTypeGroup", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteAssetTypeGroupByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("Asset/DeleteAssetTypeGroupByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAssetTypeByAssetTypeGroupID(int AssetTypeGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("AssetTypeGroupID", AssetTypeGroupID.ToString());
                return Api.POST("Asset/GetAssetTypeByAssetTypeGroupID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveAssetType(string ID, string Name, string Code, string AssetTypeGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("Code", Code);
                parameters.Add("AssetTypeGroupID", AssetTypeGroupID);
                Api.POST("Asset/SaveAssetType", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteAssetTypeByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("Asset/DeleteAssetTypeByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The largest numeric code of the asset type groups (IsGroup) or of the asset types; null
        /// when there is none.
        /// </summary>
        public long? GetMaxAssetTypeCode(bool IsGroup)
        {
            try
            {
                // Data?.Code yields null when the answer carries no Data. Callers get null rather
                // than an exception when no code exists yet.
                return IsGroup
                    ? Api.GET<SharedLibrary.Asset.AssetTypeGroup.MaxCodeViewModel>("Asset/GetMaxAssetTypeGroupCode").Data?.Code
                    : Api.GET<SharedLibrary.Asset.AssetType.MaxCodeViewModel>("Asset/GetMaxAssetTypeCode").Data?.Code;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region AssetCompany
        public DataTable GetAssetCompany()
        {
            try
            {
                return Api.POST("Asset/GetAssetCompany", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveAssetCompany(string ID, string Name, string Code, string Address, string Tel)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("Code", Code);
                parameters.Add("Address", Address);
                parameters.Add("Tel", Tel);
                Api.POST("Asset/SaveAssetCompany", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteAssetCompanyByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("Asset/DeleteAssetCompanyByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region CostCenter
        public DataTable GetCostCenter()
        {
            try
            {
                return Api.POST("Asset/GetCostCenter", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveCostCenter(string ID, string Name, string Code)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("Code", Code);
                Api.POST("Asset/SaveCostCenter", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteCostCenterByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("Asset/DeleteCostCenterByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Asset / AssetMng
        public DataTable GetAssetType()
        {
            try
            {
                return Api.POST("Asset/GetAssetType", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAsset()
        {
            try
            {
                return Api.POST("Asset/GetAsset", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the asset and returns its ID (the new one on an insert).
        /// </summary>
        public int SaveAsset(SharedLibrary.Asset.Asset.SaveModel model)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", model.ID?.ToString());
                parameters.Add("Pelak", model.Pelak);
                // Optional fields are sent as null when they are null. AssetTypeID is always sent.
                parameters.Add("AssetTypeID", model.AssetTypeID.ToString());
                parameters.Add("AssetDesc", model.AssetDesc);
                parameters.Add("OperationDate", model.OperationDate);
                parameters.Add("Serial", model.Serial);
                parameters.Add("CompanyID", model.CompanyID?.ToString());
                parameters.Add("Price", model.Price?.ToString());
                DataTable dt = Api.POST("Asset/SaveAsset", parameters, "root");
                // The ID comes from the first answer row when there is one. Otherwise the model's
                // ID is returned, or 0 for an insert. For example, an update of asset 12 with an
                // empty answer returns 12, and an insert with no rows returned gives 0.
                return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["ID"].ToInt32() : model.ID ?? 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteAssetByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("Asset/DeleteAssetByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The asset's place: its location, person, cost centre and status.
        /// </summary>
        public DataTable GetAssetMngByAssetID(int AssetID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("AssetID", AssetID.ToString());
                return Api.POST("Asset/GetAssetMngByAssetID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Moves the asset to a location, a person and a cost centre; an empty Guid makes its first row.
        /// </summary>
        public void SaveAssetMng(SharedLibrary.Asset.AssetMng.SaveModel model, int AssetID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // Each Guid or number is sent as its string form. An empty Guid reaches the server
                // as all zeros.
                parameters.Add("ID", model.ID.ToString());
                parameters.Add("AssetID", AssetID.ToString());
                parameters.Add("PersonID", model.PersonID.ToString());
                parameters.Add("LocationID", model.LocationID.ToString());
                parameters.Add("CostCenterID", model.CostCenterID.ToString());
                parameters.Add("AssetStatusID", model.AssetStatusID.ToString());
                // The acting user is always the logged-in user, not a value from the model.
                parameters.Add("UserID", General.CurrentUserID.ToString());
                Api.POST("Asset/SaveAssetMng", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Person
        public DataTable GetPerson()
        {
            try
            {
                return Api.POST("Asset/GetPerson", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SavePerson(SharedLibrary.Asset.Person.SaveModel model)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", model.ID?.ToString());
                parameters.Add("Code", model.Code);
                parameters.Add("FName", model.FName);
                parameters.Add("LName", model.LName);
                // The cost centre IDs are sent as one comma-joined string: {3, 7} becomes "3,7",
                // and a null array becomes "".
                parameters.Add("CostCenterIDs", string.Join(",", model.CostCenterIDs ?? new int[0]));
                // Password fields are added only when a new password is being set. Otherwise the
                // server receives no password keys at all.
                if (model.SetNewPassword)
                {
                    parameters.Add("Password", model.Password);
                    parameters.Add("OldPassword", model.OldPassword);
                }
                Api.POST("Asset/SavePerson", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePersonByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("Asset/DeletePersonByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Config
        public DataTable GetConfig()
        {
            try
            {
                return Api.POST("Asset/GetConfig", new Dictionary<string, object>(), "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveConfig(SharedLibrary.Asset.Config.ViewModel model)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The ID is always sent as text, even for a new row.
                parameters.Add("ID", model.ID.ToString());
                parameters.Add("Name", model.Name);
                parameters.Add("Value", model.Value);
                Api.POST("Asset/SaveConfig", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Reads the first sheet of the Excel file into Columns (matched by caption), so the
        /// columns' own rules (Unique, AllowDBNull) reject a bad sheet before anything is sent.
        /// FixedColumn "Name|Value" adds that value to every row. The rows go to TableName by
        /// KeyColumn; the server's answer (or the row count) is returned for the user.
        /// </summary>
        public string ImportExcel(string FilePath, string TableName, DataColumn[] Columns, string KeyColumn, string FixedColumn)
        {
            try
            {
                // Only the first sheet of the workbook is read.
                DataTable dtExcel = ExcelTools.ReadFirstSheet(FilePath);
                DataTable dtImport = new DataTable(TableName);
                // AddRange attaches these DataColumn objects to dtImport. Columns that already
                // belong to another table are rejected with an exception, so each call needs fresh
                // columns.
                dtImport.Columns.AddRange(Columns);
                // FixedColumn must hold a name and a value separated by '|'. For example,
                // "GroupID|4" adds a string column GroupID whose default of "4" fills every new
                // row.
                string[] fixedColumn = FixedColumn.IsNullOrEmpty() ? null : FixedColumn.Split('|');
                if (fixedColumn != null)
                    dtImport.Columns.Add(fixedColumn[0], typeof(string)).DefaultValue = fixedColumn[1];

                foreach (DataRow drExcel in dtExcel.Rows)
                {
                    DataRow dr = dtImport.NewRow();
                    foreach (DataColumn column in Columns)
                    {
                        // A column is matched to the sheet by its caption. The column name is used
                        // when the caption is empty.
                        string caption = column.Caption.IsNullOrEmpty() ? column.ColumnName : column.Caption;
                        // A column the sheet lacks is filled with DBNull, so an AllowDBNull=false
                        // column then stops the import.
                        object value = dtExcel.Columns.Contains(caption) ? drExcel[caption] : DBNull.Value;
                        // Values the empty check passes are stored as trimmed text. The rest
                        // become DBNull.
                        dr[column] = value.IsNullOrDBNullOrEmpty() ? DBNull.Value : (object)value.ToString().Trim();
                    }
                    // Rows.Add applies the columns' rules, so a duplicate in a Unique column or a
                    // missing required value throws here. The error goes to the caller and nothing
                    // is sent.
                    dtImport.Rows.Add(dr);
                }

                parameters = new Dictionary<string, object>();
                parameters.Add("TableName", TableName);
                parameters.Add("KeyColumn", KeyColumn);
                // The whole table goes to the server as one JSON string, with the table and key
                // column names alongside.
                parameters.Add("Data", JsonConvert.SerializeObject(dtImport));
                DataTable dt = Api.POST("Asset/ImportExcel", parameters, "root");
                // The first cell of the answer is shown when there is one. Otherwise the message
                // reports the local row count, for example 25 for a 25-row sheet.
                return dt != null && dt.Rows.Count > 0 && dt.Columns.Count > 0
                    ? dt.Rows[0][0].ToString()
                    : dtImport.Rows.Count + " ردیف ثبت شد";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
