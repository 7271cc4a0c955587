/*
 * Wraps the server calls for stuff groups, stuff items, batches, warehouse locations and stuff
 * pictures. Most methods fill the shared `parameters` dictionary, POST it to a named endpoint
 * under "root", and return the DataTable, its first cell, or nothing. A static, lazily loaded list
 * caches every stuff/batch row, built by `GetListAllStuffAndStuffBatch` from the server table, and
 * `GetStuffGroupsNameUseInGoodCode` groups that cache. `GetStuffPropsInfoByStuffIDAndGroupID`
 * builds a SQL query from a group's property definitions and maps the single result row into
 * numbered property slots 1–10.
 */
using API;
using Model.Table.StuffAndStuffBatch;
using Model.Table.StuffWarehouse;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utility;
namespace SelraRio.BusinessLogic
{
    public class CrmTaskManager
    {
        /// <summary>
        /// Request payload for the current call; every request method replaces it with a new
        /// dictionary before posting, so it only ever holds the last call's values.
        /// </summary>
        private Dictionary<string, object> parameters;
        /// <summary>
        /// Backing store for the cached stuff/batch list; null means not loaded yet.
        /// </summary>
        private static List<StuffAndStuffBatchRow> _lstAllStuffAndStuffBatch;
        /// <summary>
        /// The first read loads the list from the server with IsRefresh true and no extra items.
        /// Later reads return the same list until the setter replaces it, and assigning null makes
        /// the next read reload it.
        /// </summary>
        public static List<StuffAndStuffBatchRow> lstAllStuffAndStuffBatch
        {
            get
            {
                if (_lstAllStuffAndStuffBatch != null)
                    return _lstAllStuffAndStuffBatch;
                // The loader is an instance method, so a temporary instance is created just to
                // call it.
                _lstAllStuffAndStuffBatch = new CrmTaskManager().GetListAllStuffAndStuffBatch(null,true);
                return _lstAllStuffAndStuffBatch;
            }
            set { _lstAllStuffAndStuffBatch = value; }
        }

        /// <summary>
        /// Grouping on both ID and name yields one entry per distinct pair. The same ID with two
        /// different names would give two entries. Reading `lstAllStuffAndStuffBatch` loads the
        /// cache if it is still empty.
        /// </summary>
        public static List<clsStuffGroup> GetStuffGroupsNameUseInGoodCode()
        {
            try
            {
                return lstAllStuffAndStuffBatch.GroupBy(g => new { g.StuffGroupID, g.StuffGroupName }).Select(s => new clsStuffGroup()
                {
                    StuffGroupID = s.Key.StuffGroupID,
                    StuffGroupName = s.Key.StuffGroupName
                }).ToList();
            }
            catch (Exception e)
            {

                // Rewraps the failure as a plain Exception with the same message and inner
                // exception, so callers see the Exception type rather than the original type.
                throw new Exception(e.Message, e.InnerException);
            }
        }

