/*
 * Lets the user pick which goods belong to the store given by StoreID. On load, GetData takes the
 * shared list of visible good codes, keeps those of one category chosen by IsStuff, and checks the
 * rows already linked to the store. Both fields must be set before the form loads, since GetData
 * reads them. On OK, the checked rows are sent as one bulk insert, or, if none are checked, every
 * link for the store is deleted.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio.WarehouseUI
{
    public partial class GoodCodeXStore : XtraForm
    {
        public int StoreID { get; set; }
        public bool IsStuff { get; set; }

        /// <summary>
        /// Rows bound to the grid; the grid's checkbox selector writes each row's CheckState, and
        /// OK reads it back.
        /// </summary>
        List<AllVisibleGoodCodeView> lstGoodCodeToShow = new List<AllVisibleGoodCodeView>();
        List<AllVisibleGoodCodeView> lstAllVisibleGoodCode = new List<AllVisibleGoodCodeView>();
        GoodCodeXStoreManager objGXS = new GoodCodeXStoreManager();


        public GoodCodeXStore()
        {
            InitializeComponent();
        }

        private void GoodCodeXStore_Load(object sender, EventArgs e)
        {
            try
            {
                GetData();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void GetData()
        {
            try
            {
                GoodCodeManager.lstAllVisibleGoodCode = null;
                lstAllVisibleGoodCode = GoodCodeManager.lstAllVisibleGoodCode.ToList();
                // Grouping by GoodCodeID and keeping the first entry leaves one row per good code.
                // For example, three entries with GoodCodeID 7 become one row.
                lstGoodCodeToShow = lstAllVisibleGoodCode.Where(x => x.Category == (IsStuff == true ? "تعدادی" : "سریالی")).GroupBy(g => g.GoodCodeID)
                          .Select(s => s.First()).ToList();
                DataTable dt = objGXS.GetGoodCodeXStoreByStoreID(StoreID.ToString());
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A stored GoodCodeID with no row in the filtered list, such as one from
                        // the other category, is skipped.
                        AllVisibleGoodCodeView a = lstGoodCodeToShow.FirstOrDefault(x => x.GoodCodeID == dr["GoodCodeID"].ToInt32());
                        if (a != null)
                            a.CheckState = true;
                    }
                }
                grdGoodCode.DataSource = lstGoodCodeToShow;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row checked there is nothing to insert, so the store's links are fully
                // deleted instead.
                if (lstGoodCodeToShow.Any(x => x.CheckState))
                {
                    List<SharedLibrary.GoodCodeXStore.SaveModelGoodCodeXStore> Model = new List<SharedLibrary.GoodCodeXStore.SaveModelGoodCodeXStore>();
                    foreach (var item in lstGoodCodeToShow.Where(x => x.CheckState))
                    {
                        SharedLibrary.GoodCodeXStore.SaveModelGoodCodeXStore a = new SharedLibrary.GoodCodeXStore.SaveModelGoodCodeXStore();
                        // ID is left null on each new record.
                        a.ID = null;
                        a.StoreID = StoreID;
                        a.GoodCodeID = item.GoodCodeID;
                        Model.Add(a);
                    }
                    objGXS.BulkInsertGoodCodeXStore(Model);
                    rdsMessageBox.Show("ثبت با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // If the form is shown modally, setting DialogResult also closes it, so no
                    // Close call is needed here.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    objGXS.FullDeleteGoodCodeXStoreByStoreID(StoreID);
                    rdsMessageBox.Show("ثبت با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

    }
}
