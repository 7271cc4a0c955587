/*
 * Binds reference data to the program's combo boxes and lookup editors, lists label template files
 * from folders under the working directory, parses a comma-separated auto-document setting string,
 * and decides whether saved lines may be deleted or fixed pallets cleared. Each fill method
 * queries a manager, sets the value and display members, and attaches the result as the data
 * source. The DevExpress variants then call ForceInitialize and PopulateColumns, so the columns
 * exist before all but one or a few are hidden and given fixed captions. The manager fields are
 * created with each instance and shared by the methods that use them. The fill methods mostly
 * report exceptions through HandleException.GetError and return normally, while the label, parsing
 * and checking methods rethrow to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Janus.Windows.GridEX;
using SharedLibrary;
using SharedLibrary.Enum;
using SelraRio.BusinessLogic;
using Model.Table.FromTo;
using Model.Table.Store;
using Model.Table.StateCountyCityAndCity;
using SharedLibrary.FromTo;
using SharedLibrary.Good;
using SharedLibrary.WarehouseInOutLine;
using SharedLibrary.WarehouseInOut;
using SharedLibrary.Period;
using System.Linq;
using SharedLibrary.Store;
using SharedLibrary.Pallet;
using Model.Table.WarehouseInOut;
using WarehouseInOutLineViewModel = SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// Apart from the manager objects held in fields, instances keep no state between calls, so one
    /// instance can fill several controls in turn; calling a fill method again on the same control
    /// normally rebinds it with the new result.
    /// </summary>
    public class WarehouseInOutClass
    {

        /// <summary>
        /// Fills a standard combo box with the document types of a group. When IncludeMov is set,
        /// the movement types are appended as extra rows of the same table.
        /// </summary>
        public void FillcmbDocType(ComboBox cmb, byte DocGroup, bool IncludeMov)
        {

            try
            {
                // The new DataTable is discarded at once. The table returned by GetDocType is the
                // one that is extended and bound, so the movement rows go into the manager's own
                // table and are listed after the regular document types.
                DataTable dt = new DataTable();


                // Both the product ID and the group are sent as text. Example: group 2 is sent as
                // "2".
                dt = objDocTypeManager.GetDocType(General.ProductID.ToString(), DocGroup.ToString());
                if (IncludeMov)
                {
                    // Movement types are queried with the same product and group text as the
                    // regular types.
                    var dta = objDocTypeManager.GetMovDocType(General.ProductID.ToString(), DocGroup.ToString());
                    foreach (DataRow item in dta.Rows)
                    {
                        DataRow dr = dt.NewRow();
                        // The appended rows must match the column names of the GetDocType table.
                        // Columns not set here stay DBNull.
                        dr["ID"] = item["ID"].ToInt32();
                        dr["Name"] = item["Name"].ToString();
                        dr["Code"] = item["Code"].ToInt32();
                        dt.Rows.Add(dr);
                    }
                }
                // The value and display members are set before the data source, so the combo binds
                // with ID as the value and Name as the text. Example: a row with ID 12 shows its
                // Name and gives SelectedValue 12.
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = dt;


            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, so a failed query leaves the combo bound to
                // whatever it had before the call.
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Fills a lookup with document types, optionally filtered by action code. Beginner and
        /// finisher types are left out unless IncludeBeginerFinisher is true.
        /// </summary>
        public void FillcmbDocType(DevExpress.XtraEditors.LookUpEdit cmb, byte DocGroup, bool IncludeMov, bool IncludeBeginerFinisher = false, int? DocAction = null)
        {

            try
            {
                DataTable dt = new DataTable();
                // Up to the binding, this matches the ComboBox overload, except that the appended
                // movement rows also set the two flags that the filter below reads.
                dt = objDocTypeManager.GetDocType(General.ProductID.ToString(), DocGroup.ToString());
                if (IncludeMov)
                {
                    var dta = objDocTypeManager.GetMovDocType(General.ProductID.ToString(), DocGroup.ToString());
                    foreach (DataRow item in dta.Rows)
                    {
                        DataRow dr = dt.NewRow();
                        dr["ID"] = item["ID"].ToInt32();
                        dr["Name"] = item["Name"].ToString();
                        dr["Code"] = item["Code"].ToInt32();
                        // Movement rows are marked as neither beginner nor finisher, so the
                        // default filter below keeps them. A DBNull here would make "=0" false and
                        // drop them.
                        dr["IsBeginer"] = false;
                        dr["IsFinisher"] = false;
                        dt.Rows.Add(dr);
                    }
                }
                // The members are set before any data source is attached, so they also apply to
                // the data the lookup already had when the binding step below is skipped.
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Name";

                // DocTypeData starts empty. When GetDocType returns no rows it stays empty, the
                // binding step is skipped and only the column setup runs.
                DataTable DocTypeData = new DataTable();

                if (dt.Rows.Count > 0)
                {
                    // Example: DocAction 2 runs the filter "ActionCode = 2" and copies the
                    // matching rows into a new table.
                    if (DocAction.HasValue)
                    {
                        // CopyToDataTable throws when no row matches the action code. The
                        // exception is caught and reported, and the data source is left unset.
                        DocTypeData = dt.Select($"ActionCode = {DocAction}").CopyToDataTable();
                    }
                    else
                    {
                        // With no action code, the table from GetDocType is used as it is,
                        // including any appended movement rows.
                        DocTypeData = dt;
                    }
                }

                // When the table is empty, DataSource is not assigned, and the lookup keeps
                // whatever data it had before.
                if (DocTypeData.Rows.Count > 0)
                {
                    // CopyToDataTable also throws if every type is a beginner or a finisher and
                    // the filter removes them all.
                    cmb.Properties.DataSource = IncludeBeginerFinisher ? DocTypeData : DocTypeData.Select("IsBeginer=0 and IsFinisher=0").CopyToDataTable();
                }

                // Initialization is forced first, so that PopulateColumns builds the column list
                // from the data source now attached rather than from an earlier state.
                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                // Columns are generated from the bound data. All but Name are hidden, and the Name
                // caption is set directly.
                if (cmb.Properties.Columns.Count > 0)
                {
                    // Every generated column other than Name is hidden. ID, Code and the flags
                    // stay in the data for the value member and the filters, but they are not
                    // shown in the drop-down.
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "Name")
                        {
                            item.Visible = false;
                        }
                    }
                    // The caption is a fixed text set by the column's name, so this indexer
                    // depends on the bound document-type data having a Name column.
                    cmb.Properties.Columns["Name"].Caption = "انتخاب";
                }

            }
            catch (Exception ex)
            {
                // Any failure, including the CopyToDataTable cases noted above, is reported here,
                // and the setup steps after the failing one do not run.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Queries the document types for one action and group and passes null as the pricing type.
        /// The table is bound only when it has rows, and an empty result sets DataSource to null so
        /// the combo shows nothing.
        /// </summary>
        public void FillcmbDocTypeByDocAction(ComboBox cmb, int DocAction, byte DocGroup)
        {

            try
            {
                DataTable dt = new DataTable();
                // DocGroup is a byte and is sent as text, while DocAction goes through as an int.
                dt = objDocTypeManager.GetDocTypeByDocAction(General.ProductID.ToString(), DocAction, DocGroup.ToString(), null);
                if (dt.Rows.Count > 0)
                {
                    cmb.ValueMember = "ID";
                    cmb.DisplayMember = "Name";
                    cmb.DataSource = dt;
                }
                else
                {
                    // Clearing the source also clears the value and display lists, so no stale
                    // document type stays selectable.
                    cmb.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Merges the document types of each pricing type into one table. An empty or null array
        /// raises an error, which the catch below reports.
        /// </summary>
        public void FillcmbDocTypeByDocAction(ComboBox cmb, int DocAction, int DocGroup, DocTypePricingType[] PricingType)
        {

            try
            {
                // The check runs before any query, so a missing pricing list reaches GetError
                // through the thrown exception and the combo is left as it was.
                if (PricingType == null || PricingType.Length == 0)
                {
                    throw new Exception("نوع قیمت گذاری ارسال نشده است");
                }
                
                // The first pricing type seeds the table, with the enum cast to int and sent as
                // text. Example: two types with values 1 and 3 send "1" here and "3" in the merge
                // loop.
                DataTable dt = objDocTypeManager.GetDocTypeByDocAction(
                    General.ProductID.ToString(), DocAction, DocGroup.ToString(), ((int)PricingType[0]).ToString());

                // With a single pricing type the loop is skipped, and the first query is the whole
                // result.
                if (PricingType.Length > 1)
                {
                    foreach (DocTypePricingType type in PricingType.Skip(1))
                    {
                        // Merge adds rows from the later pricing types; when the table has a
                        // primary key, rows with the same key are combined instead of duplicated.
                        dt.Merge( objDocTypeManager.GetDocTypeByDocAction(
                            General.ProductID.ToString(), DocAction, DocGroup.ToString(), ((int)type).ToString()));
                    }
                }
                 
                if (dt.Rows.Count > 0)
                {
                    // The merged table is bound only when at least one pricing type returned rows.
                    cmb.ValueMember = "ID";
                    cmb.DisplayMember = "Name";
                    cmb.DataSource = dt;
                }
                else
                {
                    // An empty result clears the data source, so no old list is left showing.
                    cmb.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Unlike the overload that filters with Select, this one marks the non-matching rows as
        /// deleted in the table returned by GetDocType and then binds that same table. Movement
        /// types are never added here.
        /// </summary>
        public void FillcmbDocTypeByAction(ComboBox cmb, int Action, byte DocGroup)
        {
            try
            {
                DataTable dt = new DataTable();

                dt = objDocTypeManager.GetDocType(General.ProductID.ToString(), DocGroup.ToString());


                // The loop runs backward so row indexes stay valid. Deleted rows only become
                // hidden; they are not removed until AcceptChanges.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // The action code is compared as text, so it must format the same way as
                    // Action.ToString().
                    if (dt.Rows[i]["ActionCode"].ToString() != Action.ToString())
                    {
                        // Example: with Action 2, rows whose ActionCode text is "2" stay. A row
                        // with "5" is deleted, and so is a row with DBNull, because DBNull turns
                        // into an empty string.
                        dt.Rows[i].Delete();
                    }
                }
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                // The table's default view leaves out rows in the Deleted state, so the combo
                // lists only the matching types even though the deleted rows are still in the
                // table.
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Document types are looked up by StoreID, FromToID and Action, each sent as text. An
        /// empty table is bound as an empty list rather than clearing the data source.
        /// </summary>
        public void FillcmbDocTypeByStoreIDAndFromToID(ComboBox cmb, int StoreID, int FromToID, int Action)
        {

            try
            {

                DataTable dt = objDocTypeManager.GetDocTypeByStoreIDAndFromToID(StoreID.ToString(), FromToID.ToString(), Action.ToString());

                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Runs the same query as the ComboBox overload and binds the result to a LookUpEdit. No
        /// column setup is done, so the drop-down columns are not hidden or renamed here.
        /// </summary>
        public void FillcmbDocTypeByStoreIDAndFromToID(DevExpress.XtraEditors.LookUpEdit cmb, int StoreID, int FromToID, int Action)
        {

            try
            {

                DataTable dt = objDocTypeManager.GetDocTypeByStoreIDAndFromToID(StoreID.ToString(), FromToID.ToString(), Action.ToString());

                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// The list from GetUsers replaces the empty list right away. Users are shown by FullName
        /// and selected by ID.
        /// </summary>
        public void FillcmbUser(ComboBox cmb)
        {
            try
            {
                List<SharedLibrary.User.ViewModel> dt = new List<SharedLibrary.User.ViewModel>();
                dt = new UsersManager().GetUsers(General.ProductID);
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "FullName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the same user list, then hides every generated column except FullName and gives
        /// that column a fixed caption.
        /// </summary>
        public void FillcmbUserDevexpress(rdsComboBox cmb)
        {
            try
            {
                List<SharedLibrary.User.ViewModel> dt = new List<SharedLibrary.User.ViewModel>();
                dt = new UsersManager().GetUsers(General.ProductID);
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "FullName";
                cmb.Properties.DataSource = dt;

                // The columns are rebuilt from the user view model, so every public field of that
                // model becomes a column before the hiding loop runs.
                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "FullName")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["FullName"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// The driver list is attached after the members are set. Only the Driver column stays
        /// visible, and it has its own caption.
        /// </summary>
        public void FillcmbDriverDevexpress(rdsComboBox cmb)
        {
            try
            {
                var driverManager = new DriverManager();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Driver";
                cmb.Properties.DataSource = driverManager.GetDriversList();

                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "Driver")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["Driver"].Caption = "انتخاب راننده";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Runs the same GetUsers query as FillcmbUser and binds it the same way, with FullName as
        /// text and ID as value.
        /// </summary>
        public void FillcmbControlerUser(ComboBox cmb)
        {
            try
            {
                List<SharedLibrary.User.ViewModel> dt = new List<SharedLibrary.User.ViewModel>();
                dt = new UsersManager().GetUsers(General.ProductID);
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "FullName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Areas use AreaID as the value and AreaName as the text, and the table comes from a new
        /// FromToAreaManager on each call.
        /// </summary>
        public void FillcmbFromToArea(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new FromToAreaManager().GetFromToArea();
                cmb.ValueMember = "AreaID";
                cmb.DisplayMember = "AreaName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        public void FillcmbFromToAreaDEVEXPRESS(rdsComboBox cmb)
        {
            try
            {
                DataTable dtResult = new DataTable();

                DataTable dt = new DataTable();
                dt = new FromToAreaManager().GetFromToArea();
                Dictionary<string, Type> dicResult = new Dictionary<string, Type>();
                dicResult.Add("AreaID", typeof(int));
                // The dictionary gives AreaID the type int for ToFormatedDataTable. The table that
                // method returns, not the raw query result, is the one bound below.
                dtResult = dt.ToFormatedDataTable(dicResult);

                cmb.Properties.ValueMember = "AreaID";
                cmb.Properties.DisplayMember = "AreaName";
                cmb.Properties.DataSource = dtResult;


                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "AreaName")
                        {
                            item.Visible = false;
                        }
                    }
                    // Only AreaName stays visible, and it gets the fixed caption.
                    cmb.Properties.Columns["AreaName"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Fills areas for a comma-separated list of store IDs and returns the unfiltered list, so
        /// callers can pass it back as AllFromToAreaList and avoid another query.
        /// </summary>
        public List<StoreXFromToAreaManager.clsStoreXFromToArea> FillcmbFromToAreaByStoreID(ComboBox cmb, string StoreIDs, List<StoreXFromToAreaManager.clsStoreXFromToArea> AllFromToAreaList = null)
        {
            // If an exception is caught, list is still returned. It is empty when the failure came
            // before it was assigned, and it holds the chosen areas when the failure came during
            // binding.
            var list = new List<StoreXFromToAreaManager.clsStoreXFromToArea>();
            try
            {
                if (AllFromToAreaList == null)
                {
                    // Without a cached list, the manager receives the ID string unchanged. Its
                    // result becomes both the combo's source and the value returned for the caller
                    // to cache.
                    list = objStoreXFromToAreaManager.GetFromToAreaByStoreIDs(StoreIDs);
                }
                else
                {
                    // An empty ID string with a cached list means every area.
                    if (StoreIDs == "")
                    {
                        list = AllFromToAreaList;
                    }
                    else
                    {
                        // Example: StoreIDs "3,5" with cached rows for stores 3, 7 and 0 keeps the
                        // rows for 3 and 0 and drops the row for 7.
                        string[] StoreIDList = StoreIDs.Split(new char[] { ',' });
                        // Rows with StoreID 0 match any store. IDs are compared as text, so spaces
                        // after the commas stop a match.
                        list = AllFromToAreaList.Where(s => StoreIDList.Any(a => s.StoreID.ToString() == a || s.StoreID == 0)).ToList();
                    }
                }


                // The projection below produces anonymous objects with only AreaName and AreaID,
                // so these member names must match those property names. Example: rows for area 4
                // under stores 3 and 0 become one entry with AreaID 4 and the name of the first
                // row.
                cmb.ValueMember = "AreaID";
                cmb.DisplayMember = "AreaName";

                // Areas linked to several stores are grouped by AreaID so that each one appears
                // only once.
                cmb.DataSource = list
                    .GroupBy(s => s.AreaID)
                    .Select(s => new { AreaName = s.First().AreaName, AreaID = s.First().AreaID })
                    .ToList();

                // Nothing is left selected after binding.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // The error is reported here without a rethrow, and list is still returned below.
                HandleException.GetError(ex);
            }
            // The returned list holds the store-area rows before grouping, so the same AreaID can
            // appear more than once. When a cached list was passed, it is the subset chosen above.
            return list;
        }

        /// <summary>
        /// Chooses the areas the same way as the ComboBox overload, binds them to a DevExpress
        /// combo and returns the ungrouped rows for reuse.
        /// </summary>
        public List<StoreXFromToAreaManager.clsStoreXFromToArea> FillcmbFromToAreaByStoreID(rdsComboBox cmb, string StoreIDs, List<StoreXFromToAreaManager.clsStoreXFromToArea> AllFromToAreaList = null)
        {
            var list = new List<StoreXFromToAreaManager.clsStoreXFromToArea>();
            try
            {
                if (AllFromToAreaList == null)
                {
                    list = objStoreXFromToAreaManager.GetFromToAreaByStoreIDs(StoreIDs);
                }
                else
                {
                    // An empty ID string with a cached list takes every cached area, as in the
                    // ComboBox overload.
                    if (StoreIDs == "")
                    {
                        list = AllFromToAreaList;
                    }
                    else
                    {
                        string[] StoreIDList = StoreIDs.Split(new char[] { ',' });
                        // The same text comparison applies here. Example: in "3, 5" the second
                        // part is " 5", so it does not match store 5.
                        list = AllFromToAreaList.Where(s => StoreIDList.Any(a => s.StoreID.ToString() == a || s.StoreID == 0)).ToList();
                    }
                }


                // The members name the two properties of the grouped projection below.
                cmb.Properties.ValueMember = "AreaID";
                cmb.Properties.DisplayMember = "AreaName";

                cmb.Properties.DataSource = list
                    .GroupBy(s => s.AreaID)
                    .Select(s => new { AreaName = s.First().AreaName, AreaID = s.First().AreaID })
                    .ToList();


                // The columns are rebuilt from the grouped list, which gives just AreaName and
                // AreaID before AreaID is hidden.
                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "AreaName")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["AreaName"].Caption = "انتخاب";
                }

                // The edit value is cleared so no area is preselected.
                cmb.EditValue = null;

            }
            catch (Exception ex)
            {
                // Errors go to GetError, and list is returned as it stood at that point.
                HandleException.GetError(ex);
            }
            return list;
        }

        /// <summary>
        /// States are sorted by name and projected to objects with State and ID, so the combo sees
        /// only those two members.
        /// </summary>
        public void FillcmbState(ComboBox cmb)
        {
            try
            {
                StateManager objStateManager = new StateManager();
                cmb.DisplayMember = "State";
                cmb.ValueMember = "ID";
                // OrderBy on a string key uses the default comparer, so the order of state names
                // follows the current culture.
                cmb.DataSource = objStateManager.GetStatesList().OrderBy(ob => ob.State).Select(S => new { State = S.State, ID = S.ID }).ToList();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// The same sorted projection feeds the DevExpress combo, and only the State column stays
        /// visible.
        /// </summary>
        public void FillcmbStateDevexpress(rdsComboBox cmb)
        {
            try
            {
                StateManager objStateManager = new StateManager();
                cmb.Properties.DisplayMember = "State";
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DataSource = objStateManager.GetStatesList().OrderBy(ob => ob.State).Select(S => new { State = S.State, ID = S.ID }).ToList();


                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "State")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["State"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Shifts come from the shared objShiftTime manager, with ID as value and ShiftName as
        /// text.
        /// </summary>
        public void FillcmbShift(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objShiftTime.GetShift();
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "ShiftName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Binds the same shift table, with ShiftName as the only visible column.
        /// </summary>
        public void FillcmbShiftDevexpress(rdsComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objShiftTime.GetShift();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "ShiftName";
                cmb.Properties.DataSource = dt;

                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "ShiftName")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["ShiftName"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// A new VerifiedGoodsManager for the current product is assigned here each time
        /// FillcmbGoodsError runs, so this field holds the manager from the last call.
        /// </summary>
        private VerifiedGoodsManager objVerifiedGoods;
        public void FillcmbGoodsError(ComboBox cmb)
        {
            try
            {
                objVerifiedGoods = new VerifiedGoodsManager(General.ProductID);
                DataTable dt = new DataTable();
                // Error rows are keyed by IDGoodsError rather than ID, so the value member names
                // that column.
                dt = objVerifiedGoods.GetGoodsError();
                cmb.ValueMember = "IDGoodsError";
                cmb.DisplayMember = "Name";
                cmb.DataSource = dt;


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds two checked lists from GetGoodsError: true gives the errors list and false gives
        /// the verifies list. Every item is checked so both lists start fully selected, and a list
        /// whose query returns nothing keeps its earlier contents.
        /// </summary>
        public void FillchlGoodsError(CheckedListBox chlErrors, CheckedListBox chlVerifies)
        {
            try
            {
                var dtErrors = new List<SharedLibrary.GoodsError.ReturnGoodsErrorByTypeModel>();
                var dtVerifies = new List<SharedLibrary.GoodsError.ReturnGoodsErrorByTypeModel>();

                dtErrors = objGoodsErrorManager.GetGoodsError(true);
                if (dtErrors.Count > 0)
                {
                    chlErrors.DataSource = dtErrors;
                    chlErrors.ValueMember = "IDGoodsError";
                    chlErrors.DisplayMember = "Name";
                    // The items are checked after the data source is attached, so the loop covers
                    // the bound rows. The count test above ensures there is at least one row.
                    for (int i = 0; i < chlErrors.Items.Count; i++)
                    {
                        chlErrors.SetItemChecked(i, true);
                    }
                }

                dtVerifies = objGoodsErrorManager.GetGoodsError(false);
                if (dtVerifies.Count > 0)
                {
                    chlVerifies.DataSource = dtVerifies;
                    chlVerifies.ValueMember = "IDGoodsError";
                    chlVerifies.DisplayMember = "Name";
                    for (int i = 0; i < chlVerifies.Items.Count; i++)
                    {
                        chlVerifies.SetItemChecked(i, true);
                    }
                }
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex);
            }
        }

        public void FillcmbGoodsErrorGroup(ComboBox cmb)
        {
        }

        /// <summary>
        /// Supervisors use ShiftSupervisorID as value and ShiftSupervisorName as text, read through
        /// the shared manager.
        /// </summary>
        public void FillcmbShiftSupervisor(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objShiftSupervisorManager.GetShiftSupervisor();
                cmb.ValueMember = "ShiftSupervisorID";
                cmb.DisplayMember = "ShiftSupervisorName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the same supervisor table, and only ShiftSupervisorName stays visible.
        /// </summary>
        public void FillcmbShiftSupervisorDevexpress(rdsComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objShiftSupervisorManager.GetShiftSupervisor();
                cmb.Properties.ValueMember = "ShiftSupervisorID";
                cmb.Properties.DisplayMember = "ShiftSupervisorName";
                cmb.Properties.DataSource = dt;


                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "ShiftSupervisorName")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["ShiftSupervisorName"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the list from GetFromToByRoleID and shows three columns, Code, Name and Mobile,
        /// each with a fixed caption. Here the data source is attached before the members are set.
        /// </summary>
        public void FillFixedcmbFromTo(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            try
            {
                cmb.Properties.DataSource = new FromToManager().GetFromToByRoleID();
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.ValueMember = "ID";

                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        // A column stays visible only if its field is one of these three names,
                        // and every other generated field is hidden.
                        if (item.FieldName != "Code" &&
                            item.FieldName != "Name" &&
                            item.FieldName != "Mobile")
                        {
                            item.Visible = false;
                        }
                    }
                    // These indexers depend on Code, Name and Mobile being among the generated
                    // columns. The captions are set after the visibility loop.
                    cmb.Properties.Columns["Code"].Caption = "کد";
                    cmb.Properties.Columns["Name"].Caption = "نام";
                    cmb.Properties.Columns["Mobile"].Caption = "موبایل";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// The field list is the DataMember of each column already defined in the drop-down grid,
        /// so the query is asked only for what the grid shows. FromSuppliesReport selects GetFromTo
        /// for the product. Otherwise the role-based list is used, and Columns is not sent.
        /// </summary>
        public void FillFixedcmbFromTo(MultiColumnSearchCombo cmb, bool FromSuppliesReport = false)
        {
            try
            {
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                string[] Columns = cmb.DropDownList.Columns.Cast<GridEXColumn>().Select(s => s.DataMember).ToArray();
                // The cast to object lets the conditional compile when its two branches return
                // different types.
                cmb.DataSource = FromSuppliesReport
                    ? (object)objFromTo.GetFromTo(General.ProductID, Columns)
                    : new FromToManager().GetFromToByRoleID();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Binds the role-based list to a checked combo. SeparatorChar ';' is the character placed
        /// between the checked items in the editor's text and value.
        /// </summary>
        public void FillFixedcmbFromTo(DevExpress.XtraEditors.CheckedComboBoxEdit cmb)
        {
            try
            {

                cmb.Properties.DataSource = new FromToManager().GetFromToByRoleID();
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.SeparatorChar = ';';
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }



        /// <summary>
        /// These managers are created with the instance and shared by the methods above and below.
        /// For example, objFromTo serves several of the FromTo fill methods.
        /// </summary>
        private FromToManager objFromTo = new FromToManager();
        private ShiftTimeManager objShiftTime = new ShiftTimeManager();
        private ShiftPersonnelManager objShiftPersonnel = new ShiftPersonnelManager();
        private ShiftSupervisorManager objShiftSupervisorManager = new ShiftSupervisorManager();
        private SerialFormatManager objSerialFormat = new SerialFormatManager();
        private StoreXFromToAreaManager objStoreXFromToAreaManager = new StoreXFromToAreaManager();
        /// <summary>
        /// Every document-type fill method uses objDocTypeManager. Field initializers run before
        /// any method can be called, so it is ready by the time those methods run.
        /// </summary>
        private DocTypeManager objDocTypeManager = new DocTypeManager();
        private GoodsErrorManager objGoodsErrorManager = new GoodsErrorManager();

        /// <summary>
        /// Personnel use ID as value and ShiftPersonnelName as text, from the shared
        /// objShiftPersonnel manager.
        /// </summary>
        public void FillcmbShiftPersonnel(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objShiftPersonnel.GetShiftPersonnel();
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "ShiftPersonnelName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the same personnel table, with ShiftPersonnelName as the only visible column.
        /// </summary>
        public void FillcmbShiftPersonnelDevexpress(rdsComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objShiftPersonnel.GetShiftPersonnel();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "ShiftPersonnelName";
                cmb.Properties.DataSource = dt;


                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "ShiftPersonnelName")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["ShiftPersonnelName"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Cost centers use CostCenterID as value and CostCenterName as text, and each call creates
        /// a new CostCenterManager.
        /// </summary>
        public void FillcmbCostCenter(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new CostCenterManager().GetCostCenter();
                cmb.ValueMember = "CostCenterID";
                cmb.DisplayMember = "CostCenterName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the same cost center table, and only CostCenterName stays visible.
        /// </summary>
        public void FillcmbCostCenterDevexpress(rdsComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new CostCenterManager().GetCostCenter();
                cmb.Properties.ValueMember = "CostCenterID";
                cmb.Properties.DisplayMember = "CostCenterName";
                cmb.Properties.DataSource = dt;

                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "CostCenterName")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["CostCenterName"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Only the ID and Name fields are requested for the product, which matches the two members
        /// set above.
        /// </summary>
        public void FillcmbFromTo(ComboBox cmb)
        {
            try
            {
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = objFromTo.GetFromTo(General.ProductID, new string[] { "ID", "Name" });
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// With a fixed role other than None, GetFromToAllColumnByRoleID supplies the rows for that
        /// role. Otherwise GetFromTo is asked for four fields. Either source needs Code and
        /// CompanyName for the captions below.
        /// </summary>
        public void FillcmbFromTo(rdsComboBox cmb, FixRole FixRoleType = FixRole.None)
        {

            try
            {

                if (FixRoleType != FixRole.None)
                {
                    // The enum value is cast to int to select the role.
                    cmb.Properties.DataSource = objFromTo.GetFromToAllColumnByRoleID((int)FixRoleType);
                }
                else
                {
                    cmb.Properties.DataSource = objFromTo.GetFromTo(General.ProductID, new string[] { "ID", "Name", "Code", "CompanyName" });
                }
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.ValueMember = "ID";

                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "Name")
                        {
                            item.Visible = false;
                        }
                    }
                    // The loop hid every column but Name. Code and CompanyName are then shown
                    // again, which leaves three visible columns with fixed captions.
                    cmb.Properties.Columns["Name"].Caption = "نام";
                    cmb.Properties.Columns["Code"].Caption = "کد";
                    cmb.Properties.Columns["Code"].Visible = true;
                    cmb.Properties.Columns["CompanyName"].Caption = "شرکت";
                    cmb.Properties.Columns["CompanyName"].Visible = true;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Takes the field list from the drop-down columns, as FillFixedcmbFromTo does. Errors are
        /// shown to the user with the exception message instead of being sent to GetError.
        /// </summary>
        public void FillcmbFromToByStoreID(MultiColumnSearchCombo cmb, string StoreIDs)
        {
            try
            {
                var dt = new List<SharedLibrary.FromTo.ViewModel>();
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                // The store ID string "-1" binds an empty list instead of querying.
                if (StoreIDs != "-1")
                {
                    string[] Columns = cmb.DropDownList.Columns.Cast<GridEXColumn>().Select(s => s.DataMember).ToArray();
                    dt = objFromTo.GetFromTo(General.ProductID, Columns, StoreIDs);
                }
                // With "-1" the empty list is bound, so the combo is cleared rather than left
                // showing old data.
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }




        }

        /// <summary>
        /// A null StoreIDs is sent as an empty string, and CompanyID is passed through as given,
        /// null included.
        /// </summary>
        public void FillcmbFromToByStoreID(DevExpress.XtraEditors.GridLookUpEdit cmb, string StoreIDs, int? CompanyID = null)
        {
            try
            {
                var dt = new List<SharedLibrary.FromTo.ViewModel>();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Name";
                // The columns of the view are passed as the field list; with no columns, null is
                // passed instead.
                string[] Columns = cmb.Properties.View.Columns.Select(s => s.FieldName).ToArray();
                dt = objFromTo.GetFromTo(General.ProductID, Columns.Length == 0 ? null : Columns, StoreIDs ?? "", CompanyID);
                cmb.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }




        }

        /// <summary>
        /// Unlike the GridLookUpEdit overload, no field list is taken from the view, and null is
        /// passed as the field list on every call.
        /// </summary>
        public void FillcmbFromToByStoreID(DevExpress.XtraEditors.SearchLookUpEdit cmb, string StoreIDs, int? CompanyID = null)
        {
            try
            {
                var dt = new List<SharedLibrary.FromTo.ViewModel>();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Name";
                dt = objFromTo.GetFromTo(General.ProductID, null, StoreIDs ?? "", CompanyID);
                cmb.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }




        }

        /// <summary>
        /// Lists FromToRowForReport rows filtered by stores and companies. Here the product ID is
        /// sent as text, unlike the GetFromTo calls.
        /// </summary>
        public void FillcmbFromToByStoreIDAndCompanyIDs(DevExpress.XtraEditors.SearchLookUpEdit cmb, string StoreIDs, int[] CompanyIDs = null)
        {
            try
            {
                var dt = new List<FromToRowForReport>();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Name";
                string Company = "";
                // CompanyIDs is joined into a comma-separated string, and an empty string means no
                // company filter.
                if (!CompanyIDs.IsNull())
                {
                    Company = string.Join(",", CompanyIDs);
                }

                // Example: StoreIDs null and CompanyIDs [2, 5] send "" and "2,5".
                dt = objFromTo.GetFromToForReport(General.ProductID.ToString(), StoreIDs ?? "", Company.ToString() ?? "");
                cmb.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Filters with a case-sensitive substring match on Name, and entries with a null Name
        /// throw.
        /// </summary>
        public void FilterCmbFromTo(ComboBox cmb, List<FromToManager.clsFromTo> lstFromTo, string txt)
        {
            // Example: txt "ab" keeps names that contain "ab" but not names that only contain
            // "AB". An empty txt keeps every entry, and a null txt makes Contains throw, which
            // propagates because there is no try block here.
            cmb.ValueMember = "ID";
            cmb.DisplayMember = "Name";
            // A filtered copy is bound, so lstFromTo itself is not changed and can be filtered
            // again with new text.
            cmb.DataSource = lstFromTo.Where(a => a.Name.Contains(txt)).ToList();
        }

        /// <summary>
        /// A null IsStuffStore lists every store, and true or false keeps only the stores whose
        /// flag matches.
        /// </summary>
        public void FillcmbStore(ComboBox cmb, bool? IsStuffStore)
        {
            try
            {
                var Stores = new List<StoreRow>();
                if (IsStuffStore.HasValue)
                {
                    // Example: IsStuffStore false keeps the stores whose IsStuffStore is false and
                    // drops the rest.
                    Stores = new StoreManager().GetStoreList().Where(x => x.IsStuffStore == IsStuffStore).ToList();
                }
                else
                {
                    Stores = new StoreManager().GetStoreList();
                }
                cmb.ValueMember = "StoreID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = Stores;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Chooses stores the same way as the ComboBox overload, and only the Name column is
        /// visible in the drop-down.
        /// </summary>
        public void FillcmbStore(DevExpress.XtraEditors.LookUpEdit cmb, bool? IsStuffStore)
        {
            try
            {
                var Stores = new List<StoreRow>();
                if (IsStuffStore.HasValue)
                {
                    Stores = new StoreManager().GetStoreList().Where(x => x.IsStuffStore == IsStuffStore).ToList();
                }
                else
                {
                    Stores = new StoreManager().GetStoreList();
                }
                cmb.Properties.ValueMember = "StoreID";
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.DataSource = Stores;

                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != "Name")
                        {
                            item.Visible = false;
                        }
                    }
                    // The caption indexer depends on StoreRow having a Name column, which it does
                    // because Name is the display member.
                    cmb.Properties.Columns["Name"].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Subject rows use ID as value and Name as text, and each call creates a new
        /// SubjectManager.
        /// </summary>
        public void FillcmbSubject5(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new SubjectManager().GetSubject5();
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the same table as the ComboBox overload. Columns are hidden by comparing each
        /// field name with the name of the table's Name column.
        /// </summary>
        public void FillcmbSubject5(rdsComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new SubjectManager().GetSubject5();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.DataSource = dt;


                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                // Column visibility is set only when the table has rows.
                if (dt.Rows.Count > 0 && cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        // DataColumn.ToString returns the column name, so this compares with
                        // "Name". If the table has rows but no Name column, the indexer gives
                        // null, ToString throws, and GetError reports it.
                        if (item.FieldName != dt.Columns["Name"].ToString())
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns[dt.Columns["Name"].ToString()].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Works like FillcmbSubject5 but reads GetSubject6.
        /// </summary>
        public void FillcmbSubject6(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new SubjectManager().GetSubject6();
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Handles the columns the same way as the DevExpress Subject5 overload, over the Subject6
        /// table.
        /// </summary>
        public void FillcmbSubject6(rdsComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new SubjectManager().GetSubject6();
                cmb.Properties.ValueMember = "ID";
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.DataSource = dt;


                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();


                if (dt.Rows.Count > 0 && cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        if (item.FieldName != dt.Columns["Name"].ToString())
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns[dt.Columns["Name"].ToString()].Caption = "انتخاب";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Example: a combo named cmbSubject5 looks for a subject named Subject5 with FormTypeID 3.
        /// If none matches, the combo is left unbound.
        /// </summary>
        public void FillStuffcmbSubject5_6(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                // The subject is found by the control name after its first three characters, so a
                // name shorter than three characters makes Substring throw.
                var FormSubject = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 3 && fd.SubjectName == cmb.Name.Substring(3));
                if (!FormSubject.IsNullOrEmpty())
                {
                    // The subject's field name ID is sent as text to fetch its items.
                    dt = new SubjectManager().GetStuffWarehouseSubjectItemsByFieldNameID(FormSubject.FieldNameID.ToString());
                    cmb.ValueMember = "ID";
                    cmb.DisplayMember = "Name";
                    cmb.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Looks up the subject by name as the ComboBox overload does. The binding and the column
        /// setup are skipped together when no subject matches.
        /// </summary>
        public void FillStuffcmbSubject5_6(rdsComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                var FormSubject = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 3 && fd.SubjectName == cmb.Name.Substring(3));
                if (!FormSubject.IsNullOrEmpty())
                {
                    dt = new SubjectManager().GetStuffWarehouseSubjectItemsByFieldNameID(FormSubject.FieldNameID.ToString());
                    cmb.Properties.ValueMember = "ID";
                    cmb.Properties.DisplayMember = "Name";
                    cmb.Properties.DataSource = dt;

                    cmb.Properties.ForceInitialize();
                    cmb.Properties.PopulateColumns();


                    // The column changes need both rows and generated columns, so an empty subject
                    // leaves the generated columns as they are.
                    if (dt.Rows.Count > 0 && cmb.Properties.Columns.Count > 0)
                    {
                        foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                        {
                            if (item.FieldName != dt.Columns["Name"].ToString())
                            {
                                item.Visible = false;
                            }
                        }
                        cmb.Properties.Columns[dt.Columns["Name"].ToString()].Caption = "انتخاب";
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Loading types use ID as value and LoadName as text.
        /// </summary>
        public void cmbLoadingType(ComboBox cmb)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new LoadingTypeManager().GetLoadingType();
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "LoadName";
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        public void FillcmbStatusOfDoc(ComboBox cmb, bool IsStuff)
        {
            try
            {
                DataTable dt = new DataTable();
                // IsStuff decides which manager supplies the status table.
                dt = IsStuff ? new StuffWarehouseInOutManager().GetStatusOfStuffWarehouseDoc() : new WarehouseInOutManager().GetStatusOfWarehouseDoc();
                // The two status tables use different column names: a stuff table uses ID and
                // Name, and the other uses WarehouseStatusID and WarehouseStatusName.
                cmb.ValueMember = dt.Columns[(IsStuff ? "" : "WarehouseStatus") + "ID"].ToString();
                cmb.DisplayMember = dt.Columns[(IsStuff ? "" : "WarehouseStatus") + "Name"].ToString();
                cmb.DataSource = dt;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Lists the stores the user may access. The access flags, store type and document type go
        /// into the query model unchanged, and this overload sends no store group filter.
        /// </summary>
        public void FillcmbStoreByUserAccess(ComboBox cmb, int UserID, bool? IsStuffStore, int? DocTypeID, bool? HasFullAccess, bool? HasSourceAccess, bool? HasDestinationAccess)
        {
            try
            {
                List<StoreRow> Store = new List<StoreRow>();

                var data = new StoreManager().GetStoreByUserAccess(
                    new SharedLibrary.Store.QueryModel()
                    {
                        UserID = UserID,
                        HasFullAccess = HasFullAccess,
                        HasSourceAccess = HasSourceAccess,
                        HasDestinationAccess = HasDestinationAccess,
                        IsStuffStore = IsStuffStore,
                        DocTypeID = DocTypeID
                    }).ToList();

                // Each result is copied into a StoreRow, and a null ParentID becomes 0. Example: a
                // store with no parent gets ParentID 0.
                Store = data.Select(s => new StoreRow
                {
                    StoreID = s.StoreID,
                    Code = s.Code,
                    Name = s.Name,
                    NameEng = s.NameEng,
                    IsActiveFEFO = s.IsActiveFEFO,
                    IsStuffStore = s.IsStuffStore,
                    IsCheckGoodCode = s.IsCheckGoodCode,
                    IsCheckReturnDoc = s.IsCheckReturnDoc,
                    CheckQC = s.CheckQC,
                    ParentID = s.ParentID ?? 0,
                    GroupName = s.GroupName,
                    GroupCode = s.GroupCode,
                    IsDefault = s.IsDefault,
                }).ToList();

                // The binding happens before the default store is chosen, so SelectedValue can
                // find the row.
                cmb.ValueMember = "StoreID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = Store;

                // Preselects the first store flagged as default, if there is one.
                var FilterItem = Store.FirstOrDefault(fd => fd.IsDefault);
                if (FilterItem != null)
                {
                    // Without a default store, the combo keeps whatever selection the binding gave
                    // it.
                    cmb.SelectedValue = FilterItem.StoreID;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Runs the same access query as the ComboBox overload and also sends StoreGroupID as
        /// ParentID, so the stores can be limited to one group. A null group adds no limit at this
        /// level.
        /// </summary>
        public void FillcmbStoreByUserAccess(DevExpress.XtraEditors.LookUpEdit cmb, int UserID, bool? IsStuffStore, int? DocTypeID, bool? HasFullAccess, bool? HasSourceAccess, bool? HasDestinationAccess, int? StoreGroupID = null)
        {
            try
            {
                List<StoreRow> Store = new List<StoreRow>();

                var data = new StoreManager().GetStoreByUserAccess(
                    new SharedLibrary.Store.QueryModel()
                    {
                        UserID = UserID,
                        HasFullAccess = HasFullAccess,
                        HasSourceAccess = HasSourceAccess,
                        HasDestinationAccess = HasDestinationAccess,
                        IsStuffStore = IsStuffStore,
                        DocTypeID = DocTypeID,
                        ParentID = StoreGroupID
                    }).ToList();

                Store = data.Select(s => new StoreRow
                {
                    StoreID = s.StoreID,
                    Code = s.Code,
                    Name = s.Name,
                    NameEng = s.NameEng,
                    IsActiveFEFO = s.IsActiveFEFO,
                    IsStuffStore = s.IsStuffStore,
                    IsCheckGoodCode = s.IsCheckGoodCode,
                    IsCheckReturnDoc = s.IsCheckReturnDoc,
                    CheckQC = s.CheckQC,
                    ParentID = s.ParentID ?? 0,
                    GroupName = s.GroupName,
                    GroupCode = s.GroupCode,
                    IsDefault = s.IsDefault,
                }).ToList();

                cmb.Properties.ValueMember = "StoreID";
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.DataSource = Store;

                var FilterItem = Store.FirstOrDefault(fd => fd.IsDefault);
                if (FilterItem != null)
                {
                    // The default store is set as EditValue before the columns are rebuilt.
                    cmb.EditValue = FilterItem.StoreID;
                }


                cmb.Properties.ForceInitialize();
                cmb.Properties.PopulateColumns();

                if (cmb.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                    {
                        // Name and Code are the only two columns left visible, each with a fixed
                        // caption.
                        if (item.FieldName != "Name" && item.FieldName != "Code")
                        {
                            item.Visible = false;
                        }
                    }
                    cmb.Properties.Columns["Name"].Caption = "نام";
                    cmb.Properties.Columns["Code"].Caption = "کد";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Runs the same access query without a store group. The SearchLookUpEdit works through a
        /// grid view, so its columns come from PopulateViewColumns and View.Columns.
        /// </summary>
        public void FillcmbStoreByUserAccess(DevExpress.XtraEditors.SearchLookUpEdit cmb, int UserID, bool? IsStuffStore, int? DocTypeID, bool? HasFullAccess, bool? HasSourceAccess, bool? HasDestinationAccess)
        {
            try
            {
                var data = new StoreManager().GetStoreByUserAccess(
                    new SharedLibrary.Store.QueryModel()
                    {
                        UserID = UserID,
                        HasFullAccess = HasFullAccess,
                        HasSourceAccess = HasSourceAccess,
                        HasDestinationAccess = HasDestinationAccess,
                        IsStuffStore = IsStuffStore,
                        DocTypeID = DocTypeID
                    }).ToList();

                var Store = data.Select(s => new StoreRow
                {
                    StoreID = s.StoreID,
                    Code = s.Code,
                    Name = s.Name,
                    NameEng = s.NameEng,
                    IsActiveFEFO = s.IsActiveFEFO,
                    IsStuffStore = s.IsStuffStore,
                    IsCheckGoodCode = s.IsCheckGoodCode,
                    IsCheckReturnDoc = s.IsCheckReturnDoc,
                    CheckQC = s.CheckQC,
                    ParentID = s.ParentID ?? 0,
                    GroupName = s.GroupName,
                    GroupCode = s.GroupCode,
                    IsDefault = s.IsDefault,
                }).ToList();

                cmb.Properties.ValueMember = "StoreID";
                cmb.Properties.DisplayMember = "Name";
                cmb.Properties.DataSource = Store;



                var FilterItem = Store.FirstOrDefault(fd => fd.IsDefault);
                if (FilterItem != null)
                {
                    cmb.EditValue = FilterItem.StoreID;
                }

                // ForceInitialize on the editor followed by PopulateViewColumns builds the view's
                // columns from the bound StoreRow list.
                cmb.ForceInitialize();
                cmb.Properties.PopulateViewColumns();

                if (cmb.Properties.View.Columns.Count > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn item in cmb.Properties.View.Columns)
                    {
                        // Visibility is set straight from the comparison, so every column other
                        // than Name and Code is hidden.
                        item.Visible = (item.FieldName == "Name" || item.FieldName == "Code");
                    }
                    cmb.Properties.View.Columns["Name"].Caption = "نام";
                    cmb.Properties.View.Columns["Code"].Caption = "کد";
                    // The store type column appears only when stores of both kinds can be listed.
                    if(!IsStuffStore.HasValue)
                    {
                        // This indexer depends on the generated view having a StoreTypeName
                        // column.
                        cmb.Properties.View.Columns["StoreTypeName"].Visible = true;
                        cmb.Properties.View.Columns["StoreTypeName"].Caption = "نوع انبار";
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// When data is null, the symbology table is fetched. Otherwise the given table is bound.
        /// In both cases ID is the value, SymbologyName is the text, and no item is preselected.
        /// </summary>
        public void FillcmbSymbologyLable(ComboBox cmb, DataTable data = null)
        {
            try
            {
                DataTable dt = new DataTable();
                // Supplied data is used as given; only the fetched symbology table has its ID
                // column converted to int.
                var dtResult = (data.IsNull()) ?
                    objSerialFormat.GetSymbology().ToFormatedDataTable(new Dictionary<string, Type>
                    {
                        { "ID",  typeof(int) }
                    })
                : data;

                dt = dtResult;
                cmb.ValueMember = "ID";
                cmb.DisplayMember = "SymbologyName";
                cmb.DataSource = dt;
                // Setting SelectedIndex to -1 removes the selection that binding makes.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }




        /// <summary>
        /// Lists the pallet label templates in the company's Palet folder by name. When the folder
        /// is missing, the combo ends up empty.
        /// </summary>
        public void FillcmblabelsPalet(ComboBox cmbLabelPalet)
        {
            try
            {
                // The items are cleared first, so repeated calls do not add duplicates.
                cmbLabelPalet.Items.Clear();
                // The path is relative to the working directory, so it depends on how the program
                // was started.
                if (System.IO.Directory.Exists(@".\Labels\" + General.CompanyName + @"\Palet"))
                {
                    // Example: the files Box.mrt, BoxEng.mrt and Box.txt give a single entry, Box.
                    foreach (var item in System.IO.Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Palet"))
                    {
                        // Lists only .mrt templates and skips files whose names contain "Eng.mrt".
                        // Names are shown without the extension.
                        if (!item.ToString().Contains(@"Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == @"mrt")
                            cmbLabelPalet.Items.Add(item.ToString().SplitAndGetLastOne('\\').Replace(@".mrt", @""));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller rather than reported here.
                throw ex;
            }
        }



        /// <summary>
        /// The printer names from InstalledPrinters are cast to strings and bound as a list, and no
        /// printer is preselected.
        /// </summary>
        public void FillcmbPrinterName(ComboBox cmbPrinterName)
        {
            try
            {
                // Binding a list replaces any earlier items, so there is no need to clear them
                // first.
                cmbPrinterName.DataSource = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToList();
                cmbPrinterName.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void FillcmbPrinterName(rdsComboBox cmb, bool IsSelFirstItem = false)
        {
            try
            {
                // The installed-printer collection is bound directly. With IsSelFirstItem set, the
                // first printer is selected.
                cmb.Properties.DataSource = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
                if (IsSelFirstItem)
                {
                    // ItemIndex 0 selects the first printer in the collection.
                    cmb.ItemIndex = 0;
                }
                else
                {
                    // Otherwise the edit value is cleared so no printer is chosen.
                    cmb.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }



        /// <summary>
        /// Lists the tracking label templates in the Tracking folder, limited to the file names
        /// that start with prefix.
        /// </summary>
        public void FillcmblabelsSequenceTracking(ComboBox cmbLabel, string prefix)
        {
            try
            {
                cmbLabel.Items.Clear();
                if (System.IO.Directory.Exists(@".\Labels\" + General.CompanyName + @"\Tracking"))
                {
                    foreach (var item in System.IO.Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Tracking"))
                    {
                        // nameOfFile is the file name without its folder, and it is used both for
                        // the prefix test and for the shown text. Example: prefix Seq with
                        // SeqA.mrt and Box.mrt lists only SeqA.
                        var nameOfFile = item.ToString().SplitAndGetLastOne('\\');
                        // Only templates whose file name starts with the given prefix are listed.
                        if (!item.ToString().Contains(@"Eng.mrt") && nameOfFile.StartsWith(prefix) && item.ToString().SplitAndGetLastOne('.') == @"mrt")
                            cmbLabel.Items.Add(nameOfFile.Replace(@".mrt", @""));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the BOM folder with the same template filter as the pallet labels.
        /// </summary>
        public void FillcmblabelsBomVersion(ComboBox cmbLabelBomVer)
        {
            try
            {
                //چاپ لیبل ورژن بیژد یا مشخصات محصول
                cmbLabelBomVer.Items.Clear();
                if (System.IO.Directory.Exists(@".\Labels\" + General.CompanyName + @"\BOM"))
                {
                    foreach (var item in System.IO.Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\BOM"))
                    {
                        if (!item.ToString().Contains(@"Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == @"mrt")
                        cmbLabelBomVer.Items.Add(item.ToString().SplitAndGetLastOne ('\\').Replace(@".mrt", @""));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the PermissionSerial folder with the same filter.
        /// </summary>
        public void FillcmblabelsPermissionSerial(ComboBox cmb)
        {
            try
            {
                //چاپ لیبل مجوز ورود کامیون
                cmb.Items.Clear();
                if (System.IO.Directory.Exists(@".\Labels\" + General.CompanyName + @"\PermissionSerial"))
                {
                    foreach (var item in System.IO.Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\PermissionSerial"))
                    {
                        if (!item.ToString().Contains(@"Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == @"mrt")
                            cmb.Items.Add(item.ToString().SplitAndGetLastOne('\\').Replace(@".mrt", @""));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the nested Stuff\StuffPermissionSerial folder with the same filter.
        /// </summary>
        public void FillcmblabelsStuffPermissionSerial(ComboBox cmb)
        {
            try
            {
                //چاپ لیبل مجوز ورود کامیون
                cmb.Items.Clear();
                if (System.IO.Directory.Exists(@".\Labels\" + General.CompanyName + @"\Stuff\StuffPermissionSerial"))
                {
                    foreach (var item in System.IO.Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Stuff\StuffPermissionSerial"))
                    {
                        if (!item.ToString().Contains(@"Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == @"mrt")
                            cmb.Items.Add(item.ToString().SplitAndGetLastOne('\\').Replace(@".mrt", @""));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the form type ID to a new WarehouseInOutManager and returns its table. Exceptions
        /// go to the caller.
        /// </summary>
        public DataTable GetFieldNameByFormTypeID(int FormTypeID)
        {
            try
            {
                return new WarehouseInOutManager().GetFieldNameByFormTypeID(FormTypeID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parses a comma-separated settings string that has fixed positions. Fields are read out
        /// of order (for example FromDate is at index 10 and ToDate at index 7), so the string
        /// needs at least 14 parts, or the index access throws and the exception is rethrown.
        /// </summary>
        public AutoDocConfigRow GetObjectAutoDocConfigFromString(string regConfig)
        {
            try
            {
                AutoDocConfigRow data = null;

                // A null or empty string returns null, not a default settings object.
                if (!regConfig.IsNullOrEmpty())
                {
                    var param = regConfig.Split(new char[] { ',' });
                    // Split never returns null, so this test always passes; only the length of the
                    // string decides whether parsing succeeds.
                    if (param != null)
                    {
                        data = new AutoDocConfigRow();
                        // Field positions: 0 DocTypeID, 1 StoreID, 2 FromToID, 3 ActiveCount, 4
                        // ActiveDateTime, 5 ActiveProperties, 6 QtyOfCount, 7 ToDate, 8 ToTime, 9
                        // PropertiesID, 10 FromDate, 11 FromTime, 12 ActiveHoursCount, 13
                        // HoursCount. Parts after index 13 are ignored.
                        data.DocTypeID = param[0].ToInt32();
                        data.StoreID = param[1].ToInt32();
                        data.FromToID = param[2].ToInt32();
                        data.ActiveCount = param[3].ToBoolean();
                        data.QtyOfCount = param[6].ToInt32();
                        data.ActiveHoursCount = param[12].ToBoolean();
                        data.HoursCount = param[13].ToDouble();
                        data.ActiveDateTime = param[4].ToBoolean();
                        data.FromDate = param[10].ToDateTime();
                        // Only the time-of-day part of these fields is kept, and any date part is
                        // dropped. Example: "2000-01-01 08:30" gives 08:30:00.
                        data.FromTime = param[11].ToDateTime().TimeOfDay;
                        data.ToDate = param[7].ToDateTime();
                        data.ToTime = param[8].ToDateTime().TimeOfDay;
                        data.ActiveProperties = param[5].ToBoolean();
                        // An empty PropertiesID field maps to -1, meaning none is set, instead of
                        // failing in the conversion.
                        data.PropertiesID = (param[9]).IsNullOrEmpty() ? -1 : (param[9]).ToInt32();
                    }
                }

                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Decides whether a saved line may be deleted. It returns false when a later document, an
        /// assembly document or a division of the line's serial depends on it; the assembly and
        /// division checks show their message even when showAlert is false. Any exception is
        /// rethrown as a new Exception that keeps only the message.
        /// </summary>
        public bool CheckDeleteLineForSavedRow(WarehouseInOutLineViewModel gridRow, int WarehouseInOutID, int DocAction, bool IsAssemblyGood, bool showAlert = true, bool Mobility = false)
        {
            try
            {
                // The later documents for this good after the current document are fetched once.
                // The first row feeds the message, and all rows feed the serial-mode filter.
                DataTable dt = new WarehouseInOutManager().GetDocsAfterDocIDByGoodID(gridRow.GoodID, WarehouseInOutID);
                var HasConfigSerial = false;
                // With quantity-in-serial mode on, a later document blocks deletion only if its
                // action matches the Mobility filter: equal to DocAction when Mobility is true,
                // different otherwise. With the mode off, or with no later documents, any later
                // document counts.
                if (General.IsActiveQtyInSerialWarehouse && dt.Rows.Count > 0)
                {
                    // DocAction is written into the filter expression as a number, so it must be
                    // an integer. Example: DocAction 1 without Mobility gives "DocAction <> 1".
                    var dtVerify = dt.Select(Mobility ? ("DocAction = " + DocAction) : ("DocAction <> " + DocAction));
                    // Example: rows with DocAction 1 and 2, DocAction 1 and Mobility false. The
                    // filter "DocAction <> 1" matches the second row, so HasConfigSerial is true
                    // and deletion is blocked.
                    HasConfigSerial = dtVerify.Length > 0 ? true : false;
                }
                else
                {
                    // This branch runs when the mode is off or there are no later rows. With no
                    // rows, the test below still fails on the row count.
                    HasConfigSerial = true;
                }

                // A DocAction of 0 skips the later-document check entirely, so such lines pass
                // straight on to the assembly and division checks.
                if (dt.Rows.Count > 0 && DocAction != 0 && HasConfigSerial)
                {
                    if (showAlert)
                    {
                        // The message reports only the first later document. The store name comes
                        // from the cached period list and is left empty when no period matches
                        // that StoreID.
                        rdsMessageBox.Show("امکان حذف سریال " + gridRow.Serial + " وجود ندارد" + "\n" + "سریال فوق در سند شماره " +
                            string.Format("{0} {1} در تاریخ {2} {3} انبار ", dt.Rows[0]["DocNo"], dt.Rows[0]["DocName"], dt.Rows[0]["DocDate"], DocAction == 1 ? "از" : "به")
                            + SelraRio.BusinessLogic.PeriodManager.PeriodsAllList.FirstOrDefault(fd => fd.StoreID == dt.Rows[0]["StoreID"].ToInt32())?.StoreName + " ، "
                            + (DocAction == 1 ? "حواله" : "رسید") + " شده است"
                            , "خطا");
                    }
                    // Returns false whether or not the alert was shown, so callers get the same
                    // answer with showAlert false.
                    return false;

                }


                // The assembly lookup runs only for assembly goods, and it uses the line ID rather
                // than the good ID.
                if (IsAssemblyGood)
                {

                    var assemblyGoodManager = new AssemblyGoodManager();
                    var dtAssemblyGood = assemblyGoodManager.GetAssemblyGoodXWareHouseLineXStuffWareHouseLineByWareHouseInOutLineID(gridRow.ID.ToString());

                    if (dtAssemblyGood.Rows.Count > 0)
                    {
                        rdsMessageBox.Show("آیتم انتخابی دارای سند مونتاژ میباشد جهت حذف ،از فرم مونتاژ اقدام کنید ", "خطا");
                        return false;
                    }
                }


                // A new division manager is created on each call.
                var divisionMaterialManager = new DivisionMaterialManager();

                // The division check runs for every line, whatever the result of the earlier
                // checks.
                if (divisionMaterialManager.ExistDivisionGoodByWareHouseInOutLineId(gridRow.ID, WarehouseInOutID))
                {
                    rdsMessageBox.Show("این سریال تجزیه شده است و امکان حذف آن وجود ندارد", "خطا");
                    return false;
                }

                // Returns true only when the later-document, assembly and division checks all
                // pass.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// This is a reduced form of CheckDeleteLineForSavedRow. It has no serial-mode filter and
        /// no assembly or division checks, so any later document for the good blocks deletion
        /// unless DocAction is 0.
        /// </summary>
        public bool SetDeleteLineForSavedRowByDataRow(Model.Table.WarehouseInOutLine.WarehouseInOutLineRow WLine, int WarehouseInOutID, int DocAction,bool showAlert=true)
        {
            try
            {
                // Runs the same later-document query as CheckDeleteLineForSavedRow, using the good
                // ID of the row.
                DataTable dt = new WarehouseInOutManager().GetDocsAfterDocIDByGoodID(WLine.GoodID, WarehouseInOutID);
                if (dt.Rows.Count > 0 && DocAction != 0)
                {
                    if (showAlert)
                    {
                        rdsMessageBox.Show("امکان حذف سریال " + WLine.Serial + " وجود ندارد" + "\n" + "سریال فوق در سند شماره " +
                            string.Format("{0} {1} در تاریخ {2} {3} انبار ", dt.Rows[0]["DocNo"], dt.Rows[0]["DocName"], dt.Rows[0]["DocDate"], DocAction == 1 ? "از" : "به")
                            + SelraRio.BusinessLogic.PeriodManager.PeriodsAllList.FirstOrDefault(fd => fd.StoreID == dt.Rows[0]["StoreID"].ToInt32())?.StoreName + " ، "
                            + (DocAction == 1 ? "حواله" : "رسید") + " شده است"
                            , "خطا");
                    }
                    // Example: any later row with DocAction 1 gives false. With DocAction 0 the
                    // method returns true whatever the query finds.
                    return false;

                }


                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns the status of a stuff document, or -1 when no row has that ID. The ID is an int
        /// formatted into the SQL text.
        /// </summary>
        public int GetStuffWarehouesStatusofDocByStuffWarehouseInOutID(int ID)
        {
            try
            {
                // Example: ID 15 gives the query with WHERE (ID = 15).
                string strSQL = string.Format(@"SELECT  StatusOfDocID FROM dbo.StuffWarehouseInOut WHERE (ID = {0})",
                       ID);

                DataTable dtWarehouseInOut = TransactionManager.ExecuteQuery(strSQL, true);

                if (dtWarehouseInOut.Rows.Count < 1)
                {
                    return -1;
                }
                else
                {

                    // The StatusOfDocID of the first row is converted with ToInt32.
                    return dtWarehouseInOut.Rows[0]["StatusOfDocID"].ToInt32();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }


        /// <summary>
        /// Clears fixed pallets after goods are read, but only when the document type's settings
        /// allow removal, the pallet command is visible and the document has a fixed pallet. The
        /// user is asked to confirm unless isPaletAutoNull is set.
        /// </summary>
        public void CheckPalletStableInWarehouesAndSetToNull(int warehouseInOutID, 
          List<WarehouseInOutLineViewModel> serials, bool isVisibleCMDPaletStable,
          bool isPaletAutoNull, int docTypeID)
        {
            try
            {
                PaletManager palletManager = new PaletManager();
                // The removal settings are read first, so this query runs even when the method
                // returns early below.
                PalletStableRemovalConfigModel configModel 
                    = palletManager.GetPalletStableRemovalConfigByDocTypeID(docTypeID);

                // With both removal options off, the method returns before any database query or
                // prompt.
                if (!configModel.RemoveFromPalletAfterReadByPallet && !configModel.RemoveFromPalletAfterReadBySerial)
                {
                    return;
                }

                // DocumentHasFixedPallet is called only when the command is visible, because &&
                // short-circuits.
                if (isVisibleCMDPaletStable && palletManager.DocumentHasFixedPallet(warehouseInOutID))
                {
                    // Because || short-circuits, the question is shown only when isPaletAutoNull
                    // is false.
                    if (isPaletAutoNull || rdsMessageBox.Show("آیا پالت خالی گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // With both options on, the pallet ID is cleared for the whole document in
                        // one call. The serials list is not used in this case.
                        if (configModel.RemoveFromPalletAfterReadByPallet && configModel.RemoveFromPalletAfterReadBySerial)
                        {
                            var goodManager = new GoodManager();
                            // The document ID is sent as text.
                            goodManager.UpdatePaletIDbyWarehouseInOutID(warehouseInOutID.ToString());
                        }
                        else
                        {
                            // Only lines whose Action is 1, that are valid and whose saved
                            // quantity is still 0 are considered.
                            var goodLines = serials.Where(p =>
                             p.Action == 1 && p.StatusValid && p.SavedQty == 0);

                            // With exactly one option on, only goods read the matching way are
                            // cleared: goods read by pallet when the pallet option is on, and
                            // goods read by serial otherwise. The result may be an empty array.
                            int[] goodIDs = configModel.RemoveFromPalletAfterReadByPallet ? goodLines.Where(w => w.ReadedByPallet).Select(s => s.GoodID).ToArray()
                                : goodLines.Where(w => !w.ReadedByPallet).Select(s => s.GoodID).ToArray(); ;

                            // The gathered IDs are passed as one array. No further confirmation is
                            // asked.
                            palletManager.ClearGoodFixedPalletIdByGoodIds(goodIDs);
                        }

                       
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller.
                throw ex;
            }
        }
    }


}
