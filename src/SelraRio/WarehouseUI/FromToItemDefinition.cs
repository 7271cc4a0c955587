/*
 * Shows and edits one kind of contact entry (phone, mobile, email or address) for a single
 * FromToID in an editable grid, with save, delete and cancel buttons on each row. On load the grid
 * is filled from FromToPropertisManager, a separate copy of each loaded row is kept in
 * lstSavedFromToItem, and for addresses the state, county-city and city lookups are filled.
 * CellValueChanged and InitNewRow mark rows as New or Edited by comparing them with that copy, and
 * RowStyle tints rows that are not NotChanged. The three row buttons share one handler: save and
 * delete write to the database and then reload the whole grid, while cancel restores the row in
 * memory from the saved copy.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Logic.BusinessLogic;
using Model.Table.StateCountyCityAndCity;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.FromToItem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio.WarehouseUI
{
    public partial class FromToItemDefinition : XtraForm
    {
        #region Fields
        /// <summary>
        /// Managers used only in fillALLCmbsOnGrdCompeleteDetail to load the address lookup lists.
        /// </summary>
        private StateManager objState = new StateManager();
        private CountyCityManager objCountyCity = new CountyCityManager();
        private CityManager objCity = new CityManager();
        /// <summary>
        /// Handles every read and write of the entries, plus the follow-up updates after a save or
        /// delete.
        /// </summary>
        private FromToPropertisManager objFromToPropertis = new FromToPropertisManager();
        /// <summary>
        /// The full county-city and city lists are kept so that grdViewCompeleteDetail_ShownEditor
        /// can narrow them to the parent chosen in the row each time an editor opens.
        /// </summary>
        private List<CountyCityRow> lstCountyCities = new List<CountyCityRow>();
        private List<CityRow> lstCities = new List<CityRow>();
        /// <summary>
        /// Copies of the rows as they were last loaded. They serve as the baseline for change
        /// detection and for cancel, and are rebuilt on every reload.
        /// </summary>
        private List<FromToItemViewModel> lstSavedFromToItem = new List<FromToItemViewModel>();
        /// <summary>
        /// Selects the entry kind. It decides the visible columns, the validation rules, the value
        /// format and whether lookups are loaded.
        /// </summary>
        private FromToPropType fromToProp;
        private int FromToID;
        private bool HasEditAccess;
        /// <summary>
        /// Set by insertOrUpdateFromToItem when the user answers No, and read right after by the
        /// button handler so that it skips the reload.
        /// </summary>
        private bool saveDeclined;
        #endregion


        /// <summary>
        /// Only stores its arguments. Loading happens in the Load event, so the grid is filled only
        /// once the form is shown.
        /// </summary>
        public FromToItemDefinition(FromToPropType _fromToProp, int fromToID, bool _HasEditAccess, string _FormName)
        {
            // Must run first so the grid and columns exist before anything uses them.
            this.InitializeComponent();
            fromToProp = _fromToProp;
            FromToID = fromToID;
            HasEditAccess = _HasEditAccess;
            this.Text = _FormName;
        }

        #region Events### Load ###

        /// <summary>
        /// Fills the grid, which also sets up the columns, before binding the lookup editors. Any
        /// error goes to HandleException.GetError and the form still opens.
        /// </summary>
        private void FromToItem_Load(object sender, EventArgs e)
        {
            try
            {
                fillGridFromToCompleteDetail();
                fillALLCmbsOnGrdCompeleteDetail();
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// Called on every reload. It hides all the key and address columns, then shows and
        /// captions only those that fit fromToProp.
        /// </summary>
        private void grdSetting()
        {
            try
            {
                colID.Visible = false;
                colFromToPropsID.Visible = false;
                colFromToID.Visible = false;
                colStateID.Visible = false;
                colCountyCityID.Visible = false;
                colCityID.Visible = false;
                colZipCode.Visible = false;
                colIsVisible.Visible = false;


                // The Value column always comes first. Its editor is reset to a plain text box
                // here, and the address case below replaces it with a memo editor for long text.
                colValue.VisibleIndex = 0;
                colIsDefault.Caption = "پیش فرض";
                colDelete.OptionsColumn.FixedWidth = true;
                colAccept.OptionsColumn.FixedWidth = true;
                colCancel.OptionsColumn.FixedWidth = true;
                // Fixed width stops BestFitColumns at the end from widening the button columns.
                colDelete.Width = colAccept.Width = colCancel.Width = 50;

                grdViewCompeleteDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                grdViewCompeleteDetail.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                grdViewCompeleteDetail.Columns["Value"].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();


                switch (fromToProp)
                {
                    case FromToPropType.آدرس:
                        colValue.Caption = "آدرس";
                        colStateID.Visible = true;
                        colCountyCityID.Visible = true;
                        colCityID.Visible = true;
                        colZipCode.Visible = true;
                        colStateID.Caption = "استان";
                        colCountyCityID.Caption = "شهراستان";
                        colCityID.Caption = "شهر";
                        colZipCode.Caption = "کدپستی";
                        colZipCode.VisibleIndex = 1;
                        colStateID.VisibleIndex = 2;
                        colCountyCityID.VisibleIndex = 3;
                        colCityID.VisibleIndex = 4;


                        grdViewCompeleteDetail.Columns["Value"].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
                        break;
                    case FromToPropType.شماره_تلفن:
                        colValue.Caption = "شماره تلفن";
                        break;
                    case FromToPropType.شماره_موبایل:
                        colValue.Caption = "شماره موبایل";
                        break;
                    case FromToPropType.ایمیل:
                        colValue.Caption = "ایمیل";
                        break;
                    default:
                        break;
                }
                // Counts already include IsDefault and the three button columns, which stay
                // visible from the designer. For a phone list the visible columns are Value plus
                // those four, so count 5 gives indexes 6, 7, 8 and 9, placing them last in that
                // order. For addresses the count is 9, giving 10 to 13.
                colIsDefault.VisibleIndex = grdViewCompeleteDetail.VisibleColumns.Count + 1;
                colAccept.VisibleIndex = colIsDefault.VisibleIndex + 1;
                colDelete.VisibleIndex = colAccept.VisibleIndex + 1;
                colCancel.VisibleIndex = colDelete.VisibleIndex + 1;
                grdViewCompeleteDetail.BestFitColumns();
            }
            catch (Exception _error) { HandleException.GetError(_error); }

        }

        /// <summary>
        /// Binds the three lookup editors only for addresses. For other kinds their sources are
        /// cleared, since those columns stay hidden.
        /// </summary>
        private void fillALLCmbsOnGrdCompeleteDetail()
        {
            try
            {
                if (fromToProp == FromToPropType.آدرس)  // prop Address
                {
                    cmbStateID.DataSource = objState.GetStatesList();
                    cmbStateID.DisplayMember = nameof(Model.Table.StateCountyCityAndCity.StateRow.State);
                    cmbStateID.ValueMember = nameof(Model.Table.StateCountyCityAndCity.StateRow.ID);
                    // PopulateColumns builds the lookup's columns from the source's properties.
                    // The names indexed below must therefore match properties of the row types.
                    cmbStateID.PopulateColumns();
                    cmbStateID.Columns["ID"].Visible = false;
                    cmbStateID.Columns["State"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    cmbStateID.Columns["State"].Caption = "استان";
                    cmbStateID.Columns["StateEng"].Visible = false;

                    // Kept in a field because ShownEditor filters this list per row instead of
                    // reloading it.
                    lstCountyCities = objCountyCity.GetCountyCitysList();
                    cmbCountyCityID.DataSource = lstCountyCities;
                    // This DisplayMember replaces the one set in the designer.
                    cmbCountyCityID.DisplayMember = nameof(Model.Table.StateCountyCityAndCity.CountyCityRow.CountCity);
                    cmbCountyCityID.ValueMember = nameof(Model.Table.StateCountyCityAndCity.CountyCityRow.ID);
                    cmbCountyCityID.PopulateColumns();
                    cmbCountyCityID.Columns["ID"].Visible = false;
                    cmbCountyCityID.Columns["CountCity"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    cmbCountyCityID.Columns["StateID"].Visible = false;
                    cmbCountyCityID.Columns["CountyCityEng"].Visible = false;
                    cmbCountyCityID.Columns["CountCity"].Caption = "شهراستان";
                    cmbCountyCityID.Columns["CountCity"].Visible = true;

                    lstCities = objCity.GetCitysList();
                    cmbCityID.DataSource = lstCities;
                    cmbCityID.DisplayMember = nameof(Model.Table.StateCountyCityAndCity.CityRow.City);
                    cmbCityID.ValueMember = nameof(Model.Table.StateCountyCityAndCity.CityRow.ID);
                    cmbCityID.PopulateColumns();
                    cmbCityID.Columns["ID"].Visible = false;
                    cmbCityID.Columns["CountyCityID"].Visible = false;
                    cmbCityID.Columns["City"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    cmbCityID.Columns["CityEng"].Visible = false;
                    cmbCityID.Columns["City"].Caption = "شهر";
                    cmbCityID.Columns["City"].Visible = true;
                }
                else   // other props
                {
                    cmbStateID.DataSource = null;
                    cmbCountyCityID.DataSource = null;
                    cmbCityID.DataSource = null;
                }
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// Runs whenever a cell editor opens. For the county-city and city cells it narrows the
        /// dropdown to children of the value already chosen in the same row, so a child cannot come
        /// from another parent.
        /// </summary>
        private void grdViewCompeleteDetail_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                ColumnView view = (ColumnView)sender;

                if (view.FocusedColumn.FieldName == "CountyCityID")
                {
                    DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor;
                    var stateID = Convert.ToString(view.GetFocusedRowCellValue("StateID"));
                    // With no state chosen the county-city dropdown is left empty, so a
                    // county-city has to wait for a state.
                    if (stateID.IsNullOrDBNullOrEmpty())
                    {
                        edit.Properties.DataSource = null;
                        return;
                    }
                    // Example: a row with StateID 3 lists only the county-cities whose StateID is
                    // 3, out of the full list loaded at startup.
                    edit.Properties.DataSource = lstCountyCities.Where(x => x.StateID == stateID.ToInt32());
                }
                if (view.FocusedColumn.FieldName == "CityID")
                {
                    DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor;
                    string CountyCityID = Convert.ToString(view.GetFocusedRowCellValue("CountyCityID"));
                    if (CountyCityID.IsNullOrDBNullOrEmpty())
                    {
                        edit.Properties.DataSource = null;
                        return;
                    }
                    // The same filter one level down: only cities whose CountyCityID equals the
                    // row's county-city.
                    edit.Properties.DataSource = lstCities.Where(x => x.CountyCityID == CountyCityID.ToInt32());
                }
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// When the state changes, the lower levels are cleared so they cannot point into the old
        /// state.
        /// </summary>
        private void cmbStateID_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor first writes the new state into the row. The two clears then act on
                // the row that already holds the new state.
                grdViewCompeleteDetail.PostEditor();
                grdViewCompeleteDetail.SetFocusedRowCellValue(colCountyCityID, null);
                grdViewCompeleteDetail.SetFocusedRowCellValue(colCityID, null);
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// A new county-city clears the city for the same reason.
        /// </summary>
        private void cmbCountyCityID_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                grdViewCompeleteDetail.PostEditor();
                grdViewCompeleteDetail.SetFocusedRowCellValue(colCityID, null);
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// Asks for confirmation, validates the focused row by entry kind and builds the item to
        /// save. Validation failures are thrown, and the catch throws them again with only the
        /// message, so the button handler shows it and skips the reload.
        /// </summary>
        private void insertOrUpdateFromToItem(bool isEdit)
        {
            try
            {
                DialogResult result = rdsMessageBox.Show(!isEdit ? "آيا مي خواهيد اضافه کنيد؟" : "آيا مايل به ويرايش هستيد؟", "ذخیره اطلاعات"
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // Recorded before returning so the caller can tell a declined save from a finished
                // one.
                saveDeclined = result != DialogResult.Yes;
                if (result != DialogResult.Yes)
                    return;

                var txtvalue = grdViewCompeleteDetail.GetFocusedRowCellValue(colValue)?.ToString();
                switch (fromToProp)
                {
                    // Phone and mobile share a rule of 5 to 11 characters, all digits. For
                    // example, "1234" fails on length and "021-1234" fails the digit check.
                    case FromToPropType.شماره_تلفن:
                        if (txtvalue.IsNullOrEmpty())
                            throw new Exception("شماره تلفن نمی تواند خالی باشد");
                        if (txtvalue.Length < 5)
                            throw new Exception("شماره تلفن نمی تواند کمتر از 5 کاراکتر باشد");
                        if (txtvalue.Length > 11)
                            throw new Exception("شماره تلفن نمی تواند بیشتر از 11 کاراکتر باشد");
                        if (!txtvalue.IsNumeric())
                            throw new Exception("شماره تلفن باید فقط از اعداد تشکیل شده باشد");
                        break;
                    case FromToPropType.شماره_موبایل:
                        if (txtvalue.IsNullOrEmpty())
                            throw new Exception("شماره موبایل نمی تواند خالی باشد");
                        if (txtvalue.Length < 5)
                            throw new Exception("شماره موبایل نمی تواند کمتر از 5 کاراکتر باشد");
                        if (txtvalue.Length > 11)
                            throw new Exception("شماره موبایل نمی تواند بیشتر از 11 کاراکتر باشد");
                        if (!txtvalue.IsNumeric())
                            throw new Exception("شماره موبایل باید فقط از اعداد تشکیل شده باشد");
                        break;
                    case FromToPropType.ایمیل:
                        if (txtvalue.IsNullOrEmpty())
                            throw new Exception("ایمیل نمی تواند خالی باشد");
                        if (!txtvalue.IsValidEmail())
                            throw new Exception("فرمت ایمیل اشتباه می باشد ");
                        break;
                    case FromToPropType.آدرس:
                        if (txtvalue.IsNullOrEmpty())
                            throw new Exception("آدرس نمی تواند خالی باشد");
                        // A missing zip code becomes an empty string, so the checks below and the
                        // join further down never see null. An empty zip passes, since the digit
                        // check applies only when something was typed.
                        if (grdViewCompeleteDetail.GetFocusedRowCellValue(colZipCode) == null)
                            grdViewCompeleteDetail.SetFocusedRowCellValue(colZipCode, "");
                        if (grdViewCompeleteDetail.GetFocusedRowCellValue(colZipCode).ToString().Length > 10)
                            throw new Exception("کدپستی نمی تواند بیشتر از 10 کاراکتر باشد");
                        if (grdViewCompeleteDetail.GetFocusedRowCellValue(colZipCode).ToString().Length > 0 && !grdViewCompeleteDetail.GetFocusedRowCellValue(colZipCode).ToString().IsNumeric())
                            throw new Exception("کدپستی باید فقط از اعداد تشکیل شده باشد");
                        break;
                }


                FromToItemViewModel newItem = new FromToItemViewModel();
                // Addresses store text and zip code together in one value, joined by "&". Text "X"
                // with zip "12345" becomes "X&12345", and with no zip it becomes "X&".
                string val = fromToProp == FromToPropType.آدرس ? grdViewCompeleteDetail.GetFocusedRowCellValue(colValue).ToString() + "&" + grdViewCompeleteDetail.GetFocusedRowCellValue(colZipCode).ToString() : grdViewCompeleteDetail.GetFocusedRowCellValue(colValue).ToString();
                newItem.Value = val;
                if (grdViewCompeleteDetail.GetFocusedRowCellValue(colStateID) != null)
                    newItem.StateID = grdViewCompeleteDetail.GetFocusedRowCellValue(colStateID).ToInt32();
                if (grdViewCompeleteDetail.GetFocusedRowCellValue(colCountyCityID) != null)
                    newItem.CountyCityID = grdViewCompeleteDetail.GetFocusedRowCellValue(colCountyCityID).ToInt32();
                if (grdViewCompeleteDetail.GetFocusedRowCellValue(colCityID) != null)
                    newItem.CityID = grdViewCompeleteDetail.GetFocusedRowCellValue(colCityID).ToInt32();
                // IsVisible is always set to true here, whatever the row held.
                newItem.IsDefault = grdViewCompeleteDetail.GetFocusedRowCellValue(colIsDefault).ToBoolean();
                newItem.IsVisible = true;
                newItem.FromToPropsID = fromToProp;
                // The ID is copied only for edits. A new item keeps its default, and
                // SaveFromToItemToDb sends "-1" in its place.
                if (isEdit)
                    newItem.ID = grdViewCompeleteDetail.GetFocusedRowCellValue(colID).ToInt32();

                SaveFromToItemToDb(isEdit, newItem);
            }
            catch (Exception _error) { throw new Exception(_error.Message); }
        }

        /// <summary>
        /// Writes the item, then passes the returned ID with the two flag strings to
        /// UpdateFromToItemsBoolsByID. Only CityID is sent of the three location IDs. Errors are
        /// handled here and not thrown, so the button handler still goes on to reload.
        /// </summary>
        private void SaveFromToItemToDb(bool isEdit, FromToItemViewModel item)
        {
            try
            {
                string CityID = item.CityID.HasValue ? item.CityID.ToString() : null;
                string other = item.IsDefault.ToString();
                string other2 = item.IsVisible.ToString();
                string newID = objFromToPropertis.InsertUpdateFromToItem(isEdit ? item.ID.ToString() : "-1", item.FromToPropsID, FromToID, item.Value, CityID, other, other2);
                objFromToPropertis.UpdateFromToItemsBoolsByID(newID, FromToID, item.FromToPropsID, other, other2);
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// Shared by all three row buttons and told apart by button kind: Minus deletes, OK saves,
        /// and the Delete kind is the cancel button. Any exception from these paths ends here and
        /// is shown in a message box.
        /// </summary>
        private void btnDeleteAndUndoDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Cancel skips the access and pending-row checks, since it only undoes local
                // edits.
                if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    if (!this.HasEditAccess)
                        throw new Exception("دسترسی ندارید");

                    int focusedID = grdViewCompeleteDetail.GetFocusedRowCellValue(colID).ToInt32();
                    BindingList<FromToItemViewModel> lstFromToItems = grdCompeleteDetail.DataSource as BindingList<FromToItemViewModel>;
                    // Save and delete are refused while any other row has pending changes. The
                    // focused row is told apart by reference, so other new rows with ID 0 are
                    // still checked.
                    object focusedRow = grdViewCompeleteDetail.GetFocusedRow();
                    if (lstFromToItems?.Any(a => a.RowStatus != RowStatus.NotChanged && !ReferenceEquals(a, focusedRow)) == true)
                    {
                        throw new Exception("ابتدا سطر ویرایش/جدید را ذخیره کنید.");
                    }
                }

                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Minus:   //delete row from db
                        deleteFromToItemFromDb();
                        break;
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.OK:  // Accept Edit or New
                        // A row with ID 0 has never been saved, so it is inserted. Any other ID
                        // updates the existing record.
                        if (grdViewCompeleteDetail.GetFocusedRowCellValue(colID).ToInt32() == 0)  // new row
                            insertOrUpdateFromToItem(false);
                        else insertOrUpdateFromToItem(true);
                        // A declined save returns before the reload, so the user's unsaved edits
                        // stay in the grid.
                        if (saveDeclined)
                            return;
                        break;
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                        // Cancelling a row that was never saved removes it. A saved row instead
                        // gets the values of its copy from the last load and is marked NotChanged.
                        if (grdViewCompeleteDetail.GetFocusedRowCellValue(colID).ToInt32() == 0)
                        {
                            grdViewCompeleteDetail.DeleteRow(grdViewCompeleteDetail.FocusedRowHandle);
                        }
                        else
                        {
                            object selectedRow = grdViewCompeleteDetail.GetRow(grdViewCompeleteDetail.FocusedRowHandle);
                            // The saved copy is looked up by the focused row's ID. If none exists,
                            // the row is left as it is.
                            FromToItemViewModel oldFromToItemViewModel = lstSavedFromToItem.FirstOrDefault(f => f.ID == grdViewCompeleteDetail.GetRowCellValue(grdViewCompeleteDetail.FocusedRowHandle, colID).ToInt32());
                            if (selectedRow != null && oldFromToItemViewModel != null)
                            {
                                (selectedRow as FromToItemViewModel).Value = oldFromToItemViewModel.Value;
                                (selectedRow as FromToItemViewModel).ZipCode = oldFromToItemViewModel.ZipCode;
                                (selectedRow as FromToItemViewModel).StateID = oldFromToItemViewModel.StateID;
                                (selectedRow as FromToItemViewModel).CountyCityID = oldFromToItemViewModel.CountyCityID;
                                (selectedRow as FromToItemViewModel).CityID = oldFromToItemViewModel.CityID;
                                (selectedRow as FromToItemViewModel).IsDefault = oldFromToItemViewModel.IsDefault;
                                (selectedRow as FromToItemViewModel).RowStatus = RowStatus.NotChanged;
                            }
                        }
                        break;
                    default:
                        break;
                }

                // After a save or delete, UpdateFromToForFromToItem runs for the parent and the
                // grid is reloaded, which also rebuilds lstSavedFromToItem. This also happens when
                // the delete prompt was declined. Cancel only commits the current row.
                if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    objFromToPropertis.UpdateFromToForFromToItem(FromToID);
                    fillGridFromToCompleteDetail();
                }
                else
                {
                    grdViewCompeleteDetail.UpdateCurrentRow();
                }
            }
            catch (Exception ex) { rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1); }
        }

        /// <summary>
        /// Asks first and does nothing on No. A row that was never saved is only removed from the
        /// grid. A saved row is deleted by ID, then UpdateFromToItemsBoolsByID is called with the
        /// fixed ID "-10" and both flags "False".
        /// </summary>
        private void deleteFromToItemFromDb()
        {
            try
            {
                if (rdsMessageBox.Show("آيا حذف انجام گیرد؟", "حذف اطلاعات", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                var fromToItemIDtmp = grdViewCompeleteDetail.GetFocusedRowCellValue(colID).ToInt32();
                if (fromToItemIDtmp == 0)
                {
                    int selectedIndex = grdViewCompeleteDetail.FocusedRowHandle;
                    grdViewCompeleteDetail.DeleteRow(selectedIndex);
                    return;
                }
                else
                {
                    objFromToPropertis.DeleteFromToItem(fromToItemIDtmp);
                    objFromToPropertis.UpdateFromToItemsBoolsByID("-10", FromToID, fromToProp, "False", "False");
                }
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// Reapplies the column layout, then loads the entries for this FromToID and kind.
        /// </summary>
        private void fillGridFromToCompleteDetail()
        {
            try
            {
                this.grdSetting();
                lstSavedFromToItem.Clear();
                grdCompeleteDetail.DataSource = objFromToPropertis.FillFromToItemsByFromToIDAndFromToProps(FromToID, fromToProp);
                // Each loaded row is copied into a new object, so editing the grid row leaves the
                // baseline used for change detection and cancel as it was.
                foreach (var item in (grdCompeleteDetail.DataSource as IList<FromToItemViewModel>).ToList())
                {
                    lstSavedFromToItem.Add(new FromToItemViewModel(item));
                }
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// Tints a row when any entry with the same ID value has a status other than NotChanged.
        /// HighPriority lets this color win over the odd-row appearance.
        /// </summary>
        private void grdViewCompeleteDetail_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                BindingList<FromToItemViewModel> lstFromToItems = grdCompeleteDetail.DataSource as BindingList<FromToItemViewModel>;
                if (lstFromToItems?.Any(a => a.ID == grdViewCompeleteDetail.GetRowCellValue(e.RowHandle, colID).ToInt32() && a.RowStatus != RowStatus.NotChanged) == true)
                {
                    e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                    e.HighPriority = true;
                }
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        /// <summary>
        /// Works out the row status after each cell edit. Rows with ID 0 are New. Saved rows are
        /// Edited unless every compared field again equals the saved copy, so changing a value and
        /// then changing it back returns the row to NotChanged.
        /// </summary>
        private void grdViewCompeleteDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Writing RowStatus below raises this event again, and this check stops that from
                // recursing.
                if (e.Column == this.colRowStatus)
                    return;

                if (grdViewCompeleteDetail.GetRowCellValue(e.RowHandle, colID).ToInt32() > 0)
                {
                    object selectedRow = grdViewCompeleteDetail.GetRow(e.RowHandle);
                    FromToItemViewModel oldFromToItemViewModel = lstSavedFromToItem.FirstOrDefault(f => f.ID == grdViewCompeleteDetail.GetRowCellValue(e.RowHandle, colID).ToInt32());
                    if (selectedRow != null && oldFromToItemViewModel != null)
                    {
                        if ((selectedRow as FromToItemViewModel).Value == oldFromToItemViewModel.Value &&
                            (selectedRow as FromToItemViewModel).ZipCode == oldFromToItemViewModel.ZipCode &&
                            (selectedRow as FromToItemViewModel).StateID == oldFromToItemViewModel.StateID &&
                            (selectedRow as FromToItemViewModel).CountyCityID == oldFromToItemViewModel.CountyCityID &&
                            (selectedRow as FromToItemViewModel).CityID == oldFromToItemViewModel.CityID &&
                            (selectedRow as FromToItemViewModel).IsDefault == oldFromToItemViewModel.IsDefault)
                            grdViewCompeleteDetail.SetRowCellValue(e.RowHandle, colRowStatus, RowStatus.NotChanged);
                        else grdViewCompeleteDetail.SetRowCellValue(e.RowHandle, colRowStatus, RowStatus.Edited);
                    }
                    else grdViewCompeleteDetail.SetRowCellValue(e.RowHandle, colRowStatus, RowStatus.Edited);
                }
                else grdViewCompeleteDetail.SetRowCellValue(e.RowHandle, colRowStatus, RowStatus.New);
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        }

        private void grdViewCompeleteDetail_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                // A row added in the grid has never been saved, so it starts as New.
                grdViewCompeleteDetail.SetRowCellValue(e.RowHandle, colRowStatus, RowStatus.New);
            }
            catch (Exception _error) { HandleException.GetError(_error); }
        } 
        #endregion
    }
}
