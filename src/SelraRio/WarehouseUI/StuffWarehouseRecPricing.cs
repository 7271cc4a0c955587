/*
 * Loads a warehouse receipt and lets the user reprice its lines. Choosing a store clears the form
 * and refills the document types for that kind of store. Finding a document sets
 * StuffWarehouseInOutID and fills the bound lstWarehouseInOutLine through either
 * ShowStuffDocInformation or ShowWarehouseDocInformation, chosen by IsStuff. Row validation flags
 * edited lines, and the save branch of btn_Click sends only those lines, inside one transaction,
 * to the stuff and/or warehouse managers before reloading the document. IsStuff and StoreID are
 * read on almost every path, so a store must be selected before nearly anything else works.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Model.Table.FromTo;
using Model.Table.GoodCode;
using Model.Table.Store;
using Model.Table.WarehouseInOutLine;
using Model.View;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.StuffProperty;
using SharedLibrary.WarehouseInOut;
using SharedLibrary.WarehouseInOutLine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utility.Classes;
using Utility;
using SelraRio.ReportViewer.Stuff;

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseRecPricing : DevExpress.XtraEditors.XtraForm
    {
        public StuffWarehouseRecPricing()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loaded in the Load handler for this form's Name; btn_Click looks up each button by its
        /// Name in this list before running its branch.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Created in the Load handler; used to fill the store combo and, on each store change, the
        /// document-type combo.
        /// </summary>
        WarehouseInOutClass objWarehouseInOutClass;
        FromToManager objFromTo = new FromToManager();
        StuffWarehouseInOutManager objStuffWarehouseInOut = new StuffWarehouseInOutManager();
        WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();
        /// <summary>
        /// Created in the Load handler with the product ID; used only for serial details of lines
        /// in non-stuff stores.
        /// </summary>
        GoodManager objGood;
        /// <summary>
        /// Id of the loaded document: set from the search dialog, reset to -1 by ClearData, and
        /// read by print, save and the detail panel.
        /// </summary>
        public int StuffWarehouseInOutID { get; set; }
        /// <summary>
        /// Throws with a message when no store is chosen, so IsStuff, ClearData, search and save
        /// all fail until a store is selected; callers report it through their own catch blocks.
        /// </summary>
        public int StoreID
        {
            get
            {
                if (cmbStore.EditValue == null)
                    throw new Exception("ابتدا انبار را انتخاب کنید");
                return cmbStore.EditValue.ToInt32();
            }
        }
        /// <summary>
        /// Finds the selected store's row in the lookup's data by StoreID and reports whether it is
        /// a stuff store; this picks the managers, grid layout and detail source used everywhere
        /// else.
        /// </summary>
        public bool IsStuff
        {
            get
            {
                StoreRow obj = (StoreRow)cmbStore.Properties.GetRowByKeyValue(StoreID);
                return obj.IsStuffStore;
            }
        }
        /// <summary>
        /// BindingList bound to the line grid; each document load clears and refills it, and
        /// ActionOfItem on each row marks which prices the save sends.
        /// </summary>
        public IList<StuffWarehouseRecPricingViewModel> lstWarehouseInOutLine = new BindingList<StuffWarehouseRecPricingViewModel>();
        private void StuffWarehouseRecPricing_Load(object sender, EventArgs e)
        {
            try
            {
                // The saved splitter state is applied only when the registry value exists and is
                // non-empty; it happens before FormShown is set, so the collapse handler does not
                // write it back.
                if (RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIOS_SpliterXColapsed") != null && !RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIOS_SpliterXColapsed").IsNullOrEmpty())
                    splitContainer1.Collapsed = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_WIOS_SpliterXColapsed").ToBoolean();
                objGood = new GoodManager(General.ProductID);
                objWarehouseInOutClass = new WarehouseInOutClass();
                PersianCalendar pc = new PersianCalendar();
                // Builds today's date in the Persian calendar as yyyy/MM/dd: "0###" pads the year
                // to four digits and "0#" pads month and day to two, so month 3 becomes "03".
                cmbDocDate.Text = pc.GetYear(DateTime.Now).ToString("0###") + "/" + pc.GetMonth(DateTime.Now).ToString("0#") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("0#");
               
                objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, null, null, true, null, null);
                FillPopupMenu4btnPrint();
                // Permissions are keyed by this form's Name; btn_Click matches individual buttons
                // by their control Name.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                // Leaves only the Price column editable; every other column, TotalPrice included,
                // becomes read-only.
                foreach (GridColumn column in gridViewStuffLine.Columns)
                    column.OptionsColumn.ReadOnly = column.FieldName != nameof(StuffWarehouseRecPricingViewModel.Price);
                // Set only when the whole load succeeds; if anything above throws, splitter
                // changes are never saved for this session.
                FormShown = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Adds one print-menu item per .mrt file in the relative folder
        /// ReportItems\&lt;CompanyName&gt;\Stuff whose file name starts with "Rec" and not "_". A
        /// missing folder throws, which is caught and shown, and the menu stays empty.
        /// </summary>
        private void FillPopupMenu4btnPrint()
        {
            try
            {
                string[] Files = Directory.GetFiles(@".\ReportItems\" + General.CompanyName + @"\Stuff").Where(w => w.EndsWith(".mrt")).ToArray();
                foreach (string s in Files)
                {
                    string strReportName = s.SplitAndGetLastOne('\\');
                    if (!strReportName.StartsWith("_") && strReportName.StartsWith("Rec"))
                    {
                        barManager1.BeginUpdate();
                        // The caption is the file name up to its first dot, so "RecSummary.mrt"
                        // gives "RecSummary"; that caption later becomes the report name passed to
                        // the report form.
                        BarButtonItem barButtonItem = new BarButtonItem(barManager1, strReportName.Split('.')[0]);
                        barButtonItem.ImageOptions.Image = Properties.Resources.textbox_16x16;
                        popupMenu4btnPrint.AddItem(barButtonItem);
                        barButtonItem.ItemClick += ReportItem_ItemClick;
                        barManager1.Items.Add(barButtonItem);
                        barManager1.EndUpdate();
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("خطا در لود گزارش\n" + ex.Message, "Error");
            }
        }
        /// <summary>
        /// Stores the chosen report name in btnPrint.Tag and routes through btn_Click, so the
        /// permission check and print branch apply; the Tag stays set for later plain clicks on
        /// btnPrint.
        /// </summary>
        private void ReportItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnPrint.Tag = e.Item.Caption;
                btn_Click(btnPrint, e);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "خطا در نمایش گزارش", "Error!");
            }
        }

        /// <summary>
        /// Shared click handler for Save, Print and report menu items: the sender is cast to
        /// SimpleButton and dispatched by its control Name after the permission check, so a renamed
        /// button silently matches no case.
        /// </summary>
        public void btn_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                if (General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    switch (button.Name)
                    {
                        case ("btnCancel"):
                            ClearData();
                            break;
                        case ("btnPrint"):
                            {
                                // Falls back to "RecReport" only while Tag is empty; once a menu
                                // item has been used, later Print clicks reuse that report.
                                string strReportName = "RecReport";
                                if (!btnPrint.Tag.IsNullOrEmpty())
                                {
                                    strReportName = btnPrint.Tag.ToString();
                                }
                                AcceptedDraftReport frm = new AcceptedDraftReport(StuffWarehouseInOutID, strReportName);
                                frm.navigationAllPage.Visible = false;
                                frm.ShowDialog();
                                frm.Dispose();
                                frm = null;
                            }
                            break;
                        case ("btnSave"):
                            {
                                // The save guards run in order: an active period must exist for
                                // the store, it must not be locked, it must be past the Created
                                // status, at least one row must be edited, and the user must
                                // confirm. All of them return before the transaction begins.
                                ActivePeriodClass activePeriod = General.GetActiveAndStatusValidPeriodByStore(StoreID);
                                if (activePeriod == null)
                                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                                if (activePeriod.IsLock)
                                {
                                    rdsMessageBox.Show(string.Format("اجازه ثبت سند را ندارید\nدوره جاری ({0}) قفل می باشد", activePeriod.Name), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                if (activePeriod.PeriodStatusID == SharedLibrary.Enum.PeriodStatusConst.Created)
                                {
                                    rdsMessageBox.Show("ابتدا یک سند افتتاحیه ثبت کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                if (!lstWarehouseInOutLine.Any(p => p.ActionOfItem == RowStatus.Edited))
                                {
                                    rdsMessageBox.Show("موردی برای به روزرسانی قیمت یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                if (rdsMessageBox.Show("در صورت تغییر در قیمت، تمامی حواله هایی که بعد از این رسید قیمت گذاری شده اند صفر می شوند و باید مجددا قیمت گذاری شوند.آیا ادامه می دهید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    return;
                                // Only ID, Price and TotalPrice of edited rows go to the managers;
                                // untouched rows are not sent.
                                List<PricingUpdateModel> lst = new List<PricingUpdateModel>();
                                foreach (var item in lstWarehouseInOutLine.Where(p => p.ActionOfItem == RowStatus.Edited))
                                {
                                    lst.Add(new PricingUpdateModel { ID = item.ID, Price = item.Price, TotalPrice = item.TotalPrice });
                                }
                                // Everything from here to EndTransaction is one transaction; any
                                // exception jumps to the catch block, which rolls it back.
                                TransactionManager.BeginTransaction();
                                if (lst.Count > 0)
                                {
                                    // For stuff stores the line prices are updated first, then
                                    // document prices are recalculated by date for the edited
                                    // goods. The warehouse-side update below runs for both kinds
                                    // of store.
                                    if (IsStuff)
                                    {
                                        objStuffWarehouseInOut.UpdateStuffWarehouseInOutLinePriceByJson(lst);//صفر کردن همه قیمتها و اصلاحیه ها بعد از حواله
                                        // Joins the GoodCodeID of each edited row into a comma
                                        // list, e.g. "12,40"; a good that appears on two edited
                                        // lines is listed twice.
                                        string strGoodcodeID = string.Join(",", lstWarehouseInOutLine.Where(p => p.ActionOfItem == RowStatus.Edited && p.ActionOfItem.ToInt32() >= 1).Select(a => a.GoodCodeID));
                                        objStuffWarehouseInOut.UpdatePriceStuffWarehouseInOutByDate(StuffWarehouseInOutID.ToString(), StoreID, General.GetActiveAndStatusValidPeriodIDByStore(StoreID), strGoodcodeID);
                                    }
                                    objWarehouseInOut.UpdateStuffWarehouseInOutLinePriceByJson(lst);//صفر کردن همه قیمتها و اصلاحیه ها بعد از حواله
                                }
                                TransactionManager.EndTransaction();
                                // Reloads the document from the database, so the grid shows stored
                                // values and every row returns to NothingChange.
                                if (IsStuff)
                                    ShowStuffDocInformation(StuffWarehouseInOutID);
                                else
                                    ShowWarehouseDocInformation(StuffWarehouseInOutID);
                                break;
                            }
                    }
                }
                else
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception gex)
            {
                // Rolls back whatever the save started before showing the error.
                TransactionManager.RollBackTransaction();
                HandleException.GetError(gex);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Appends one grid row in the NothingChange state; warehouse documents pass no
        /// stuffBatchID, so it stays null, and omitted goodCodeID becomes 0.
        /// </summary>
        private void InsertToList(int id, string goodCodeName, string stuffBatchName, string comment, decimal qty, decimal? qty2 = null, decimal? price = null, int goodCodeID = 0, int? stuffBatchID = null)
        {
            try
            {
                StuffWarehouseRecPricingViewModel stuffWarehouse = new StuffWarehouseRecPricingViewModel()
                {
                    ID = id,
                    GoodCodeID = goodCodeID,
                    StuffBatchID = stuffBatchID,
                    GoodCodeName = goodCodeName,
                    StuffBatchName = stuffBatchName,
                    Comment = comment,
                    Qty = qty,
                    Qty2 = qty2,
                    Price = price,
                    ActionOfItem = RowStatus.NothingChange
                };
                lstWarehouseInOutLine.Add(stuffWarehouse);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Runs only after the detail grid has generated columns from its data source; it expects
        /// the GoodInfo columns PropertyName, PropertyValue and PropertyOrder, relabels the first
        /// two and hides the order.
        /// </summary>
        private void SetGridSerialInfoProperty()
        {
            if (grdViewSerialInfo.Columns.Count > 0)
            {
                grdViewSerialInfo.Columns["PropertyName"].Caption = "نام";
                grdViewSerialInfo.Columns["PropertyValue"].Caption = "مقدار";
                grdViewSerialInfo.Columns["PropertyOrder"].Visible = false;
                grdViewSerialInfo.Columns["PropertyName"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewSerialInfo.Columns["PropertyName"].AppearanceCell.Options.UseTextOptions = true;
            }
        }
        /// <summary>
        /// Fills the detail grid for the focused line only when a row object exists, the detail
        /// panel is expanded and a document is loaded. Stuff lines are looked up in the cached
        /// stuff/batch list by GoodCodeID and StuffBatchID; other lines get serial details from
        /// objGood by their batch/serial text.
        /// </summary>
        private void gridViewStuffLine_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                var itmSelected = (StuffWarehouseRecPricingViewModel)gridViewStuffLine.FocusedRowObject;
                if (itmSelected != null && !this.splitContainer1.Collapsed && StuffWarehouseInOutID > 0)
                {
                    if (IsStuff)
                    {
                        List<GoodInfo> lstRealInformation = new List<GoodInfo>();
                        var SelItem = StuffManager.lstAllStuffAndStuffBatch.FirstOrDefault(fd => fd.GoodCodeID == itmSelected.GoodCodeID && fd.StuffBatchID == itmSelected.StuffBatchID);
                        if (SelItem != null)
                        {
                            var StuffPropertyInfo = SelItem.GetType().GetProperties().Where(w => w.Name.StartsWith("TypesID")).ToList();
                            // Each property marked with DisplayNameAttribute becomes a "name   ="
                            // / value pair; booleans are shown as the Persian words for "has" and
                            // "has not", and null or empty values as "".
                            foreach (PropertyInfo prop in SelItem.GetType().GetProperties().Where(w => w.GetCustomAttributes(typeof(DisplayNameAttribute), true).Any()).ToList())
                            {
                                object Value = prop.GetValue(SelItem, null).IsNullOrEmpty() ? "" : prop.GetValue(SelItem, null);
                                GoodInfo objGoodInfo = new GoodInfo()
                                {
                                    PropertyName = ((DisplayNameAttribute)prop.GetCustomAttributes(typeof(DisplayNameAttribute), true)[0]).DisplayName + "   =",
                                    PropertyValue = Value.GetType() == typeof(bool) ? (Value.ToBoolean() ? "دارد" : "ندارد") : Value.ToString(),
                                    PropertyOrder = 0
                                };
                                lstRealInformation.Add(objGoodInfo);
                            }
                            // Adds the properties defined for the item's stuff group in OrderNo
                            // order, reading the property named StuffPropValue plus WhichColInGC,
                            // so WhichColInGC 3 reads StuffPropValue3; if no such property exists
                            // the value is "".
                            foreach (var item in StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == SelItem.StuffGroupID).OrderBy(o => o.OrderNo))
                            {
                                var Value = SelItem.GetType().GetProperties().FirstOrDefault(w => w.Name == "StuffPropValue" + item.WhichColInGC.ToString());
                                object PropValue = Value.IsNullOrEmpty() ? "" : Value.GetValue(SelItem, null);
                                GoodInfo objGoodInfo = new GoodInfo()
                                {
                                    PropertyName = item.Name + "   =",
                                    PropertyValue = PropValue == null ? "" : PropValue.ToString(),
                                    PropertyOrder = 0
                                };
                                lstRealInformation.Add(objGoodInfo);
                            }
                        }
                        // When no cached item matches, this binds an empty list and the panel
                        // shows nothing.
                        grdSerialInfo.DataSource = lstRealInformation;
                    }
                    else
                    {
                        List<GoodInfo> lstInformation = objGood.GetSerialInfoByOrder(itmSelected.StuffBatchName, false);
                        grdSerialInfo.DataSource = lstInformation;
                    }
                    SetGridSerialInfoProperty();
                    ShowSelectedRowIndex();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Shows the 1-based focused position over the row count, e.g. handle 2 of 10 rows gives
        /// "3/10"; an empty grid shows "0/0".
        /// </summary>
        private void ShowSelectedRowIndex()
        {
            if (gridViewStuffLine.RowCount > 0)
            {
                lblSerialCount.Text = (gridViewStuffLine.FocusedRowHandle + 1).ToString() + "/" + gridViewStuffLine.RowCount.ToString();
            }
            else
                lblSerialCount.Text = "0/0";
        }
        /// <summary>
        /// Gates saving the splitter state so changes made while the form is still loading are not
        /// written.
        /// </summary>
        private bool FormShown;
        /// <summary>
        /// Clears the form first, so a cancelled or failed search leaves it empty. A document type
        /// is required; the list dialog is filtered by store, store kind, type and DocAction 1, and
        /// only a returned id above zero loads a document.
        /// </summary>
        private void btnFindDoc_Click(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                int intDocAction;
                if (cmbDocType.SelectedValue.ToIntNull() == null)
                    throw new Exception("ابتدا نوع سند را انتخاب کنید");
                else
                    intDocAction = cmbDocType.SelectedValue.ToInt32();
                using (var FrmWarehouseInOutList = new WarehouseInOutList(StoreID, IsStuff, null) { DocTypeID = intDocAction.ToString(), DocAction = 1, StartPosition = FormStartPosition.CenterParent })
                {
                    FrmWarehouseInOutList.ShowDialog();
                    if (FrmWarehouseInOutList.WarehouseInOutID > 0)
                    {
                        StuffWarehouseInOutID = FrmWarehouseInOutList.WarehouseInOutID;
                        if (IsStuff)
                            ShowStuffDocInformation(StuffWarehouseInOutID);
                        else
                            ShowWarehouseDocInformation(StuffWarehouseInOutID);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Loads a stuff document: the header comes from the first row using the store's active
        /// period, and the lines are rebuilt from the line table with Comment shown. Errors are
        /// only displayed, so the list can be left partly filled.
        /// </summary>
        public void ShowStuffDocInformation(int StuffWarehouseInOutID)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                DataTable dt = objStuffWarehouseInOut.GetStuffWarehouseInOutByID(StuffWarehouseInOutID, General.GetActiveAndStatusValidPeriodIDByStore(StoreID));
                if (dt.Rows.Count > 0)
                {
                    txtDocNo.Text = dt.Rows[0]["DocNo"].ToString();
                    cmbDocDate.Text = dt.Rows[0]["DocDate"].ToString();
                    FromToRow objFromToRow = objFromTo.GetFromToByID(dt.Rows[0]["FromToID"].ToInt32());
                    // Name and Code are concatenated with no separator.
                    txtFromToName.Text = objFromToRow.Name + objFromToRow.Code;
                }

                //Lines
                dt = objStuffWarehouseInOut.GetStuffWarehouseInOutLineByStuffWarehouseInOutID(StuffWarehouseInOutID);
                // Clearing before refilling makes the reload after a save replace rows instead of
                // appending them.
                lstWarehouseInOutLine.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    InsertToList(
                        dt.Rows[i]["ID"].ToInt32(),
                        dt.Rows[i]["GoodCodeName"].ToString(),
                        dt.Rows[i]["StuffBatchName"].ToString(),
                        dt.Rows[i]["Comment"].ToString(),
                        dt.Rows[i]["Qty"].ToDecimal(),
                        dt.Rows[i]["Qty2"].ToDecimalNull(),
                        dt.Rows[i]["Price"].ToDecimalNull(),
                        dt.Rows[i]["GoodCodeID"].ToInt32(),
                        dt.Rows[i]["StuffBatchID"].ToInt32()
                        );
                }
                ShowSelectedRowIndex();
                SetgridViewLineDataSource(true);

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads a non-stuff document: the header is read with the current user and store; each
        /// line's Serial becomes the batch text and UnitPrice the price, the comment is empty, no
        /// batch id is kept, and the Comment column is hidden.
        /// </summary>
        public void ShowWarehouseDocInformation(int WarehouseInOutID)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                DataTable dt = objWarehouseInOut.GetWarehouseInOutByID(WarehouseInOutID, General.CurrentUserID, StoreID);
                if (dt.Rows.Count > 0)
                {
                    txtDocNo.Text = dt.Rows[0]["DocNo"].ToString();
                    cmbDocDate.Text = dt.Rows[0]["DocDate"].ToString();
                    FromToRow objFromToRow = objFromTo.GetFromToByID(dt.Rows[0]["FromToID"].ToInt32());
                    txtFromToName.Text = objFromToRow.Name + objFromToRow.Code;
                }
                //Lines
                IList<WarehouseInOutLineRow> warehouseInOutLines = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel { WarehouseInOutID = WarehouseInOutID });
                lstWarehouseInOutLine.Clear();
                foreach (WarehouseInOutLineRow item in warehouseInOutLines)
                {
                    InsertToList(
                        item.ID.Value,
                        item.GoodCodeName,
                        item.Serial,
                        "",
                        item.Qty,
                        item.Qty2,
                        item.UnitPrice,
                        item.GoodCodeID
                        );
                }
                ShowSelectedRowIndex();
                SetgridViewLineDataSource(false);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Resets the form to no document: the id goes to -1, which stops the detail handler, and
        /// the list is emptied and rebound. It reads IsStuff, so with no store selected it throws
        /// before the later fields are reset.
        /// </summary>
        private void ClearData()
        {
            StuffWarehouseInOutID = -1;
            txtDocNo.Text = "";
            //مشخصات کالا
            lstWarehouseInOutLine.Clear();
            SetgridViewLineDataSource(IsStuff);
            grdSerialInfo.DataSource = null;

            txtFromToName.Text = "";
            cmbDocDate.Value = DateTime.Now;

            lblSerialCount.Text = "0/0";
        }

        /// <summary>
        /// KeyPreview is on, so F3 reaches the form from any focused control and runs the same
        /// search as the button.
        /// </summary>
        private void StuffWarehouseRecPricing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                btnFindDoc_Click(this, e);
            }
        }
        /// <summary>
        /// Persists the collapsed state to the registry only after the load has finished, so the
        /// initial restore is not echoed back.
        /// </summary>
        private void splitContainer1_SplitGroupPanelCollapsed(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsedEventArgs e)
        {
            if (FormShown)
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_WIOS_SpliterXColapsed", e.Collapsed.ToString(), true);
        }

        /// <summary>
        /// Rebinds the same list instance and shows the Comment column only for stuff documents;
        /// RefreshData makes the grid pick up rows that were cleared or added.
        /// </summary>
        public void SetgridViewLineDataSource(bool isStuff)
        {
            try
            {
                gridStuffLine.DataSource = lstWarehouseInOutLine;
                ((GridView)gridStuffLine.MainView).Columns["Comment"].Visible = isStuff;
                ((GridView)gridStuffLine.MainView).RefreshData();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Marks the focused row Edited when it has a positive ID; rows with ID 0 or below are
        /// never flagged and so never saved.
        /// </summary>
        private void gridViewStuffLine_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;
                var objRow = (StuffWarehouseRecPricingViewModel)gridView.FocusedRowObject;
                if (objRow != null && objRow.ID > 0)
                    objRow.ActionOfItem = RowStatus.Edited;
            }
            catch (Exception ex)
            {
                e.Valid = false;
                e.ErrorText = ex.Message;
            }
        }

        /// <summary>
        /// Validates cell edits by the focused column's control name, skipping the auto-filter and
        /// group rows where no data row is being edited.
        /// </summary>
        private void gridViewStuffLine_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gridViewStuffLine.IsFilterRow(gridViewStuffLine.FocusedRowHandle) || gridViewStuffLine.IsGroupRow(gridViewStuffLine.FocusedRowHandle))
                    return;
                string colName = gridViewStuffLine.FocusedColumn.Name;
                switch (colName)
                {
                    case ("colPrice"):
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                        }
                        break;
                    case ("colTotalPrice"):
                        if (!e.Value.IsPositiveDecimal())
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                        }
                        {
                            var objRow = (StuffWarehouseRecPricingViewModel)gridViewStuffLine.GetFocusedRow();
                            if (objRow != null)
                            {
                                // Derives the unit price from the entered total, e.g. a total of
                                // 1500 on Qty 3 gives Price 500; a Qty of zero throws, and the
                                // catch below shows the error.
                                decimal Qty = objRow?.Qty ?? 1;
                                objRow.Price = e.Value.ToDecimal() / Qty;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own dialog: Retry keeps the user in the row, and Cancel
        /// sends Escape to cancel the row's edits.
        /// </summary>
        private void gridViewStuffLine_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            e.WindowCaption = "خطا";
            DialogResult result = rdsMessageBox.Show(e.ErrorText, e.WindowCaption, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Cancel)
                SendKeys.Send("{ESC}");
        }

        /// <summary>
        /// Shows the validation error on the editor instead of throwing.
        /// </summary>
        private void gridViewStuffLine_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// A store change drops the loaded document and refills the receipt document types
        /// (DocAction 1). Stuff stores pass 2 and allow only weighted-average pricing; other stores
        /// pass 1 and also allow pricing by related file.
        /// </summary>
        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                objWarehouseInOutClass.FillcmbDocTypeByDocAction(cmbDocType, 1, IsStuff ? 2 : 1, (IsStuff ? new DocTypePricingType[] { DocTypePricingType.CalculationWeightedAverage } : new DocTypePricingType[] { DocTypePricingType.ByRelatedFile, DocTypePricingType.CalculationWeightedAverage }));
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "ErrorStore!");
            }
        }
    }
}