        public DataTable GetStuffGroups()
        {
            try
            {
                // GET with no parameters; the whole group list comes back in one table.
                DataTable dt = API.Api.GET("CRM/TaskGetStuffGroups", "root");
                // Retypes the listed ID columns as int so callers can compare them numerically.
                dt = dt.ToFormatedDataTable(new Dictionary<string, Type> { { "StuffGroupID", typeof(int) }, { "ParentID", typeof(int) },{ "GoodCodeTypesID", typeof(int)} });
                // With no rows returned, the seven expected columns are added so callers can still
                // refer to them by name.
                if (dt.Rows.Count == 0)
                    dt.Columns.AddRange(new DataColumn[] {
                new DataColumn ("StuffGroupID",typeof(int)),
                new DataColumn ("StuffGroupName"),
                new DataColumn ("StuffGroupCode"),
                new DataColumn ("ParentID",typeof(int)),
                new DataColumn ("GoodCodeTypesID",typeof(int)),
                new DataColumn ("TypeName"),
                 new DataColumn ("TypeNameEng")
                                                                                });
                return dt;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public DataTable GetStuffGroupByID(int StuffGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffGroupID", StuffGroupID);
                // Returns the server table unchanged, with no column retyping.
                return API.Api.POST("CRM/TaskGetStuffGroupByID", parameters, "root");
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// Every value travels as a string. The result is the first cell of the first row, and a
        /// response with no rows makes `Rows[0]` throw, which is then rethrown.
        /// </summary>
        public string InsertUpdateStuffGroup(string StuffGroupID, string StuffGroupName, string StuffGroupCode, string GoodCodeTypeID,string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffGroupID", StuffGroupID);
                parameters.Add("StuffGroupName", StuffGroupName);
                parameters.Add("StuffGroupCode", StuffGroupCode);
                parameters.Add("GoodCodeTypeID", GoodCodeTypeID);
                parameters.Add("ParentID", ParentID);
                return API.Api.POST("CRM/TaskInsertUpdateStuffGroup", parameters, "root").Rows[0][0].ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void DeleteStuffGroupByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The ID is sent as a string even though the method takes an int.
                parameters.Add("ID", ID.ToString());
                API.Api.POST("CRM/TaskDeleteStuffGroupByID", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same payload as `DeleteStuffGroupByID`, posted to a separate endpoint for groups that
        /// have children.
        /// </summary>
        public void DeleteStuffGroupHasChildrenByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                API.Api.POST("CRM/TaskDeleteStuffGroupHasChildrenByID", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public DataTable GetStuffByStuffGroupID(string StuffGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffGroupID", StuffGroupID);
                DataTable dt = API.Api.POST("CRM/TaskGetStuffByStuffGroupID", parameters, "root");
                // Only the ID column is retyped to int; the other columns keep the server's types.
                return dt.ToFormatedDataTable(new Dictionary<string, Type> { { "ID", typeof(int) } });
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Posts the current and the new group ID together in one request.
        /// </summary>
        public void ChangeStuffGroupByStuffGroupID(string StuffGroupID, string NewStuffGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffGroupID", StuffGroupID);
                parameters.Add("NewStuffGroupID", NewStuffGroupID);
                API.Api.POST("CRM/TaskChangeStuffGroupByStuffGroupID", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Takes fourteen inputs, and all but the picture and the property ID array are strings.
        /// The picture is sent as base64 text through `ToBase64String`, and the property ID array
        /// is sent as-is. The first cell of the response is returned as a string.
        /// </summary>
        public string InsertUpdateStuff(string StuffID, string StuffName, string StuffCode, string StuffGroupID, string GoodUnitID,string SecGoodUnitID, byte[] StuffPic, string MinNumber, string MaxNumber,string OrderPoint, string Comment, string Visible,string HasAutoBatch, string[] StuffPropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffID", StuffID);
                parameters.Add("StuffName", StuffName);
                parameters.Add("StuffCode", StuffCode);
                parameters.Add("StuffGroupID", StuffGroupID);
                parameters.Add("GoodUnitID", GoodUnitID);
                parameters.Add("SecGoodUnitID", SecGoodUnitID);
                parameters.Add("StuffPic", StuffPic.ToBase64String());
                parameters.Add("MinNumber", MinNumber);
                parameters.Add("MaxNumber", MaxNumber);
                parameters.Add("OrderPoint", OrderPoint);
                parameters.Add("Comment", Comment);
                parameters.Add("Visible", Visible);
                parameters.Add("HasAutoBatch", HasAutoBatch);
                parameters.Add("StuffPropID", StuffPropID);
                return API.Api.POST("CRM/TaskInsertUpdateStuff", parameters, "root").Rows[0][0].ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void DeleteStuffByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                API.Api.POST("CRM/TaskDeleteStuffByID", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Unlike the CRM task endpoints, this one lives under Public/Stable; the IsRefresh flag is
        /// passed to the server unchanged.
        /// </summary>
        public DataTable GetAllStuffAndStuffBatch(bool IsRefresh)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("IsRefresh", IsRefresh);
                return API.Api.POST("Public/Stable/GetAllStuffAndStuffBatch", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Visible is sent as a string, so the caller chooses its textual form.
        /// </summary>
        public DataTable GetAllStuffByVisible(string Visible)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Visible", Visible);
                return API.Api.POST("CRM/TaskGetAllStuffByVisible", parameters, "root");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Maps each server row to a `StuffAndStuffBatchRow`. ID, group, unit, Visible and
        /// HasAutoBatch go through `int.Parse` or `bool.Parse`, so a DBNull there becomes an empty
        /// string and throws. The secondary unit and batch columns map DBNull to null or "". For
        /// example, a stuff with no batch gets StuffBatchID null and empty batch strings.
        /// </summary>
        private List<StuffAndStuffBatchRow> GetListAllStuffAndStuffBatch(List<StuffAndStuffBatchRow> lstExtraItems,bool IsRefresh)
        {
            try
            {
                DataTable dt = this.GetAllStuffAndStuffBatch(IsRefresh);
                List<StuffAndStuffBatchRow> lstStuffAndStuffBatch = new List<StuffAndStuffBatchRow>();
                foreach (DataRow r in dt.Rows)
                {

                    lstStuffAndStuffBatch.Add(new StuffAndStuffBatchRow()
                    {
                        GoodCodeID = int.Parse(r["ID"].ToString()),
                        GoodCodeName = r["GoodCodeName"].ToString(),
                        GoodCode = r["GoodCode"].ToString(),
                        StuffGroupID = int.Parse(r["StuffGroupID"].ToString()),
                        StuffGroupName = r["StuffGroupName"].ToString(),
                        GoodCodeUnitID = int.Parse(r["GoodCodeUnitID"].ToString()),
                        GoodUnitName = r["GoodUnitName"].ToString(),
                        SecGoodCodeUnitID = r["SecGoodCodeUnitID"] == DBNull.Value ? (int?)null : int.Parse(r["SecGoodCodeUnitID"].ToString()),
                        SecGoodUnitName = r["SecGoodUnitName"] != DBNull.Value ? r["SecGoodUnitName"].ToString() : "",
                        SecGoodUnitFormula = r["SecGoodUnitFormula"] != DBNull.Value ? r["SecGoodUnitFormula"].ToString() : "",
                        Visible = bool.Parse(r["Visible"].ToString()),
                        HasAutoBatch = int.Parse(r["HasAutoBatch"].ToString()),
                        StuffBatchID = r["StuffBatchID"] == DBNull.Value ? (int?)null : r["StuffBatchID"].ToInt32(),
                        StuffBatchName = r["StuffBatchName"] != DBNull.Value ? r["StuffBatchName"].ToString() : "",
                        CompanyNameBatch = r["CompanyNameBatch"] != DBNull.Value ? r["CompanyNameBatch"].ToString() : "",
                        ProductionDateBatch = r["ProductionDateBatch"] != DBNull.Value ? r["ProductionDateBatch"].ToString() : "",
                        ExpireDateBatch = r["ExpireDateBatch"] != DBNull.Value ? r["ExpireDateBatch"].ToString() : "",
                        CommentBatch = r["CommentBatch"] != DBNull.Value ? r["CommentBatch"].ToString() : "",
                        VisibleBatch = r["VisibleBatch"] == DBNull.Value ? (bool?)null : bool.Parse(r["VisibleBatch"].ToString()),


                    });
                }
                // Extra items go after all server rows; the cached property passes null, so
                // nothing is appended there.
                if (lstExtraItems != null)
                    lstStuffAndStuffBatch.AddRange(lstExtraItems);
                return lstStuffAndStuffBatch;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// Returns null when the group has no properties or the query finds no row. Otherwise the
        /// result carries only GoodCodeID and the property values, plus their item IDs when
        /// IncludeColID is true.
        /// </summary>
        public StuffAndStuffBatchRow GetStuffPropsInfoByStuffIDAndGroupID(int StuffID, int StuffGroupID, bool IsPersianTitle, bool IsPersianValue = true, bool IncludeColID = false)
        {
            try
            {
                // Properties come from `StuffPropertiesManager`'s list, filtered to the group and
                // sorted by OrderNo, which sets the column order of the query.
                var prop = StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID).OrderBy(o => o.OrderNo).ToList();
                if (prop.Count == 0)
                    return null;
                string Join = "";
                string Select = "";
                string SelectID = "";
                foreach (StuffPropertyRow row in prop)
                {
                    // Each property joins StuffPropItems on the GoodCode column
                    // StuffPropID{WhichColInGC} under its own alias. A CheckValue property uses an
                    // INNER join, so a GoodCode with no matching item for it drops out and the
                    // method returns null.
                    Join += $"\n\t\t\t{(row.CheckValue ? "INNER" : "LEFT")} JOIN [raw].[StuffPropItems] AS PropItems_{row.NameEng} ON  PropItems_{row.NameEng}.ID = GoodCode.StuffPropID{row.WhichColInGC}";
                    // The alias ends in _{WhichColInGC}, which the mapping loop later parses. For
                    // example, title "Color" in slot 3 gives [Color_3], holding Name or NameEng
                    // depending on IsPersianValue.
                    Select += $" PropItems_{row.NameEng}.Name{(IsPersianValue ? "" : "Eng")} AS [{(IsPersianTitle ? row.Name : row.NameEng)}_{row.WhichColInGC}], ";
                    if (IncludeColID)
                        SelectID += $" PropItems_{row.NameEng}.ID AS [{(IsPersianTitle ? row.Name : row.NameEng)}ID], ";

                }
                // The trailing comma is trimmed from Select only when no ID list follows.
                // Otherwise it stays, so the value list and the ID list join into one column list
                // across the newline.
                if (SelectID == "" && Select.EndsWith(", "))
                    Select = Select.Substring(0, Select.Length - 2);
                if (SelectID.EndsWith(", "))
                    SelectID = SelectID.Substring(0, SelectID.Length - 2);
                // The stuff ID is placed directly into the WHERE clause, and a single GoodCode row
                // is expected.
                DataTable dt = TransactionManager.ExecuteQuery($"SELECT  {Select}\n{SelectID}\n FROM GoodCode {Join}\n Where  GoodCode.ID = {StuffID}", true);

                if (dt.Rows.Count < 1)
                    return null;
                var stuffProps = new StuffAndStuffBatchRow();
                stuffProps.GoodCodeID = StuffID;
                // Value columns precede the ID columns in the SELECT, so with IncludeColID only
                // the first half are visited. For example, 3 properties give 6 columns and i runs
                // from 0 to 2.
                for (int i = 0; i < (IncludeColID ? dt.Columns.Count /2 : dt.Columns.Count); i++)
                {

                    // Takes the text after the last underscore as the slot number. For example,
                    // "Color_3" gives 3, even when the title itself contains underscores.
                    var whichCol = dt.Columns[i].ColumnName.SplitAndGetLastOne(new char[] { '_' }).ToInt32();
                    // Removes the slot digits and their underscore, then appends "ID" to find the
                    // matching ID column. For example, "Color_3" loses 2 characters and becomes
                    // "ColorID".
                    var columnID = IncludeColID ? dt.Columns[i].ColumnName.Remove(dt.Columns[i].ColumnName.Length - whichCol.ToString().Length - 1) + "ID" : "";
                    // Only slots 1–10 exist on the row type; any other slot number is skipped
                    // silently.
                    switch (whichCol)
                    {
                        case 1:
                            // The item ID is filled only when IncludeColID added ID columns;
                            // otherwise the slot's ID stays null.
                            stuffProps.StuffPropID1 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue1 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 2:
                            stuffProps.StuffPropID2 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue2 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 3:
                            stuffProps.StuffPropID3 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue3 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 4:
                            stuffProps.StuffPropID4 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue4 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 5:
                            stuffProps.StuffPropID5 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue5 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 6:
                            stuffProps.StuffPropID6 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue6 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 7:
                            stuffProps.StuffPropID7 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue7 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 8:
                            stuffProps.StuffPropID8 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue8 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 9:
                            stuffProps.StuffPropID9 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue9 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 10:
                            stuffProps.StuffPropID10 = IncludeColID ? dt.Rows[0][columnID].ToIntNull() : null;
                            stuffProps.StuffPropValue10 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;

                    }
                }

                return stuffProps;
            }
            catch (Exception e)
            {

                // Rewraps with the same message and inner exception, as in
                // `GetStuffGroupsNameUseInGoodCode`.
                throw new Exception(e.Message, e.InnerException);
            }


        }

        /// <summary>
        /// Locations come from `LocationManager` for the current `General.ProductID` and the given
        /// store.
        /// </summary>
        public List<StuffWarehouseLocation> GetAllLocationNameByStoreID(int StoreID)
        {
            try
            {

                DataTable dt = new LocationManager().GetLocationByStoreID(General.ProductID.ToString(), StoreID.ToString());
                List<StuffWarehouseLocation> lstLoc = new List<StuffWarehouseLocation>();
                foreach (DataRow r in dt.Rows)
                {
                    lstLoc.Add(new StuffWarehouseLocation()
                    {
                        LocationID = r["LocationID"].ToGuid(),
                        LocationName = r["X"].ToString() + "." + r["Y"].ToString() + "." + r["Z"].ToString(),
                        CapacityLoc = r["CapacityLoc"].IsNullOrDBNullOrEmpty() ? (int?)null : r["CapacityLoc"].ToInt32(),
                    });

                }
                return lstLoc;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// All group IDs travel as one string, so the caller must format the list the way the
        /// endpoint expects.
        /// </summary>
        public void UpdateAllGoodCodeTypesChildsStuffGroupByIDs(string StuffGroupIDs, string GoodCodeTypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffGroupIDs", StuffGroupIDs);
                parameters.Add("GoodCodeTypesID", GoodCodeTypesID);
                API.Api.POST("CRM/TaskUpdateAllGoodCodeTypesChildsStuffGroupByIDs", parameters, "root");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message,e.InnerException);
            }
        }

        /// <summary>
        /// Returns null when no row comes back; otherwise it returns the raw first cell, which is
        /// DBNull when the stored picture is null.
        /// </summary>
        public object GetStuffPicByStuffID(string StuffID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffID", StuffID);
                DataTable dt = API.Api.POST("CRM/TaskGetStuffPicByStuffID", parameters, "root");
                if (dt.Rows.Count == 0)
                    return null;
                else
                    return dt.Rows[0][0];
            }
            catch (Exception e)
            {

                throw new Exception(e.Message,e.InnerException);
            }
        }
    }
    
}
