/*
 * Lists warehouse documents of the chosen type one page at a time and changes the status of the
 * selected ones. Load fills the types, reads the user's button permissions and derives the final
 * and draft status IDs. Search resets Page to 1, Next Page advances it, and a status change
 * reloads the current page; all three go through SetGridRecDataSource. With no store selected,
 * that method queries every active period. With a store, it queries that store's period and passes
 * the type's DocAction. Status changes first check the permission, then the store's period, then
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using Utility;
using Utility.Classes;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The documents of one warehouse document type, of a chosen store or of every active period:
    /// lists them page by page with their count, and moves the selected ones between draft and
    /// final; the serial-goods twin of ListOfStuffDocuments.
    /// </summary>
    public partial class ListOfDocuments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled on Load; btn_Click looks up each button's Name in it.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        private WarehouseInOutManager objWarehouseInOutManager = new WarehouseInOutManager();
        private WarehouseInOutClass cls = new WarehouseInOutClass();
        private const int RowsOfPage = 100;
        /// <summary>
        /// A 1-based page index sent with RowsOfPage to both list queries. Only Search sets it back
        /// to 1.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// These stay "-1" unless Load finds a usable status table; btn_Click sends them as the new
        /// status.
        /// </summary>
        private string FinalizedStatus = "-1";
        private string TemporaryStatus = "-1";

        public ListOfDocuments()
        {
            InitializeComponent();
        }

        private void ListOfDocuments_Load(object sender, EventArgs e)
        {
            try
            {
                FillcmbDocType();
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                // Picks the first type when there is one. Otherwise -1 is used, and
                // SetGridRecDataSource refuses to search.
                cmbDocType.SelectedIndex = cmbDocType.Items.Count > 0 ? 0 : -1;
                // The highest status is final and the lowest draft, as in the stuff twin.
                var statuses = objWarehouseInOutManager.GetStatusOfWarehouseDoc();
                // The ID column is WarehouseStatusID if present, else ID. If neither exists, both
                // statuses keep "-1".
                var col = statuses.Columns.Contains("WarehouseStatusID") ? "WarehouseStatusID" : statuses.Columns.Contains("ID") ? "ID" : null;
                if (col != null && statuses.Rows.Count > 0)
                {
                    // Example: status IDs 1, 2 and 3 give FinalizedStatus "3" and TemporaryStatus
                    // "1".
                    FinalizedStatus = statuses.Rows.Cast<DataRow>().Max(r => r[col].ToInt32()).ToString();
                    TemporaryStatus = statuses.Rows.Cast<DataRow>().Min(r => r[col].ToInt32()).ToString();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        public void FillcmbDocType()
        {
            // SelectedValue reads the ID column. The bound rows also carry DocAction, which
            // SetGridRecDataSource reads for store queries.
            cmbDocType.ValueMember = "ID";
            cmbDocType.DisplayMember = "Name";
            cmbDocType.DataSource = new DocTypeManager().GetDocType(General.ProductID.ToString(), "1");
        }

        private void cmbDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbStore.Properties.DataSource = null;
                // The type ID is passed only when positive; otherwise null is sent.
                cls.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, false, cmbDocType.SelectedValue.ToInt32() > 0 ? cmbDocType.SelectedValue.ToInt32() : (int?)null, true, null, null, null);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
            finally
            {
                // Runs even when filling the stores fails, so rows of the previous type never stay
                // on screen under a new type.
                grdRecDraft.DataSource = null;
            }
        }

        private string GetFilter()
        {
            // Empty text adds no condition to the query.
            if (txtDocNoFrom.Text.IsNullOrEmpty()) return "";
            long docNo;
            // Non-numeric text throws; the caller's catch reports the message and no query runs.
            if (!long.TryParse(txtDocNoFrom.Text.Trim(), out docNo))
                throw new Exception("شماره سند معتبر نمی باشد");
            // Example: " 42 " parses to 42 and yields " AND (W.DocNo = 42)", which is appended to
            // the query's conditions.
            return " AND (W.DocNo = " + docNo.ToString() + ")";
        }

        private void SetGridRecDataSource()
        {
            if (cmbDocType.SelectedIndex <= -1)
            {
                rdsMessageBox.Show("ابتدا نوع سند را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            int docTypeID = cmbDocType.SelectedValue.ToInt32();
            string filter = GetFilter();
            DataTable dt, dtCount;
            // An empty store or a value of -1 or less means no store is chosen.
            if (cmbStore.EditValue.IsNullOrEmpty() || cmbStore.EditValue.ToInt32() <= -1)
            {
                // No store: the documents of the type in every active period.
                string periods = string.Join(",", General.ActivePeriod.Keys);
                // Example: active period keys 3 and 5 give periods "3,5".
                dt = objWarehouseInOutManager.GetWarehouseInOutByDocTypeIDAllActivePeriods(docTypeID, periods, Page, RowsOfPage, filter, General.CurrentUserID.ToString());
                dtCount = objWarehouseInOutManager.GetCountOfWarehouseInOutByDocTypeIDAllActivePeriods(General.ProductID, docTypeID, periods, filter);
            }
            else
            {
                int storeID = cmbStore.EditValue.ToInt32();
                int periodID = General.GetActivePeriodIDByStore(storeID);
                // DocAction comes from the selected type's own row, not from the store.
                int docAction = ((DataRowView)cmbDocType.SelectedItem).Row["DocAction"].ToInt32();
                dt = objWarehouseInOutManager.GetWarehouseInOutByDocTypeIDStoreID(periodID, docTypeID.ToString(), storeID, null, Page, RowsOfPage, filter, docAction);
                dtCount = objWarehouseInOutManager.GetCountOfWarehouseInOutByDocTypeIDStoreID(periodID, docTypeID.ToString(), storeID, null, filter, docAction);
            }
            grdRecDraft.DataSource = dt;
            // PopulateColumns rebuilds the columns from the new table, so captions must be set
            // afterwards. Only columns the table actually has are renamed.
            grdViewRecDraft.PopulateColumns();
            foreach (var (col, caption) in new[] { ("DocNo", "شماره سند"), ("DocDate", "تاریخ"), ("Description", "توضیحات"), ("FromToName", "نام طرف حساب"), ("WarehouseStatusName", "وضعیت") })
                if (grdViewRecDraft.Columns[col] != null) grdViewRecDraft.Columns[col].Caption = caption;
            // The total is the first cell of the count table. If that table is empty or the cell
            // is not numeric, the total falls back to this page's row count, which is at most
            // RowsOfPage. Example: a count of 250 on page 3 shows 250 and 3.
            int count = dtCount.Rows.Count > 0 && dtCount.Columns.Count > 0 && int.TryParse(dtCount.Rows[0][0].ToString(), out int c) ? c : dt.Rows.Count;
            lblCount.Text = "تعداد : " + count + "   صفحه : " + Page;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                Page = 1;
                SetGridRecDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
            finally
            {
                // Restores the cursor whether the search succeeded or threw.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                Page++;
                SetGridRecDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Returns true when the action must be blocked, with the reason in Msg. A store must be
        /// chosen, its period must be valid and present in General.ActivePeriod, and the period
        /// must not be locked.
        /// </summary>
        private bool CheckPeriodStatus(out string Msg)
        {
            Msg = "";
            if (cmbStore.EditValue.IsNullOrEmpty() || cmbStore.EditValue.ToInt32() <= -1)
            {
                Msg = " انبار را انتخاب کنید";
                return true;
            }
            int periodID = General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.EditValue.ToInt32(), false);
            if (periodID < 0 || !General.ActivePeriod.TryGetValue(periodID, out var activePeriod))
            {
                Msg = "دوره انبار انتخابی معتبر نمی باشد";
                return true;
            }
            if (activePeriod.IsLock)
                Msg = string.Format("اجازه ثبت سند را ندارید\nدوره جاری ({0}) قفل می باشد", activePeriod.Name);
            // A valid, unlocked period leaves Msg empty, so the result is false.
            return Msg != "";
        }

        /// <summary>Finalizes the selected drafts (btnChangeDocStatus) or returns the selected final documents to draft.</summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // Both status buttons share this handler; the button's Name picks the direction and is
            // also the permission key.
            var button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (CheckPeriodStatus(out var Msg))
                    throw new Exception(Msg);
                bool finalize = button.Name == "btnChangeDocStatus";
                // Maps the selected row handles to data rows and drops handles that have no data
                // row.
                var rows = grdViewRecDraft.GetSelectedRows().Select(h => grdViewRecDraft.GetDataRow(h)).Where(r => r != null).ToList();
                // Example: selected rows with IDs 12 and 15 give "12,15".
                string IDs = string.Join(",", rows.Select(r => r["ID"].ToString()));
                if (IDs == "")
                    throw new Exception("سندی انتخاب نشده است");
                // The status is changed first; then the follow-up step runs for the same IDs with
                // the same direction. The reload afterwards keeps the current Page.
                objWarehouseInOutManager.ChangeStatusOfDocWarehouseInOutByIDs(IDs, finalize ? FinalizedStatus : TemporaryStatus);
                objWarehouseInOutManager.WarehouseInOut_AfterChangedStatus(IDs, "", finalize);
                SetGridRecDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                using (var saveFileDialog = new SaveFileDialog { Title = "ذخیره خروجی اکسل ...", Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true })
                {
                    // Cancelling the dialog, or an empty file name, exports nothing.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.FileName == "") return;
                    // The export holds the lines of the documents as well, read by the list of accepted drafts.
                    string where = " WHERE W.DocTypeID = " + cmbDocType.SelectedValue.ToInt32() + GetFilter();
                    gridControlExport.DataSource = objWarehouseInOutManager.GetListAcceptedDraft(where, false, false, false, false, true);
                    // The hidden export grid is bound only for this call. Its view is written to
                    // the chosen .xlsx file.
                    gridControlExport.ExportToXlsx(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
