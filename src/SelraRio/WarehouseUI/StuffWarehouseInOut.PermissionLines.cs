/*
 * Loads the lines of a stock permission into a layout grid and prepares their columns for display.
 * The refresh button reloads the same grid for the current PermissionID. A helper reloads the
 * stuff-and-batch lookup and returns the batch row with a given ID, throwing when none matches.
 * Dispose releases the designer components before the base form's cleanup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Helpers;
using SelraRio.BusinessLogic;
using Repository = DevExpress.XtraEditors.Repository;

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : XtraForm
    {
        #region grdPermissionLine

        /// <summary>
        /// Fill grdPermissionLine With PermissionID
        /// </summary>
        /// <param name="permissionID"></param>
        private void FillgrdPermissionLine(int permissionID)
        {
            try
            {
                // A negative DocAction selects the input-permission setting and any other value
                // selects output, so zero counts as output.
                bool isDivisionByBatch = ProductManager.ActiveBatchForStuffPermissionLine(DocAction < 0 ? SharedLibrary.Enum.PermissionFormType.StuffInputPermission : SharedLibrary.Enum.PermissionFormType.StuffOutputPermission);
                grdPermissionLine.DataSource = objPermission.GetSimplePermissionLineByPermissionID(permissionID.ToString(), true, isDivisionByBatch, null, null);
                // Column setup is skipped when binding produced no columns, such as when the query
                // returns no schema.
                if (grdViewPermissionLine.Columns.Count > 0)
                {
                    grdViewPermissionLine.Columns["PermissionLineID"].Visible = false;
                    grdViewPermissionLine.Columns["ID"].Visible = false;
                    grdViewPermissionLine.Columns["TypesID"].Visible = false;
                    grdViewPermissionLine.Columns["IsCheckPermissionsBySecondUnit"].Visible = false;
                    grdViewPermissionLine.Columns["GoodCode"].Caption = "کد کالا";
                    grdViewPermissionLine.Columns["GoodCodeName"].Caption = "شرح کالا";
                    grdViewPermissionLine.Columns["Comment"].Caption = "توضیحات";
                    grdViewPermissionLine.Columns["NotAllowedLoading"].Caption = "عدم بارگیری";
                    grdViewPermissionLine.Columns["Qty"].Caption = "مقدار";
                    // The batch columns are addressed only when batch division is active, the one
                    // case in which this method touches them.
                    if (isDivisionByBatch)
                    {
                        grdViewPermissionLine.Columns["StuffBatchName"].Caption = "نام بچ";
                        grdViewPermissionLine.Columns["StuffBatchID"].Visible = false;
                    }
                    grdViewPermissionLine.Columns["Qty2"].Caption = "مقدار واحد فرعی";
                    grdViewPermissionLine.Columns["ReadedQty"].Caption = "مقدار خوانده شده";
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading or column setup is shown to the user and not
                // rethrown, so the grid keeps whatever was already applied.
                rdsMessageBox.Show(ex.Message, "LoadPermissionLine", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnRefreshPermissionLine_Click(object sender, EventArgs e)
        {
            FillgrdPermissionLine(PermissionID);
        }

        /// <summary>
        /// Callers get a valid row or an exception, never null.
        /// </summary>
        private Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow RefreshListAndGetStuffBatch(int stuffBatchID)
        {
            // The lookup is reloaded before lstAllStuffAndStuffBatch is searched.
            FillRepositoryOfSearchLookUp(true);
            // If several rows share the ID, the first one in list order is returned.
            var currRow = lstAllStuffAndStuffBatch.FirstOrDefault(x => x.StuffBatchID == stuffBatchID);
            if (currRow == null)
            {
                throw new Exception("فرم را مجدد باز کنید- بچ یافت نشد");
            }
            return currRow;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container can be null when the form has no designer components, hence
            // the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
