/*
 * Runs a staged stock count for one chosen store. On load it checks store access, asks for a
 * store, reads that store's active period and maps the period status (3, 4, 4.2, 4.3, 4.4) to
 * StageLevel (-1, 1, 2, 3, 4) and to button states. The user grid and the goods grid share
 * lstAllVisibleGoodCode, lstGoodCodeToShow and lstUserXGCToLoad: focusing a user shows goods not
 * held by other users and ticks that user's own goods, and unticking flags rows with SetForDelete
 * for the save handler. Start and return move the period status one stage forward or back and then
 * rebuild the grids and the progress bar. End is clicked twice: the first click posts difference
 * documents and sets stage 4, the second closes the period.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using UserSelect = SelraRio.Asset.UserSelect;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Period;
using SharedLibrary.Store;
using SharedLibrary.User;
using Utility.Classes;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class FixStuffWarehouse : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the user list, read once in the constructor into LstUsers.
        /// </summary>
        private UsersManager objUsers = new UsersManager();
        /// <summary>
        /// Reads the period row, and every period status change in this form goes through its
        /// UpdatePeriodStatusID.
        /// </summary>
        private PeriodManager objPeriod = new PeriodManager();
        /// <summary>
        /// Supplies document types: the begin and finish pair used when closing a period, and the
        /// DefiDoc and AddidoDoc types checked before differences are posted.
        /// </summary>
        private DocTypeManager objDocTypeLogic = new DocTypeManager();
        /// <summary>
        /// Does all stock count data work: team assignments, counting rows, differences, tracking
        /// serials and the warehouse documents with their lines.
        /// </summary>
        private StuffWarehouseInOutManager objStuffWarehouse = new StuffWarehouseInOutManager();
        /// <summary>
        /// Rows bound to grdUser, rebuilt by GetData from LstUsers with Checked false; it differs
        /// from LstUsers only by the case of its first letter.
        /// </summary>
        private List<UserSelect> lstUsers = new List<UserSelect>();
        /// <summary>
        /// Saved user-to-goods rows for PeriodID and the current StageLevel, refilled by
        /// CheckGoodCodeToShow. The tick handlers compare against it to decide SetForDelete, and
        /// the save handler uses it both to find row IDs to delete and to skip goods the user
        /// already has.
        /// </summary>
        private List<UserXGC> lstUserXGCToLoad = new List<UserXGC>();
        /// <summary>
        /// Rows currently bound to grdGoodCode. Each filter pass assigns a new list here, which is
        /// why the grid DataSource is set again after every rebuild.
        /// </summary>
        private List<Model.View.AllVisibleGoodCodeView> lstGoodCodeToShow = new List<Model.View.AllVisibleGoodCodeView>();
        /// <summary>
        /// Full list of visible goods taken from GoodCodeManager in GetData; every filter pass
        /// starts from it.
        /// </summary>
        private List<Model.View.AllVisibleGoodCodeView> lstAllVisibleGoodCode = new List<Model.View.AllVisibleGoodCodeView>();
        /// <summary>
        /// Users for General.ProductID, read once per form instance; GetData turns them into grid
        /// rows.
        /// </summary>
        private List<SharedLibrary.User.ViewModel> LstUsers = new List<SharedLibrary.User.ViewModel>();
        /// <summary>
        /// Row of the period in PeriodID. Only the start of the first count and the two ways back
        /// to status 3 also write PeriodStatusID here, and btnSaveTeamList_Click reads it.
        /// </summary>
        private ViewModelForGetPeriodByID PeriodRow = new ViewModelForGetPeriodByID();
        public FixStuffWarehouse()
        {
            InitializeComponent();
            // Users are fetched here, once per form, so later calls to GetData can rebuild the
            // user grid without another read.
            LstUsers = objUsers.GetUsers(General.ProductID);
        }
        #region Properties 
        /// <summary>
        /// Stays -1 until the load handler stores the ID of the store picked in SelectStore;
        /// nothing in this form changes it after that.
        /// </summary>
        private int _StoreID = -1 ;
        /// <summary>
        /// شماره انباری 
        /// </summary>
        public int StoreID { get { return this._StoreID; } set { this._StoreID = value; } }
        /// <summary>
        /// Current counting stage: -1 before counting, 1 to 3 for the three counts, 4 after the
        /// differences are posted. It picks the branch in start, return, end and ConfigProgresBar,
        /// and it is stored as CountingNo on team rows.
        /// </summary>
        int StageLevel = -1; // this is about Countings Stages , first is 1 
        /// <summary>
        /// Holds -10 until the load handler asks General for the store's active period.
        /// </summary>
        private int _PeriodID = -10;
        /// <summary>
        /// شماره دوره مالی 
        /// </summary>
        public int PeriodID { get { return this._PeriodID; } set { this._PeriodID = value; } }
        #endregion
        #region Events 
        /// <summary>
        /// Runs the setup in a fixed order: access check, store choice, period lookup, mapping the
        /// status to buttons and StageLevel, the progress bar, then the data. Each early exit posts
        /// Close with BeginInvoke and returns, so the form is closed only after the Load handler
        /// has finished.
        /// </summary>
        private void FixStuffWarehouse_Load(object sender, EventArgs e)
        {
            try
            {
                // get user buy id to check has access to start fix warehouse before open form. 
                List<SharedLibrary.Store.ViewModel> lstStore = new StoreManager().GetStoreByUserAccess(new SharedLibrary.Store.QueryModel { UserID = General.CurrentUserID, HasFullAccess = true, IsStuffStore = true });
                // An empty list means the current user has no full-access stuff store, so a
                // message is shown and the form closes before the store dialog opens.
                if (lstStore.Count <= 0)
                {
                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // BeginInvoke queues Close to run after Load returns, instead of closing the
                    // form while it is still loading.
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
                // The dialog is opened without full access and for stuff stores only. Only a
                // Cancel result stops the load; any other result goes on with its StoreId.
                SelectStore frm = new SelectStore(fullAccess: false, IsStuffStore: true);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.Cancel)
                {
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
                // StoreID is set once here, and every manager call below uses it.
                StoreID = frm.StoreId.ToInt32();
                this.Text = "انبار گردانی  : " + frm.SelectedStore.Name;
                grdFixWarehouse.Text = "انبار گردانی  : " + frm.SelectedStore.Name;
                // The active period is looked up for this store, and then its row is read; a null
                // row ends the load with a message.
                PeriodID = General.GetActivePeriodIDByStoreForFixStuffWarehouse(StoreID);
                PeriodRow = objPeriod.GetPeriodByID(PeriodID.ToInt32());
                if (PeriodRow is null)
                {
                    rdsMessageBox.Show("دوره ای یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
                // The status is compared as a double because the counting sub-stages are stored as
                // 4.2, 4.3 and 4.4. For example, a stored 4.2 gives StageLevel 2, start is
                // captioned for the third count and return for the first count. Status 3, and any
                // status that matches no case, leave StageLevel at -1 and keep the designer
                // defaults for the other buttons.
                switch (PeriodRow.PeriodStatusID.ToDouble())
                {
                    // Counting has not begun, so only start is active; end and save are disabled.
                    case 3: // ready to start 
                        btnStart.Enabled = true;
                        btnEnd.Enabled = false;
                        btnSaveTeamList.Enabled = false;
                        btnStart.Text = "شروع انبار گردانی";
                        break;
                    // First count running: end and back-to-normal are enabled, return is shown,
                    // and save keeps its enabled state from the designer.
                    case 4: // started countEntite , first 
                        btnEnd.Enabled = true;
                        btnUpdatePeriodStatusToNormal.Enabled = true;
                        btnStart.Text = "شروع شمارش دوم";
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به حالت در جریان";
                        StageLevel = 1;
                        break;
                    case 4.2: // second countEntite 
                        btnEnd.Enabled = true;
                        btnUpdatePeriodStatusToNormal.Enabled = true;
                        btnStart.Text = "شروع شمارش سوم";
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش اول";
                        StageLevel = 2;
                        break;
                    // Third count running: start is disabled because no fourth count follows.
                    case 4.3: //third countentite 
                        btnEnd.Enabled = true;
                        btnUpdatePeriodStatusToNormal.Enabled = true;
                        btnStart.Enabled = false;
                        btnStart.Text = "شروع انبار گردانی";
                        StageLevel = 3;
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش دوم";
                        break;
                    // Differences are already posted. End now closes this period and opens the
                    // next one, and save is disabled because team lists no longer change.
                    case 4.4:
                        btnEnd.Enabled = true;
                        btnUpdatePeriodStatusToNormal.Enabled = true;
                        btnEnd.ToolTip= "ثبت سند افتتاحیه دوره جدید و اتمام دوره فعلی";
                        btnEnd.Text = "اتمام دوره فعلی و افتتاح دوره جدید ";
                        btnStart.Enabled = false;
                        btnStart.Text = "شروع انبار گردانی";
                        StageLevel = 4;
                        btnSaveTeamList.Enabled = false;
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش سوم";
                        break;
                    default:
                        break;
                }
                // Both calls read the StageLevel set above. GetData also runs CheckGoodCodeToShow,
                // which passes StageLevel as the counting number.
                ConfigProgresBar();
                GetData();
            }
            catch (Exception ex)
            {
                // Any failure in this sequence goes to HandleException, and the form stays open.
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Rebuilds both grids. It makes a new unticked user list from LstUsers. It then takes the
        /// goods list from GoodCodeManager, keeps only the fixed category with one row per
        /// GoodCodeID, and filters it for the focused user through CheckGoodCodeToShow.
        /// </summary>
        private void GetData()
        {
            try
            {
                // Cleared first so that repeated calls, from load and after each start, do not add
                // the users twice.
                lstUsers.Clear();
                foreach (var item in LstUsers)
                {
                    UserSelect Objuser = new UserSelect();
                    Objuser.Checked = false;
                    Objuser.FirstName = item.FirstName;
                    Objuser.LastName = item.LastName;
                    Objuser.UserName = item.UserName;
                    Objuser.ID = item.ID;
                    lstUsers.Add(Objuser);
                }
                // DataSource is cleared before the same list object is assigned again, so the grid
                // binds it afresh.
                grdUser.DataSource = null;
                grdUser.DataSource = lstUsers;
                // کدها همیشه ثابت هستند و باید یکبار لود بشن یک دستور به بیزنس مانیجر 
                // پاس دادم تا مقدار آنها را به صورت استاتیک ذخیره کند تا دوباره 
                // واکشی نشوند
                GoodCodeManager.lstAllVisibleGoodCode = null; 
                // ToList gives this form a new list of its own, so the filters below do not
                // reorder or cut the manager's collection.
                lstAllVisibleGoodCode = GoodCodeManager.lstAllVisibleGoodCode.ToList();
                // GroupBy on GoodCodeID followed by First keeps one row per goods code, in order
                // of first appearance. For example, three rows with GoodCodeID 7 from different
                // groups leave only the first of them.
                lstGoodCodeToShow = lstAllVisibleGoodCode.Where(x => x.Category == "تعدادی")
                    .GroupBy(g => g.GoodCodeID)
                    .Select(s => s.First()).ToList();
                // CheckGoodCodeToShow may assign a new list to lstGoodCodeToShow, so the grid is
                // bound after it returns.
                CheckGoodCodeToShow();
                grdGoodCode.DataSource = lstGoodCodeToShow;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Re-reads the saved team rows for PeriodID and StageLevel and filters the goods for the
        /// focused user. Goods held by another user are hidden, the focused user's own goods are
        /// ticked, and goods named by the earlier stage's not-shown list are dropped. When the user
        /// grid is empty, UserID stays -1.
        /// </summary>
        private void CheckGoodCodeToShow()
        {
            try
            {
                int UserID = -1;
                if (grdViewUser.RowCount > 0)
                {
                    UserID = grdViewUser.GetFocusedRowCellValue("ID").ToInt32();
                }
                // StageLevel goes in as the counting number, so each stage has a separate team
                // list; before counting starts it is -1.
                DataTable dtUserXGC = objStuffWarehouse.GetFixWarehouseTeamByPerioIDAndCountingNo(PeriodID, StageLevel);
                //اول تمامی آنهایی که از قبل چک شده بودند را برمیگردانیم به حالت 
                // حذف 
                lstAllVisibleGoodCode.ForEach(x => { x.SetForDelete = false; });
                // When saved rows exist, the goods list is rebuilt from the full list. When none
                // exist, lstGoodCodeToShow keeps the list it had before this call.
                if (dtUserXGC.Rows.Count > 0)
                {

                    lstUserXGCToLoad.Clear();
                    foreach (DataRow dr in dtUserXGC.Rows)
                    {
                        UserXGC row = new UserXGC();
                        row.ID = dr["ID"].ToInt32();
                        row.PeriodID = dr["PeriodID"].ToInt32();
                        row.UserID = dr["UserID"].ToInt32();
                        row.GoodCodeID = dr["GoodCodeID"].ToInt32();
                        row.CountingNo = dr["CountingNo"].ToInt32();
                        lstUserXGCToLoad.Add(row);
                    }
                    // For example, with user 5 focused and saved rows (user 5, goods 10) and (user
                    // 8, goods 11), goods 11 is hidden because user 8 holds it. Goods 10 stays and
                    // is ticked below.
                    lstGoodCodeToShow = lstAllVisibleGoodCode
                        .Where(x =>
                        x.Category == "تعدادی"
                        &&
                        !(lstUserXGCToLoad.Where(y => y.UserID != UserID).Select(s => s.GoodCodeID).Contains(x.GoodCodeID)))
                        // اگر کد کالا در هیچ لیست گروهی موجود نباشد 
                        //نمایش داده خواهد شد
                        .GroupBy(g => g.GoodCodeID)
                        .Select(s => s.First()).ToList();
                }
                else // when no counting started . just return empty 
                {
                    // Clearing the list also drops rows from an earlier stage, so none of them
                    // counts as saved for the focused user.
                    lstUserXGCToLoad.Clear();
                }
                //سپس تیک کالاهایی را که دارای اطلاعات هستند را زده میشود 
                //  اگر ردیف جاری داشته باشد یعنی گروه انتخاب شده و اگر هم ردیفی در تنظیمات وجود نداشته باشد پس گروه 
                // تشکیل نشده و کاربر دستی باید تیک بزند . 
                lstGoodCodeToShow.Where(i => lstUserXGCToLoad.Where(y => y.UserID == UserID).Select(s => s.GoodCodeID).Contains(i.GoodCodeID)).ToList()
                    .ForEach(x => { x.CheckState = true; });
                // گاهاهای انبارگردانی میتواند تمامی کالاها را شمارش کند و در گاه دوم و سوم باید سایر اقلام هم 
                // شمارش شوند . اما کالاهایی که از همان ابتدا شمارش نشده اند دیگر نباید شمارش شوند .
                // برای این اکار روال انبار گردانی قبلی باید چک شود 
                List<int> lstNotShowIDs = objStuffWarehouse.GetNotShownGoodCodeForFixWarehouseTeam(PeriodID, StageLevel != 1 ? StageLevel - 1 : 1);
                // The not-shown list is read for the stage before the current one: StageLevel 3
                // asks for 2, StageLevel 2 asks for 1, StageLevel 1 asks for 1, and -1 gives -2.
                // An empty result leaves the goods as they are.
                if (lstNotShowIDs.Count > 0)
                {
                    lstGoodCodeToShow = lstGoodCodeToShow.Where(x => !lstNotShowIDs.Contains(x.GoodCodeID)).ToList();
                }
                // Bound again because either filter above may have produced a new list.
                grdGoodCode.DataSource = lstGoodCodeToShow;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Sets CheckState on every row of the full goods list, not only on the rows shown, and
        /// then refreshes the view and the data source so the ticks appear. SetForDelete flags are
        /// left as they are.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (var GC in lstAllVisibleGoodCode)
            {
                GC.CheckState = chkSelectAll.Checked;
            }
            grdViewGoodCode.RefreshData();
            grdGoodCode.RefreshDataSource();
        }

        /// <summary>
        /// Writes the focused user's team for StageLevel in one transaction. It deletes saved rows
        /// whose goods carry SetForDelete, bulk-inserts ticked goods the user does not have yet,
        /// and then reloads through CheckGoodCodeToShow.
        /// </summary>
        private void btnSaveTeamList_Click(object sender, EventArgs e)
        {
            try
            {           
                    // Team lists are saved only while the period is at status 4 (the first count,
                    // as loaded at open or set by the start), or when no period row exists. Any
                    // other status returns without saving.
                    if (PeriodRow != null && PeriodRow.PeriodStatusID.ToInt32() != 4)
                {
                    return;
                }
                // When the user grid is empty this is -1, and that value is written as UserID on
                // the new rows.
                int UserID = grdViewUser.RowCount > 0 ? grdViewUser.GetFocusedRowCellValue("ID").ToInt32() : -1;
                // The deletes and the bulk insert share this transaction, so an exception anywhere
                // in them is rolled back in the catch.
                TransactionManager.BeginTransaction();
                // delete removedGoodCodes from fixWarehouseTeam 
                foreach (var item in lstGoodCodeToShow.Where(x => x.SetForDelete))
                {
                    // no doeed to check if exist user for this gc or not 
                    objStuffWarehouse.DeleteFixWarehouseTeamByID(lstUserXGCToLoad
                        .FirstOrDefault(x => x.GoodCodeID == item.GoodCodeID && x.UserID == UserID && x.CountingNo == StageLevel).ID);
                }
                //add new GC for new Users or newly add on user GC list 
                List<UserXGC> lstSaveModel = new List<UserXGC>();
                // A row is added only if it is ticked, not flagged, and not already saved for this
                // user. The check uses the rows loaded before the deletes above. For example, with
                // saved goods {10, 11}, ticked {10, 12} and 11 flagged, 11 is deleted and only 12
                // is inserted.
                foreach (var item in lstGoodCodeToShow.Where(x => x.CheckState && !x.SetForDelete && 
                !(lstUserXGCToLoad.Where(y => y.UserID == UserID).Select(s => s.GoodCodeID).Contains(x.GoodCodeID))))
                {
                    UserXGC row = new UserXGC();
                    row.PeriodID = PeriodID;
                    row.UserID = UserID;
                    row.GoodCodeID = item.GoodCodeID;
                    // CountingNo is StageLevel, which is what CheckGoodCodeToShow reads back for
                    // this stage.
                    row.CountingNo = StageLevel;
                    lstSaveModel.Add(row);
                }
                // All new rows go to the database in one call; an empty list is passed as it is.
                objStuffWarehouse.BulkInsertFixWarehouseTeam(lstSaveModel);
                TransactionManager.EndTransaction();
                rdsMessageBox.Show("ثبت با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading fills lstUserXGCToLoad with the new rows and their IDs, so later
                // unticks can find them to delete.
                CheckGoodCodeToShow();
            }
            catch (Exception ex)
            {
                // Rolls back any delete already made before the failure, then reports the error.
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Moves counting forward one stage after a Yes/No prompt. From -1 it sets status 4 and
        /// stage 1 and fills the count table from store quantities; from 1 it sets 4.2 and stage 2;
        /// from 2 it sets 4.3 and stage 3. Stage 3 and other values change nothing. Answering No
        /// returns before the refresh; otherwise the goods filter, the progress bar and both grids
        /// are rebuilt.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {

            try
            {
                switch (StageLevel)
                {
                    case -1:
                        if (rdsMessageBox.Show("با اینکار وضعیت دوره به حالت (شروع انبارگردانی-شمارش اول) می رود \nآیا ادامه می دهید؟"
                            , "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        objPeriod.UpdatePeriodStatusID(PeriodID, 4.0);
                        // PeriodRow gets status 4 as well, so the save handler accepts team lists
                        // without reading the period again.
                        PeriodRow.PeriodStatusID = 4.0;
                        // fill fixWarehouse di st which will be count 
                        objStuffWarehouse.FillFixStuffWarehouseFromStoreQty(StoreID, PeriodID);
                        StageLevel = 1;
                        // Save becomes usable because team lists are written only while the period
                        // status is 4.
                        btnSaveTeamList.Enabled = true;
                        /////// enable return to prev btn
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به حالت در جریان";
                        btnStart.Text = "شروع شمارش دوم";
                        break;
                    case 1:
                        if (rdsMessageBox.Show("بااینکار وضعیت دوره به حالت (شمارش دوم) می رود \nآیا ادامه می دهید؟"
                           , "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        objPeriod.UpdatePeriodStatusID(PeriodID, 4.2);
                       
                        // StageLevel is raised before the two next-level calls because both
                        // receive it as the new stage number.
                        StageLevel = 2;
                        objStuffWarehouse.UpdateFixStuffWarehouseNextLevel(PeriodID, StageLevel);
                        objStuffWarehouse.UpdateNextLevelQtyForTrackingSerials(PeriodID, StageLevel);
                        btnStart.Text = "شروع شمارش سوم";
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش اول";
                        break;
                    case 2:
                        if (rdsMessageBox.Show("با اینکار وضعیت دوره به حالت (شمارش سوم) می رود \nآیا ادامه می دهید؟"
                            , "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        objPeriod.UpdatePeriodStatusID(PeriodID, 4.3);
                        StageLevel = 3;
                        objStuffWarehouse.UpdateFixStuffWarehouseNextLevel(PeriodID, StageLevel);
                        objStuffWarehouse.UpdateNextLevelQtyForTrackingSerials(PeriodID, StageLevel);
                        // No fourth count exists, so start is disabled once the third count
                        // begins.
                        btnStart.Enabled = false;
                        btnStart.Text = "شروع انبار گردانی";
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش دوم";
                        break;
                    case 3:
                        break;
                    default:
                        break;
                }
                // The new StageLevel points to a different team list, so the goods filter runs
                // again and both grids are rebuilt.
                CheckGoodCodeToShow();
                ConfigProgresBar();
                GetData();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Filters the goods again for the newly focused user from the lstUserXGCToLoad already in
        /// memory, with no database read. Goods held by other users are hidden and this user's
        /// goods are ticked. Unlike CheckGoodCodeToShow, it does not re-read saved rows or apply
        /// the earlier stage's not-shown list.
        /// </summary>
        private void grdViewUser_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Returns while the user grid has no data source, as happens in GetData between
                // clearing it and binding the new list.
                if (grdUser.DataSource == null) { return; }
                int UserID = -1;
                if (grdViewUser.RowCount > 0)
                {
                    UserID = grdViewUser.GetFocusedRowCellValue("ID").ToInt32();
                }
                // For example, with users 5 and 8 holding goods 10 and 11, focusing user 8 shows
                // goods 11 ticked and hides goods 10.
                lstGoodCodeToShow = lstAllVisibleGoodCode
                    .Where(x =>
                        x.Category == "تعدادی"
                        &&
                        !(lstUserXGCToLoad
                        .Where(y => (y.UserID != UserID) )
                        .Select(s => s.GoodCodeID).Contains(x.GoodCodeID)))
                    .GroupBy(g => g.GoodCodeID)
                    .Select(s => s.First()).ToList();
                lstGoodCodeToShow
                  .Where(i =>
                  lstUserXGCToLoad
                  .Where(y => y.UserID == UserID)
                  .Select(s => s.GoodCodeID).Contains(i.GoodCodeID)).ToList()
                  .ForEach(x => { x.CheckState = true; });
                 // The grid is bound to the list just built, so the focused user's goods appear.
                 grdGoodCode.DataSource = lstGoodCodeToShow;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// When a CheckState cell changes, it sets or clears SetForDelete on the row. Only goods
        /// already saved for the focused user are touched; newly ticked goods are picked up by the
        /// insert in the save handler. For example, if user 5 has goods 10 saved, unticking 10
        /// flags it and ticking it again clears the flag.
        /// </summary>
        private void grdViewGoodCode_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The row is taken from the focused row of the view that raised the event.
                var _row = (Model.View.AllVisibleGoodCodeView)(sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow();
                if (e.Column.FieldName == "CheckState")
                {
                    if (!_row.IsNullOrDBNull())
                    {
                        int UserID = -1;
                        if (grdViewUser.RowCount > 0)
                        {
                            UserID = grdViewUser.GetFocusedRowCellValue("ID").ToInt32();
                        }
                        // The new value is read back from the focused row's CheckState after the
                        // change.
                        if (!grdViewGoodCode.GetFocusedRowCellValue("CheckState").ToBoolean())
                        {
                            //کالا تیک نداشته و تابحال هم در جدول وجود نداشته است.
                            // اگر وجود داشته باشد پس انتخاب گروه و کاربر از قسمت های بالا انجام شده و باید حذف گردد 
                            // اگر وجود نداشته باشد یعنی دستی و در حال تغییر است و باید حذف گردد 
                            // پس در هر حالت حذف میگردد 
                            if (lstUserXGCToLoad.Any(x => x.UserID == UserID && x.GoodCodeID == _row.GoodCodeID))
                            {
                                // must delete from fixWarehousteTeam
                                lstGoodCodeToShow.FirstOrDefault(x => x.GoodCodeID == _row.GoodCodeID).SetForDelete = true;
                            }
                        }
                        else
                        {
                            if (lstUserXGCToLoad.Any(x => x.UserID == UserID && x.GoodCodeID == _row.GoodCodeID))
                            {
                                // Ticking a saved goods again removes the pending delete, so
                                // saving keeps the existing row.
                                lstGoodCodeToShow.FirstOrDefault(x => x.GoodCodeID == _row.GoodCodeID).SetForDelete = false;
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
        /// Moves back one stage after a prompt and undoes that stage's data. From 1 it sets status
        /// 3 and deletes all team rows and counts for the period. From 2 it sets 4.0 and clears
        /// stage-2 counts. From 3 it sets 4.2 and clears stage-3 counts. From 4 it sets 4.3,
        /// deletes the posted difference documents and clears stage-3 counts. Other StageLevel
        /// values go straight to the refresh.
        /// </summary>
        private void btnReturnToPeriviusStage_Click(object sender, EventArgs e)
        {
            try
            {
                switch (StageLevel)
                {
                    case 1:
                        if (rdsMessageBox.Show("با اینکار وضعیت دوره به حالت (درجریان) می رود و تمامی دسترسی ها و شمارش ها پاک میشود \n" +
                            "آیا ادامه می دهید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        StageLevel = -1;
                        // Only PeriodID is passed to both deletes, so team rows and counts are
                        // removed for the whole period and not just for one stage.
                        objStuffWarehouse.DeleteFixWarehouseTeamByPeriodID(PeriodID);
                        objStuffWarehouse.FullDeleteFixWarehouseCounting(PeriodID);
                        objPeriod.UpdatePeriodStatusID(PeriodID, 3.0);
                        // PeriodRow is set to status 3 too, so later save clicks return without
                        // writing.
                        PeriodRow.PeriodStatusID = 3.0;
                        btnStart.Enabled = true;
                        btnStart.Text = "شروع انبارگردانی";
                        btnReturnToPeriviusStage.Visible = false;
                        break;
                    case 2:
                        if (rdsMessageBox.Show("با اینکار وضعیت دوره به حالت (شمارش اول) می رود \nآیا ادامه می دهید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        objPeriod.UpdatePeriodStatusID(PeriodID, 4.0);
                        // The stage being left is passed with the period, so the counts of that
                        // stage are cleared and the earlier stage stays in place.
                        objStuffWarehouse.SetNULLFixStuffWarehouseWithStageLevel(2, PeriodID);
                        btnStart.Enabled = true;
                        btnStart.Text = "شروع شمارش دوم";
                        StageLevel = 1;
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "بازگشت به حالت در جریان";
                        break;
                    case 3:
                        if (rdsMessageBox.Show("با اینکار وضعیت دوره به حالت (شمارش دوم) می رود \nآیا ادامه می دهید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        objPeriod.UpdatePeriodStatusID(PeriodID, 4.2);
                        objStuffWarehouse.SetNULLFixStuffWarehouseWithStageLevel(3, PeriodID);
                        btnStart.Enabled = true;
                        btnStart.Text = "شروع شمارش سوم";
                        StageLevel = 2;
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش اول";
                        break;
                    case 4:
                        // این وضعیت زمانی پیش می آید که سند کسری و اضافی زده شده را می خواهیم حذف کنیم 
                        // و به قبل دوره یعنی شمارش 3 برگردیم 
                        if (rdsMessageBox.Show("با اینکار وضعیت دوره به حالت (شمارش سوم) می رود و اسناد کسری و اضافی ثبت شده حذف میگردند \nآیا ادامه می دهید؟"
                            , "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // remove Head documents wich are insert automaticly . 
                        objPeriod.UpdatePeriodStatusID(PeriodID, 4.3);
                        // The difference documents posted by the end handler are removed before
                        // the stage-3 counts are cleared, in this order.
                        objStuffWarehouse.CompleteDeleteStuffWarehouseAdditionalAndDeficitByPeriodID(PeriodID);
                        objStuffWarehouse.SetNULLFixStuffWarehouseWithStageLevel(3, PeriodID);
                        btnStart.Enabled = false;
                        btnStart.Text =  "شروع انبار گردانی";
                        StageLevel = 3;
                        btnReturnToPeriviusStage.Visible = true;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش دوم";
                        btnEnd.Text = "پایان انبار گردانی";
                        // Back-to-normal is disabled only on this path, when coming back from
                        // stage 4.
                        btnUpdatePeriodStatusToNormal.Enabled = false;
                        break;
                    default:
                        break;
                }
                // Refreshes the goods filter and the bar for the new StageLevel. GetData is not
                // called here, so the user grid keeps its rows and focus.
                CheckGoodCodeToShow();
                ConfigProgresBar();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex); 
            }
        }

        /// <summary>
        /// StageLevel picks one of two modes. Below 4 it reads the count differences, posts an
        /// AddidoDoc document for negative quantities and a DefiDoc document for positive ones,
        /// sets status 4.4 and StageLevel 4. At 4 it closes the period: a closing document on the
        /// old period and an opening document on the new one, each with a line for every current
        /// batch quantity and its serials. It then sets status 5 on the old period and 2 on the new
        /// one, and the form closes.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set back to the default in finally, however the method ends.
                Cursor.Current = AdvancedCursors.WaitCursor01;


                if (StageLevel == 4) // third countentitee and diffrence renewed . confirme fix warehouse and inert head documents 
                {
                  (int beginedDocType, int finisherDocType) =   objDocTypeLogic.GetBeginerAndFinisherDocTypeForWarehouse(true, StoreID);
                    // دوره جدید برای انباری که قرار است به حالت دستی تغییر کند را فرا میخوانیم
                    int newPeriodId = objPeriod.GetNewPeriodForWarehouse(StoreID);
                    // این شرط میگوید که اگر دوره جدیدی تعریف نشده باشد این متد 
                    //منفی یک را برمیگرداند . پس باید در این حالت کل فرایند متوقف میگردد و پیغام دهی
                    // شود
                    if (newPeriodId < 0) throw new Exception("دوره جدیدی برای این انبار تعریف نشده است");
                    //سند افتتاحیه حساب باز باید تعدای موجودی که در دوره فعلی وجود دارد را به دوره جدید منتقل کند 
                    // پس قبل از اینکه دوره فعلی به اتمام برسند باید لیست کالاها و تعداد هر یک را بگیریم .
                    DataTable dtGoodCodeQty = objStuffWarehouse.GetStuffWarehouseCurrentQty(StoreID);
                    //// به جز تعدادی باید سایر اقلام بر اساس سریال در سند افتتاحیه درج شوند . 
                    //// پس باید لیست از سریال ها استخراج شده و ذخیره گردند تا در سند افتتاحیه دوره جدید قرار گیرند
                    List<Model.View.StuffBatchIDQty> lstGoodCodeSerial = new List<Model.View.StuffBatchIDQty>();
                    // Current quantities and serials are read before the transaction opens, from
                    // the period that is being closed.
                    lstGoodCodeSerial = objStuffWarehouse.GetStuffTrackingSerialsByPeriodID(PeriodID);
                    // Both documents, their lines, the serials and both status changes are written
                    // in this one transaction; the catch rolls it back.
                    TransactionManager.BeginTransaction();
                    // /// front of account 
                    DataTable dtDocFrontAccount = objStuffWarehouse.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", DateTime.Now.ToPersianDate(false), beginedDocType.ToString(), "-1", "",
                       StoreID.ToString(), "", "سند خودکار اختتامیه انبار", "", "", "", "", "", "",
                       "", "", "", "", PeriodID, "1", "", "","","");
                    // The header ID comes back in the first row of the returned table, and each
                    // line below is linked to it.
                    int FDAID = Convert.ToInt32(dtDocFrontAccount.Rows[0]["ID"].ToString());
                    // One line per row of the current quantity table, keyed by StuffBatchID and
                    // carrying that row's Qty as text.
                    foreach (DataRow dr in dtGoodCodeQty.Rows)
                    {
                        // مقدار موجودی آیتم به ازای هر بچ در سند افتتاحیه حساب درخواست ثبت می شود 
                        // این شرط است وقتی یک مقدار از کالایی در یک بچ می رسد و تا پایان دوره در همان بچ
                        // باقی مانده باشد . بعد از آنکه در انبار مصرف نشد و باقی ماند این مقدار باید در سند افتتاحیه
                        // دوره جدید قرار گیرد . 
                        int FDAIDLineID = objStuffWarehouse.InsertUpdateStuffWarehouseInOutLine(-1, FDAID, dr["StuffBatchID"].ToIntNull(), dr["Qty"].ToString().ToString(), "", "", "", "سند خودکار اختتامیه انبار","").Rows[0][0].ToInt32();
                        // Serials are added only when an entry for this batch has a non-empty
                        // serial list. The first such entry supplies both the serials and the
                        // GoodCodeID. For example, batch 40 with serials A and B gives two
                        // tracking records on this line.
                        if (lstGoodCodeSerial.Count > 0)
                        {
                            if (lstGoodCodeSerial.Any(x => x.StuffBatchID == dr["StuffBatchID"].ToInt32() && !x.Serial.IsNullOrEmpty()))
                            {
                                foreach (var serial in lstGoodCodeSerial.FirstOrDefault(x =>
                                x.StuffBatchID == dr["StuffBatchID"].ToInt32()).Serial)
                                {
                                    objStuffWarehouse.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", lstGoodCodeSerial.FirstOrDefault(x =>
                                        x.StuffBatchID == dr["StuffBatchID"].ToInt32()).GoodCodeID.ToString(), FDAIDLineID.ToString(), serial);
                                }
                            }
                        }
                    }
                    // // back of Account 
                    DataTable dtDocBackAccount = objStuffWarehouse.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", DateTime.Now.ToPersianDate(false), finisherDocType.ToString(), "-1", "",
                        StoreID.ToString(), "", "سند خودکار افتتاحیه انبار", "", "", "", "", "", "",
                        "", "", "", "", newPeriodId, "1", "", "","","");
                    // The opening document goes to newPeriodId and gets the same batch quantities
                    // as the closing document.
                    int BDAID = Convert.ToInt32(dtDocBackAccount.Rows[0]["ID"].ToString());
                    foreach (DataRow dr in dtGoodCodeQty.Rows)
                    {
                        int BDAIDLineID = objStuffWarehouse.InsertUpdateStuffWarehouseInOutLine(-1, BDAID
                            , dr["StuffBatchID"].ToIntNull()
                            , dr["Qty"].ToString().ToString(), "", "", "", "سند خودکار افتتاحیه انبار").Rows[0][0].ToInt32();
                        if (lstGoodCodeSerial.Count > 0)
                        {
                            if (lstGoodCodeSerial.Any(x => x.StuffBatchID == dr["StuffBatchID"].ToInt32() && !x.Serial.IsNullOrEmpty()))
                            {
                                foreach (var serial in lstGoodCodeSerial.FirstOrDefault(x =>
                                  x.StuffBatchID == dr["StuffBatchID"].ToInt32()).Serial)
                                {
                                    // Unlike the serial call for the closing document, this call
                                    // also passes an empty string and 1.
                                    objStuffWarehouse.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", lstGoodCodeSerial.FirstOrDefault(x =>
                                        x.StuffBatchID == dr["StuffBatchID"].ToInt32()).GoodCodeID.ToString(), BDAIDLineID.ToString(), serial,"",1);
                                }
                            }
                        }
                    }

                    /// برای اینکه در طول فرایند انبارگردانی وضعیت آنها به دوره فعال  پرتحرک و $ تغییر یافته است
                    /// باید به حالت استاندارد خود بازگردانده شوند 



                    objPeriod.UpdatePeriodStatusID(PeriodID, 5d);      // دوره قدیمی به حالت بسته شده میرود
                    // The new period becomes status 2 and the old one 5, only after both documents
                    // are written in the same transaction.
                    objPeriod.UpdatePeriodStatusID(newPeriodId, 2d);   // دوره جدید به حالت فعال و درجریان میرود


                    TransactionManager.EndTransaction();
                    rdsMessageBox.Show("انبار گردانی با موفقیت به اتمام رسید");
                    ConfigProgresBar();
                    // The form closes once the period is closed; ConfigProgresBar has already
                    // drawn stage 4 before this.
                    this.Close();


                }
                else
                {

                    // if got diffrence Confirm and insert documents else ask for 
                    DataTable dtGoodCodeDiffrence = objStuffWarehouse.GetStuffStoreDiffrenceForFixWarehouse(PeriodID, StageLevel);
                    // When no difference rows come back, an exception is thrown and the catch
                    // shows it, so nothing is posted and the stage stays the same.
                    if (dtGoodCodeDiffrence.Rows.Count > 0)
                    {

                        List<Model.View.StuffBatchIDQty> lstGoodCodeDiffrence = new List<Model.View.StuffBatchIDQty>();
                        List<Model.View.StuffBatchIDQty> lstGoodCodeSerial = new List<Model.View.StuffBatchIDQty>();
                        lstGoodCodeSerial = objStuffWarehouse.GetStuffTrackingSerialsByPeriodID(PeriodID);
                        foreach (DataRow dr in dtGoodCodeDiffrence.Rows)
                        {
                            Model.View.StuffBatchIDQty row = new Model.View.StuffBatchIDQty();
                            row.Qty = dr["Qty"].ToDecimal();
                            row.GoodCodeID = dr["GoodCodeID"].ToInt32();
                            row.StuffBatchID = dr["StuffBatchID"].ToInt32();
                            //این فیلد وقتی تغییرات به سمت مثبت باشد خالی است 
                            //و وقتی منفی است output هم منفی خواهد بود پس در این حالت هر چه در این فیلد باشد 
                            // جدا شده و به عدد تبدیلم یشود 
                            // بقیه اقلامی که سریال دارند تریگر باعث خواهد شد که سریال ها ذخیره گردند 
                             row.Serial = dr["Serials"].ToString().Split(',').ToList();
                            // Serials are split on commas. An empty Serials value becomes a list
                            // holding one empty string, which the surplus branch below treats as
                            // having no serials.
                            lstGoodCodeDiffrence.Add(row);
                        }

                        // Both document types must exist before anything is written; a missing
                        // type throws before the transaction opens.
                        DataTable DocTypes = objDocTypeLogic.GetFixWarehouseDocType(new[] { FixWarehouseDocType.DefiDoc , FixWarehouseDocType.AddidoDoc });
                        if (DocTypes.Select($"ID={(int)FixWarehouseDocType.AddidoDoc}").Length < 1)
                        {
                            throw new Exception("نوع سند اضافی انبار تعریف نشده است !");
                        }
                        if (DocTypes.Select($"ID={(int)FixWarehouseDocType.DefiDoc}").Length < 1)
                        {
                            throw new Exception("نوع سند کسری انبار تعریف نشده است !");
                        }
                        // Both documents and status 4.4 are written in this transaction.
                        TransactionManager.BeginTransaction();
                        // Rows with a negative Qty go on the AddidoDoc document with the sign
                        // flipped. For example, a Qty of -3 gives a line quantity of 3.
                        if (lstGoodCodeDiffrence.Any(x => x.Qty < 0))
                        {
                            DataTable dt = objStuffWarehouse.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", DateTime.Now.ToPersianDate(false), ((int)FixWarehouseDocType.AddidoDoc).ToString(), "-1", "",
                            StoreID.ToString(), "", "سند خودکار اضافی انبار", "", "", "", "", "", "", "", "", "", "", PeriodID, "1", "", "","","");
                            int ID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
                            foreach (var item in lstGoodCodeDiffrence.Where(x => x.Qty < 0))
                            {
                                int HID = objStuffWarehouse.InsertUpdateStuffWarehouseInOutLine(-1, ID, item.StuffBatchID, (item.Qty * -1).ToString(), "", "", "", "سند خودکار اضافی انبار").Rows[0][0].ToInt32();
                                    // A row without serials splits into one blank entry, which
                                    // is no serial to record.
                                    if (!item.Serial.IsNull() && item.Serial.Any(s => s != ""))
                                    {
                                        // if qty <0 تعدادی هم تصمیم داده شد که سریال ثبت شودن تا از cout جلوگیری گردد 
                                    
                                    if(lstGoodCodeSerial.Any(x=>x.StuffBatchID == item.StuffBatchID
                                        && 
                                        !x.Serial.IsNullOrEmpty() ))
                                        {
                                            // چنانچه die شمارش دوم و سوم باشد در بچ جدید سریالها به فرم متغییر ثبت میگردند و نیاز به شمارش دارند در طی شمارش ممکن است آیتم به یک بچ قدیمی تر بازگشت داده شود و شماره سریالش هم همان مشابه یک سری ابچ های قدیمی باشد و موجب تداخل گردد پس تصمیم گرفته 
                                            //شد که برای سریالهای اضافی در طول انبار گردانی یک فیلد مجازی به نام سند های افتتاحیه و اختتامیه بسازیم شاید در آینده این فیلد کاربرد های دیگری هم پیدا کند 
                                            // برای هر سریالی که اضافی پیدا شده باشد 
                                            // و در بچ جدید و بنابر نتایج دیگر شمارش ها به انبار وارد گردد 
                                            foreach (string serial in item.Serial.Except(lstGoodCodeSerial.FirstOrDefault(x => x.StuffBatchID == item.StuffBatchID).Serial))
                                            {
                                                // Only counted serials that are not in this batch's
                                                // tracked list are recorded. For example, counted
                                                // {A, B, C} against tracked {A, B} saves only C on
                                                // this line.
                                                objStuffWarehouse.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", item.GoodCodeID.ToString(), HID.ToString(), serial,"",1);
                                            }
                                        }
                                        //اگر هیچ سریالی از btch قبلی نداشت پس کاملا مانده از تعدادی های مشابه است وهمه سریالهای آن باید ثبت گردد 
                                        
                                        else
                                        {
                                            // When no tracked entry with serials exists for the
                                            // batch, every counted serial is recorded on the line.
                                            foreach (string serial in item.Serial)
                                            {
                                                objStuffWarehouse.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", item.GoodCodeID.ToString(), HID.ToString(), serial,"",1);
                                            }
                                        }
                                }
                               
                            }
                        }
                        // Rows with a positive Qty go on the DefiDoc document with their own
                        // value.
                        if (lstGoodCodeDiffrence.Any(x => x.Qty > 0))
                        {
                            DataTable dt = objStuffWarehouse.SaveStuffWarehouseInOut(-1, General.CurrentUserID.ToString(), "-1", DateTime.Now.ToPersianDate(false), ((int)FixWarehouseDocType.DefiDoc).ToString(), "-1", "",
                           StoreID.ToString(), "", "سند خودکار کسری انبار", "", "", "", "", "", "", "", "", "", "", PeriodID, "1", "", "","","");
                            int ID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
                            foreach (var item in lstGoodCodeDiffrence.Where(x => x.Qty > 0))
                            {
                                int HID = objStuffWarehouse.InsertUpdateStuffWarehouseInOutLine(-1, ID, item.StuffBatchID, item.Qty.ToString(), "", "", "", "سند خودکار کسری انبار").Rows[0][0].ToInt32();
                                if (!item.IsNull())
                                {
                                    if (item.Serial.Count > 0)
                                    {
                                        if (lstGoodCodeSerial.Any(x => x.StuffBatchID == item.StuffBatchID))
                                        {
                                            {
                                                // The direction is reversed here: tracked serials
                                                // missing from the counted list are recorded. For
                                                // example, tracked {A, B, C} against counted {A}
                                                // saves B and C.
                                                foreach (string serial in lstGoodCodeSerial
                                                    .FirstOrDefault(x => x.StuffBatchID == item.StuffBatchID)
                                                    .Serial.Except(item.Serial))
                                                {
                                                   
                                                    objStuffWarehouse.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", item.GoodCodeID.ToString(), HID.ToString(), serial);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        //if tracking Code doid not delete the FixWarehouse row 
                        objPeriod.UpdatePeriodStatusID(PeriodID, 4.4); // meanse and stage of counting 
                        TransactionManager.EndTransaction();
                        // The form moves to stage 4 only after the commit, so the next end click
                        // takes the closing branch.
                        StageLevel = 4;
                        btnReturnToPeriviusStage.Text = "برگشت به شمارش سوم";
                        btnEnd.Text = "ثبت سند افتتاحیه دوره جدید و اتمام دوره فعلی";
                        btnReturnToPeriviusStage.Enabled = true;
                        btnStart.Enabled = false;
                        btnUpdatePeriodStatusToNormal.Enabled = true;
                        ConfigProgresBar();
                    }
                    else
                    {
                        throw new Exception(" هیچ شمارشی انجام نشده است!");
                    }
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, before the error message is shown.
                Cursor.Current = Cursors.Default;
                // Reached on any failure, including those before BeginTransaction, such as a
                // missing document type or a missing new period.
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

            }
        }
        /// <summary>
        /// Sets each step's state, description and active image from StageLevel. Earlier steps get
        /// svgImageCollection1[1] and a finished description, the current step is Active with
        /// svgImageCollection1[0], and later steps are Inactive. Values outside -1 to 4 only
        /// refresh the bar, and exceptions are thrown again to the caller's catch.
        /// </summary>
        private void ConfigProgresBar()
        {
            try
            {
                // For example, StageLevel 2 marks step 1 finished with image 1, makes step 2
                // Active with image 0, and leaves step 3 not started.
                switch (StageLevel)
                {
                    case -1:
                        stepCountingNo1.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[0];
                        stepCountingNo1.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo2.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo3.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo4.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo1.ContentBlock2.Description = "شروع نشده";
                        stepCountingNo2.ContentBlock2.Description = "شروع نشده";
                        stepCountingNo3.ContentBlock2.Description = "شروع نشده";
                        break;
                    case 1:
                        stepCountingNo1.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[0];
                        stepCountingNo1.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
                        stepCountingNo2.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo3.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo4.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo1.ContentBlock2.Description = "در حال شمارش";
                        stepCountingNo2.ContentBlock2.Description = "شروع نشده";
                        stepCountingNo3.ContentBlock2.Description = "شروع نشده";
                        break;
                    case 2:
                        stepCountingNo1.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[1];
                        stepCountingNo2.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[0];
                        stepCountingNo1.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo2.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
                        stepCountingNo3.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo4.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo1.ContentBlock2.Description = "اتمام شمارش";
                        stepCountingNo2.ContentBlock2.Description = "در حال شمارش";
                        stepCountingNo3.ContentBlock2.Description = "شروع نشده";
                        break;
                    case 3:
                        stepCountingNo1.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[1];
                        stepCountingNo2.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[1];
                        stepCountingNo3.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[0];
                        stepCountingNo1.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo2.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo3.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
                        stepCountingNo4.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo1.ContentBlock2.Description = "اتمام شمارش";
                        stepCountingNo2.ContentBlock2.Description = "اتمام شمارش";
                        stepCountingNo3.ContentBlock2.Description = "در حال شمارش";
                        break;
                    case 4:
                        stepCountingNo1.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[1];
                        stepCountingNo2.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[1];
                        stepCountingNo3.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[1];
                        stepCountingNo4.Options.Indicator.ActiveStateImageOptions.SvgImage = svgImageCollection1[0];
                        stepCountingNo1.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo2.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo3.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                        stepCountingNo4.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
                        stepCountingNo1.ContentBlock2.Description = "اتمام شمارش";
                        stepCountingNo2.ContentBlock2.Description = "اتمام شمارش";
                        stepCountingNo3.ContentBlock2.Description = "اتمام شمارش";
                        break;
                    default:
                        break;
                }
                // Redraws the bar so the new states and descriptions appear.
                stepProgressBar1.Refresh();

            }
            catch (Exception ex)
            { throw ex; }
        }
        /// <summary>
        /// After a prompt, sets the period back to status 3 in the database and in PeriodRow, and
        /// sets StageLevel to -1. This handler does not delete counts or team rows, and the button
        /// states stay as they were.
        /// </summary>
        private void btnUpdatePeriodStatusToNormal_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdsMessageBox.Show("با اینکار وضعیت دوره به حالت در جریان تغییر میکند \nآیا ادامه می دهید؟"
                    , "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                objPeriod.UpdatePeriodStatusID(PeriodID, 3.0);
                PeriodRow.PeriodStatusID = 3.0;
                ConfigProgresBar();
                StageLevel = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Uses the same flagging logic as grdViewGoodCode_CellValueChanged, run when the checkbox
        /// selector changes the selection. Because CheckBoxSelectorField is CheckState, selecting
        /// through the selector writes that field.
        /// </summary>
        private void grdViewGoodCode_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // Only the focused row is checked, whatever rows the selection change covered.
                var _row = (Model.View.AllVisibleGoodCodeView)(sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow();
                if (!_row.IsNullOrDBNull())
                {
                    int UserID = -1;
                    if (grdViewUser.RowCount > 0)
                    {
                        UserID = grdViewUser.GetFocusedRowCellValue("ID").ToInt32();
                    }
                    // Unselected saved goods are flagged for delete, and selected ones lose the
                    // flag, as in the cell handler.
                    if (!grdViewGoodCode.GetFocusedRowCellValue("CheckState").ToBoolean())
                    {
                        //کالا تیک نداشته و تابحال هم در جدول وجود نداشته است.
                        // اگر وجود داشته باشد پس انتخاب گروه و کاربر از قسمت های بالا انجام شده و باید حذف گردد 
                        // اگر وجود نداشته باشد یعنی دستی و در حال تغییر است و باید حذف گردد 
                        // پس در هر حالت حذف میگردد 
                        if (lstUserXGCToLoad.Any(x => x.UserID == UserID && x.GoodCodeID == _row.GoodCodeID))
                        {
                            // must delete from fixWarehousteTeam
                            lstGoodCodeToShow.FirstOrDefault(x => x.GoodCodeID == _row.GoodCodeID).SetForDelete = true;
                        }
                    }
                    else
                    {
                        if (lstUserXGCToLoad.Any(x => x.UserID == UserID && x.GoodCodeID == _row.GoodCodeID))
                        {
                            lstGoodCodeToShow.FirstOrDefault(x => x.GoodCodeID == _row.GoodCodeID).SetForDelete = false;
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
        /// Rewrites each group row's text as the column caption, the group value and the number of
        /// children. An empty caption falls back to the column's ToString.
        /// </summary>
        private void grdViewGoodCode_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                var row = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
                string caption = row.Column.Caption;
                if (row.Column.Caption == string.Empty)
                {
                    caption = row.Column.ToString();
                }
                // GetChildRowCount counts the direct children of the group row; when groups are
                // nested, that is the number of subgroups and not the number of goods.
                row.GroupText = string.Format("{0} : {1} (تعداد= {2})"
                    , caption
                    , row.GroupValueText
                    , view.GetChildRowCount(e.RowHandle));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion
    }
}
