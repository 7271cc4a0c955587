/*
 * Configures and drives a three-tab form that lists permissions per store and type, shows the
 * lines of the focused permission, and binds a selectable copy of the user list to each tab's user
 * grid. btnSearch_Click checks the tab's filter combos and calls FillGridPermission with a first
 * page of 25. Changing the focused row in the first permission grid calls GetPermissionLine, which
 * rebinds the one grdPermissionLine grid shared by every tab and sets its captions. For one
 * permission type that grid gets a button column whose handler puts the row's type and store back
 * into the filters, reruns the search and focuses the matching permission. The tabs share
 * lstUsers, lstPS, objPermission and the line grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SharedLibrary.Prop;
using SharedLibrary.User;
using Stimulsoft.Base;
using SharedLibrary.Enum;
using DevExpress.Utils;
using Utility.Classes;
using Utility;
using SelraRio.Asset;

namespace SelraRio.WarehouseUI
{
    public partial class UserXPermission : DevExpress.XtraEditors.XtraForm
    {
        #region Grid With DataTable

        /// <summary>
        /// Sets captions and edit rights on the permission grid view of the given tab: 0 is
        /// grdViewPermission, 1 is grdViewPermission2, and any other value, negative ones included,
        /// is grdViewPermission3. Columns are looked up by name, so the bound source must supply
        /// PermissionID, PermissionNo, PermissionDate, FromToName and Comment, plus Checked for the
        /// first two views. Any error goes to HandleException.GetError and is not rethrown.
        /// </summary>
        private void MakeColumnsNameAndVisibleGrdPermission(int pageIndex)
        {
            try
            {
                if (pageIndex == 0)
                {
                    // A view has no columns until a data source is bound, so this check skips
                    // setup when nothing is bound. Without it the name lookups below would return
                    // no column and throw.
                    if (grdViewPermission.Columns.Count > 0)
                    {
                        grdViewPermission.Columns["PermissionID"].Visible = false;

                        grdViewPermission.Columns["PermissionNo"].Caption = "شماره مجوز";
                        grdViewPermission.Columns["PermissionNo"].OptionsColumn.AllowEdit = false;

                        grdViewPermission.Columns["PermissionDate"].Caption = "تاریخ";
                        grdViewPermission.Columns["PermissionDate"].OptionsColumn.AllowEdit = false;

                        grdViewPermission.Columns["FromToName"].Caption = "طرف حساب";
                        grdViewPermission.Columns["FromToName"].OptionsColumn.AllowEdit = false;

                        grdViewPermission.Columns["Comment"].Caption = "توضیحات";
                        grdViewPermission.Columns["Comment"].OptionsColumn.AllowEdit = false;
                        // On the first tab the Checked flag exists in the source but is never
                        // shown or edited.
                        grdViewPermission.Columns["Checked"].Visible = false;
                        grdViewPermission.BestFitColumns();
                    }
                }
                else if (pageIndex == 1)
                {
                    if (grdViewPermission2.Columns.Count > 0)
                    {
                        grdViewPermission2.Columns["PermissionID"].Visible = false;

                        grdViewPermission2.Columns["PermissionNo"].Caption = "شماره مجوز";
                        grdViewPermission2.Columns["PermissionNo"].OptionsColumn.AllowEdit = false;

                        grdViewPermission2.Columns["PermissionDate"].Caption = "تاریخ";
                        grdViewPermission2.Columns["PermissionDate"].OptionsColumn.AllowEdit = false;

                        grdViewPermission2.Columns["FromToName"].Caption = "طرف حساب";
                        grdViewPermission2.Columns["FromToName"].OptionsColumn.AllowEdit = false;

                        grdViewPermission2.Columns["Comment"].Caption = "توضیحات";
                        grdViewPermission2.Columns["Comment"].OptionsColumn.AllowEdit = false;

                        // The Checked column is set up as an editable, fixed 50-pixel-wide column
                        // at the first position, with a blank caption. Its Visible flag is set to
                        // false before VisibleIndex is assigned.
                        grdViewPermission2.Columns["Checked"].Caption = " ";
                        grdViewPermission2.Columns["Checked"].Visible = false;
                        grdViewPermission2.Columns["Checked"].VisibleIndex = 0;
                        grdViewPermission2.Columns["Checked"].OptionsColumn.AllowEdit = true;
                        grdViewPermission2.Columns["Checked"].OptionsColumn.FixedWidth = true;
                        grdViewPermission2.Columns["Checked"].Width = 50;

                        grdViewPermission2.BestFitColumns();
                    }
                }
                else
                {
                    // The third view sets no Checked column, so a source for this tab does not
                    // need one.
                    if (grdViewPermission3.Columns.Count > 0)
                    {
                        grdViewPermission3.Columns["PermissionID"].Visible = false;

                        grdViewPermission3.Columns["PermissionNo"].Caption = "شماره مجوز";
                        grdViewPermission3.Columns["PermissionNo"].OptionsColumn.AllowEdit = false;

                        grdViewPermission3.Columns["PermissionDate"].Caption = "تاریخ";
                        grdViewPermission3.Columns["PermissionDate"].OptionsColumn.AllowEdit = false;

                        grdViewPermission3.Columns["FromToName"].Caption = "طرف حساب";
                        grdViewPermission3.Columns["FromToName"].OptionsColumn.AllowEdit = false;

                        grdViewPermission3.Columns["Comment"].Caption = "توضیحات";
                        grdViewPermission3.Columns["Comment"].OptionsColumn.AllowEdit = false;

                        grdViewPermission3.BestFitColumns();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed, so a missing column leaves the view partly
                // set up instead of stopping the caller.
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// Rebuilds lstUsers from LstUsers and binds it to the user grid of the given tab (0, 1 or
        /// 2); any other index does nothing. lstUsers is one list shared by all tabs, so filling
        /// one tab resets the ticks shown on another tab bound to the same list.
        /// </summary>
        private void FillGridUser(int PageIndex)
        {
            if (PageIndex == 0)
            {
                // Each rebuild clears the list and sets Checked to false on every copy, so earlier
                // user ticks are lost. For example, three users in LstUsers give three unticked
                // UserSelect rows.
                lstUsers.Clear();
                foreach (SharedLibrary.User.ViewModel usr in LstUsers)
                {

                    UserSelect tmpUs = new UserSelect();
                    tmpUs.Checked = false;
                    tmpUs.FirstName = usr.FirstName;
                    tmpUs.LastName = usr.LastName;
                    tmpUs.UserName = usr.UserName;
                    tmpUs.ID = usr.ID;
                    lstUsers.Add(tmpUs);
                }

                // The source is set to null before lstUsers is assigned again, so the grid rebinds
                // even though it is the same list object and shows the rebuilt rows.
                grdUser.DataSource = null;
                grdUser.DataSource = lstUsers;

                // Only the first tab also rebinds its permission grid, to lstPS.
                // RpoButton_ButtonClick later relies on this binding when it casts
                // grdPermission.DataSource to a sequence of PermissionSelect.
                grdPermission.DataSource = null;
                grdPermission.DataSource = lstPS;
            }
            else if (PageIndex == 1)
            {
                lstUsers.Clear();
                foreach (SharedLibrary.User.ViewModel usr in LstUsers)
                {

                    UserSelect tmpUs = new UserSelect();
                    tmpUs.Checked = false;
                    tmpUs.FirstName = usr.FirstName;
                    tmpUs.LastName = usr.LastName;
                    tmpUs.UserName = usr.UserName;
                    tmpUs.ID = usr.ID;
                    lstUsers.Add(tmpUs);
                }

                grdUser2.DataSource = null;
                grdUser2.DataSource = lstUsers;
            }
            else if (PageIndex == 2)
            {
                lstUsers.Clear();
                foreach (SharedLibrary.User.ViewModel usr in LstUsers)
                {

                    UserSelect tmpUs = new UserSelect();
                    tmpUs.Checked = false;
                    tmpUs.FirstName = usr.FirstName;
                    tmpUs.LastName = usr.LastName;
                    tmpUs.UserName = usr.UserName;
                    tmpUs.ID = usr.ID;
                    lstUsers.Add(tmpUs);
                }

                grdUser3.DataSource = null;
                grdUser3.DataSource = lstUsers;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Checks the required filters of the selected tab, then loads its permission grid starting
        /// at page 1 with 25 per page. When a filter is empty it shows a message, focuses that
        /// combo and returns without searching. Tabs 0 and 1 need both a permission type and a
        /// store; tab 2 needs only a store.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabTotalPermission.SelectedTabPageIndex == 0)
                {
                    // IsNullOrEmpty is called on EditValue, so a combo with nothing chosen is
                    // caught here whether its value is null or empty.
                    if (cmbPermissionType.EditValue.IsNullOrEmpty() == true)
                    {
                        rdsMessageBox.Show("لطفا نوع مجوز را انتخاب کنید ","");
                        cmbPermissionType.Focus();
                        return;
                    }

                    if (cmbStore.EditValue.IsNullOrEmpty() == true)
                    {
                        rdsMessageBox.Show("لطفا انبار را انتخاب کنید", "");
                        cmbStore.Focus();
                        return;
                    }

                    FillGridPermission(tabTotalPermission.SelectedTabPageIndex,1,25);
                    // FromSearchBtn is true only while the paging box is set to "1". Code that
                    // runs when that text changes can read the flag to tell a reset made by the
                    // search from a page typed by the user.
                    FromSearchBtn = true;
                    txtPagingCurrentPage.Text = "1";
                    FromSearchBtn = false;
                }
                else if (tabTotalPermission.SelectedTabPageIndex == 1)
                {
                    if (cmbPermissionType2.EditValue.IsNullOrEmpty() == true)
                    {
                        rdsMessageBox.Show("لطفا نوع مجوز را انتخاب کنید ", "");
                        cmbPermissionType2.Focus();
                        return;
                    }

                    if (cmbStore2.EditValue.IsNullOrEmpty() == true)
                    {
                        rdsMessageBox.Show("لطفا انبار را انتخاب کنید", "");
                        cmbStore2.Focus();
                        return;
                    }

                    FillGridPermission(tabTotalPermission.SelectedTabPageIndex, 1, 25);
                    FromSearchBtn = true;
                    txtPagingCurrentPage.Text = "1";
                    FromSearchBtn = false;
                }
                else if (tabTotalPermission.SelectedTabPageIndex == 2)
                {
                    // The third tab resets neither the paging box nor FromSearchBtn after its
                    // search.
                    if (cmbStore3.EditValue.IsNullOrEmpty() == true)
                    {
                        rdsMessageBox.Show("لطفا انبار را انتخاب کنید", "");
                        cmbStore3.Focus();
                        return;
                    }

                    FillGridPermission(tabTotalPermission.SelectedTabPageIndex, 1, 25);
                }


            }
            catch (Exception ex)
            {

                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// When the focused permission in the first tab changes, loads that permission's lines into
        /// the shared line grid. It returns early unless both the store and the permission-type
        /// combos have a value.
        /// </summary>
        private void grdViewPermission_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (cmbStore.EditValue == null || cmbPermissionType.EditValue == null)
                    return;

                // Order by Checked grd
                FillAndOrderSelectedPermissions(true);

                // Despite its name, rowIndex holds the focused row's PermissionID. It stays -1
                // when the grid has no rows.
                Int32 rowIndex = -1;

                if (grdViewPermission.RowCount > 0)
                {

                    rowIndex = (grdViewPermission.GetFocusedRowCellValue("PermissionID").ToInt32());
                }

                // When no data row is focused, the handler returns before any line load, so the
                // line grid keeps whatever it showed before.
                if (grdViewPermission.GetFocusedRow() == null)
                    return;

                // Page index 1 is passed here, not 0. That selects the block in GetPermissionLine
                // that reads cmbPermissionType, the first tab's combo, to choose the query.
                GetPermissionLine(1, rowIndex);
               
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// Rebinds grdPermissionLine for one permission and sets its captions, according to
        /// PageIndex and the chosen permission type. Index 1 uses the first tab's type combo to
        /// pick between two queries. Index 2 loads location rows. Index 0 binds the simple line
        /// query, and only when it returns rows. All three paths write into the one line grid, so
        /// the most recent call decides what it shows.
        /// </summary>
        private void GetPermissionLine(int PageIndex, int PermissionID)
        {
            try
            {
                if (PageIndex == 1)
                {
                    if (grdViewPermissionLine.Columns.Count > 0)
                    {
                        // Existing columns are cleared before rebinding so that columns from a
                        // different query shape, or a button column added earlier, do not carry
                        // over.
                        grdViewPermissionLine.Columns.Clear();
                    }

                    DataTable dttmp = new DataTable();

                    // cmbPermissionType is compared as Int32 against
                    // PermissionFormType.RSL_PardazeshBack as Int16. This choice picks both the
                    // query and the column layout applied below.
                    if ((cmbPermissionType.EditValue.ToInt32() == PermissionFormType.RSL_PardazeshBack.ToInt16()))
                    {
                        dttmp = objPermission.GetPermissionWithUserNameByBasepermissionID(PermissionID);
                    }
                    else
                    {
                        dttmp = objPermission.GetSimplePermissionLineByPermissionID(PermissionID.ToString(),false,false);
                    }

                    // An empty result unbinds the grid. The view then has no columns, so the
                    // column setup below is skipped, because every lookup there assumes a
                    // non-empty bound table.
                    if (dttmp.Rows.Count > 0)
                    {
                        grdPermissionLine.DataSource = dttmp;
                    }
                    else
                    {
                        grdPermissionLine.DataSource = null;
                    }


                    // For the RSL_PardazeshBack type the rows are permission records with a
                    // UserName column, which is why PermissionID, StoreID and PermissionTypeID are
                    // kept in the source. The button handler reads them from the focused row even
                    // though they are hidden here.
                    if (grdViewPermissionLine.Columns.Count > 0)
                    {
                        if ((cmbPermissionType.EditValue.ToInt32() == PermissionFormType.RSL_PardazeshBack.ToInt16()))
                        {
                            grdViewPermissionLine.Columns["PermissionID"].Visible = false;
                            grdViewPermissionLine.Columns["StoreID"].Visible = false;
                            grdViewPermissionLine.Columns["PermissionTypeID"].Visible = false;
                            
                            grdViewPermissionLine.Columns["PermissionNo"].Caption = "شماره مجوز";
                            grdViewPermissionLine.Columns["PermissionNo"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

                            grdViewPermissionLine.Columns["PermissionDate"].Caption = "تاریخ مجوز";

                            grdViewPermissionLine.Columns["FromToID"].Visible = false;

                            grdViewPermissionLine.Columns["Comment"].Caption = "توضیحات";

                            grdViewPermissionLine.Columns["FromToName"].Caption = "طرف حساب";

                            grdViewPermissionLine.Columns["UserName"].Caption = "کاربران";

                            // The button column is added only if one with this Name is not already
                            // present. Columns are cleared at the start of each load, so in
                            // practice a fresh button editor and handler are created each time
                            // this layout is built.
                            if (grdViewPermissionLine.Columns.Any(a => a.Name == "grdColOpenPermission") == false)
                            {
                                RepositoryItemButtonEdit RpoButton = new RepositoryItemButtonEdit();

                                DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                                DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();

                                gridColumn.Caption = "تغییرات";
                                gridColumn.Name = "grdColOpenPermission";
                                gridColumn.OptionsColumn.AllowSize = false;
                                gridColumn.OptionsColumn.FixedWidth = true;

                                gridColumn.OptionsColumn.AllowEdit = true;
                                // The whole view is made editable so that the button can be
                                // pressed. The loop below then makes every other column read-only,
                                // so only the button column accepts input.
                                grdViewPermissionLine.OptionsBehavior.Editable = true;
                                gridColumn.Visible = true;
                                // A VisibleIndex of 15 places the button after the data columns.
                                // If there are fewer visible columns, the grid puts it at the end.
                                gridColumn.VisibleIndex = 15;
                                RpoButton.AutoHeight = false;

                                RpoButton.TextEditStyle = TextEditStyles.DisableTextEditor;
                                gridColumn.ColumnEdit = RpoButton;

                                grdViewPermissionLine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn });
                                RpoButton.ButtonClick += RpoButton_ButtonClick;

                            }


                            foreach (GridColumn tmpColumn in grdViewPermissionLine.Columns)
                            {
                                if (tmpColumn.Name != "grdColOpenPermission")
                                {
                                    tmpColumn.OptionsColumn.ReadOnly = true;
                                }
                            }
                        }
                        else
                        {
                            grdViewPermissionLine.Columns["PermissionLineID"].Visible = false;
                            grdViewPermissionLine.Columns["ID"].Visible = false;
                            grdViewPermissionLine.Columns["TypesID"].Visible = false;

                            grdViewPermissionLine.Columns["GoodCode"].Caption = "کد کالا";

                            grdViewPermissionLine.Columns["GoodCodeName"].Caption = "شرح کالا";

                            grdViewPermissionLine.Columns["Comment"].Caption = "توضیحات";

                            grdViewPermissionLine.Columns["NotAllowedLoading"].Caption = "عدم بارگیری";

                            grdViewPermissionLine.Columns["Qty"].Caption = "مقدار";

                            // Production permissions use Count, QtyRemainCount and UnitName
                            // instead of Qty, and rename the NotAllowedLoading column for
                            // production.
                            if (cmbPermissionType.EditValue.ToInt16() == PermissionFormType.PG_Production.ToInt16())
                            {
                                grdViewPermissionLine.Columns["NotAllowedLoading"].Caption = "عدم تولید";

                                grdViewPermissionLine.Columns["QtyRemainCount"].Caption = "مقدار باقی مانده";

                                grdViewPermissionLine.Columns["UnitName"].Caption = "واحد";

                                grdViewPermissionLine.Columns["Count"].Caption = "مقدار";

                                // Captions for the common good properties come from
                                // GoodPropertyManager, keeping only those whose IsTracking is
                                // false or null. Each property's NameEng must match a column in
                                // the returned table, otherwise the caption assignment throws and
                                // the catch below ends the setup.
                                List<GoodPropertyModel> lstItems = SelraRio.BusinessLogic.GoodPropertyManager.GetPropertiesBySelectionMode((short)GoodPropertySelectionMode.CommonProperty).Where(w => w.IsTracking == false || w.IsTracking == null).ToList();

                                foreach (GoodPropertyModel item in lstItems)
                                {
                                    grdViewPermissionLine.Columns[item.NameEng].Caption = item.Name;
                                }

                                grdViewPermissionLine.Columns["UnitName"].Visible = true;
                                grdViewPermissionLine.Columns["ID"].Visible = false;
                                grdViewPermissionLine.Columns["QtyReadyToLoad"].Visible = false;
                                grdViewPermissionLine.Columns["QtyReservation"].Visible = false;
                                grdViewPermissionLine.Columns["TotalQty"].Visible = false;
                                grdViewPermissionLine.Columns["Qty"].Visible = false;
                                // The GS1 column is hidden unless multi-GTIN is active in General,
                                // so it must exist in the table either way for this lookup.
                                if (General.IsActiveMultiGTIN == false)
                                {
                                    grdViewPermissionLine.Columns["GS1"].Visible = false;

                                }

                            }
                            
                        }

                    }
                }

                // Page index 2 loads location rows for the permission from
                // GetLocationXPermissionByPermissionID and captions GoodCode, GoodCodeName, User,
                // Qty and Location.
                if (PageIndex == 2)
                {
                    if (grdViewPermissionLine.Columns.Count > 0)
                    {
                        grdViewPermissionLine.Columns.Clear();
                    }

                    // As on the other paths, an empty table unbinds the grid, and the caption
                    // block is skipped because the view then has no columns.
                    DataTable dtTmpRSLPermissionLine = objPermission.GetLocationXPermissionByPermissionID(PermissionID);

                    if (dtTmpRSLPermissionLine.Rows.Count > 0)
                    {
                        grdPermissionLine.DataSource = dtTmpRSLPermissionLine;
                    }
                    else
                    {
                        grdPermissionLine.DataSource = null;
                    }


                    if (grdViewPermissionLine.Columns.Count > 0)
                    {
                        grdViewPermissionLine.Columns["GoodCode"].Caption = "کد کالا";

                        grdViewPermissionLine.Columns["GoodCodeName"].Caption = "شرح کالا";

                        grdViewPermissionLine.Columns["User"].Caption = "کاربر";

                        grdViewPermissionLine.Columns["Qty"].Caption = "مقدار";

                        grdViewPermissionLine.Columns["Location"].Caption = "موقعیت";

                    }
                }
                else
                {
                    // This branch runs for every index other than 2, but only index 0 binds and
                    // captions the result. When no rows come back it returns at once and leaves
                    // the line grid showing its previous content.
                    DataTable dttmp = objPermission.GetSimplePermissionLineByPermissionID(PermissionID.ToString(),false, false);
                    if (dttmp.Rows.Count < 1)
                        return;

                    if (PageIndex == 0)
                    {
                        grdPermissionLine.DataSource = dttmp;
                        if (grdViewPermissionLine.Columns.Count > 0)
                        {
                            grdViewPermissionLine.Columns["PermissionLineID"].Visible = false;
                            grdViewPermissionLine.Columns["ID"].Visible = false;
                            grdViewPermissionLine.Columns["TypesID"].Visible = false;

                            grdViewPermissionLine.Columns["GoodCode"].Caption = "کد کالا";

                            grdViewPermissionLine.Columns["GoodCodeName"].Caption = "شرح کالا";

                            grdViewPermissionLine.Columns["Comment"].Caption = "توضیحات";

                            grdViewPermissionLine.Columns["NotAllowedLoading"].Caption = "عدم بارگیری";

                            grdViewPermissionLine.Columns["Qty"].Caption = "مقدار";

                            if (cmbPermissionType.EditValue.ToInt16() == PermissionFormType.PG_Production.ToInt16())
                            {
                                grdViewPermissionLine.Columns["NotAllowedLoading"].Caption = "عدم تولید";

                                grdViewPermissionLine.Columns["QtyRemainCount"].Caption = "مقدار باقی مانده";

                                grdViewPermissionLine.Columns["UnitName"].Caption = "واحد";

                                grdViewPermissionLine.Columns["Count"].Caption = "مقدار";

                                List<GoodPropertyModel> lstItems = SelraRio.BusinessLogic.GoodPropertyManager.GetPropertiesBySelectionMode((short)GoodPropertySelectionMode.CommonProperty).Where(w => w.IsTracking == false || w.IsTracking == null).ToList();

                                foreach (GoodPropertyModel item in lstItems)
                                {
                                    grdViewPermissionLine.Columns[item.NameEng].Caption = item.Name;
                                }

                                grdViewPermissionLine.Columns["UnitName"].Visible = true;
                                grdViewPermissionLine.Columns["ID"].Visible = false;
                                grdViewPermissionLine.Columns["QtyReadyToLoad"].Visible = false;
                                grdViewPermissionLine.Columns["QtyReservation"].Visible = false;
                                grdViewPermissionLine.Columns["TotalQty"].Visible = false;
                                grdViewPermissionLine.Columns["Qty"].Visible = false;
                                if (General.IsActiveMultiGTIN == false)
                                {
                                    grdViewPermissionLine.Columns["GS1"].Visible = false;

                                }

                            }
                       


                        }
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// Handles the button in a line row by moving the first tab to that row's permission. It
        /// reads PermissionTypeID, StoreID and PermissionID from the focused line row, sets them
        /// into the first tab's type and store combos, runs the search, and focuses the matching
        /// permission row. Focusing that row fires grdViewPermission_FocusedRowChanged, which loads
        /// its lines.
        /// </summary>
        private void RpoButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Int32 storeids = -1;
                Int32 permissiontype = -1;
                Int32 FocusedPermissionID = -1;

                // The wait cursor is reset to default on each early return, in the catch and again
                // in finally, so every exit restores the cursor.
                Cursor.Current = AdvancedCursors.WaitCursor01;
                if (grdViewPermissionLine.GetFocusedRow() == null) { Cursor.Current = Cursors.Default; return; }

                // Each ID must be positive before the next is read. A row with 0, a negative value
                // or a value that converts to 0 stops the handler before any combo is changed.
                permissiontype = grdViewPermissionLine.GetFocusedRowCellValue("PermissionTypeID").ToInt32();

                if (permissiontype <= 0) { Cursor.Current = Cursors.Default; return; }

                storeids = grdViewPermissionLine.GetFocusedRowCellValue("StoreID").ToInt32();

                if (storeids <= 0) { Cursor.Current = Cursors.Default; return; }

                FocusedPermissionID = grdViewPermissionLine.GetFocusedRowCellValue("PermissionID").ToInt32();

                if (FocusedPermissionID <= 0) { Cursor.Current = Cursors.Default; return; }

                // The combos must be set before the search, because btnSearch_Click checks them on
                // tab 0 and the query uses them.
                cmbPermissionType.EditValue =(object) permissiontype;

                cmbStore.EditValue = (object)storeids;

                // PerformClick runs btnSearch_Click synchronously, so the permission grid has been
                // reloaded by the time the lookup below runs. That holds only while the first tab
                // is selected, because the click handler follows the selected tab.
                btnSearch.PerformClick();

                // Finds the permission in lstPS by ID and takes its position in grdPermission's
                // bound list. When no permission matches, FirstOrDefault gives null and IndexOf
                // returns -1. This relies on grdPermission being bound to a sequence of
                // PermissionSelect.
                Int32 selectedRow = (((IEnumerable<PermissionSelect>)grdPermission.DataSource).ToList().IndexOf(((IEnumerable<PermissionSelect>)lstPS).FirstOrDefault(x => x.PermissionID == FocusedPermissionID)));

                // A permission missing from the loaded page leaves the search results showing
                // without moving the focus.
                if (selectedRow < 0)
                    { Cursor.Current = Cursors.Default; return; }

                // After a successful jump, the search button's caption is changed and its tooltip
                // cleared, so the same button now presents a save action to the user.
                btnSearch.Text = "ذخیره";

                btnSearch.ToolTip = "";

                // The list position is turned into a grid row handle, so the row is still found
                // when the view's row order differs from the list order. Setting the handle fires
                // the focused-row event.
                grdViewPermission.FocusedRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.grdViewPermission)).GetRowHandle(selectedRow);

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                HandleException.GetError(ex);
            }
            finally
            {
                // The cursor is restored here whether the handler returned early, finished or
                // failed.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

    }

}
