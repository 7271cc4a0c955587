/*
 * Lets a permitted user load the first sheet of an Excel file into a read-only grid, then on Save
 * checks for the four needed columns and walks the rows. The asset, person, location and
 * cost-centre tables are loaded once, and each sheet value is resolved to an ID by Find. Rows
 * whose plate matches no asset are listed in the result message instead of saved. Both buttons
 * check permission through HasPermission, and Save needs a sheet already loaded into dtExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.View;
using SharedLibrary;
using SelraRio.BusinessLogic;
using Utility;
using General = Utility.General;

namespace SelraRio.Asset
{
    /// <summary>
    /// Moves assets from an Excel sheet: each row names an asset by its plate (Pelak) and the
    /// codes of the person, location and cost centre it goes to (PersonCode, LocationCode,
    /// CostCenterCode). The sheet is read as CostCenter's import reads it (ExcelTools), shown, and
    /// on Save each row becomes the asset's next AssetMng row (SaveAssetMng).
    /// </summary>
    public partial class ImportAssetMng : DevExpress.XtraEditors.XtraForm
    {
        List<ButtonPermission> lstButtonPermission;
        private BusinessLogic.AssetManager objAssetManager = new BusinessLogic.AssetManager();
        /// <summary>
        /// The sheet last opened; it is null until a file is chosen and is replaced each time
        /// another file is opened.
        /// </summary>
        private DataTable dtExcel;

        public ImportAssetMng()
        {
            InitializeComponent();
        }

        private void ImportAssetMng_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Permission is looked up by the control's Name; on denial the user is told and false is
        /// returned, so callers simply return.
        /// </summary>
        private bool HasPermission(Control button)
        {
            if (General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                return true;
            rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }

        private void btnOpenExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission(btnOpenExcel))
                    return;
                var fd = new OpenFileDialog() { Title = "Open File", Filter = "Excel Files|*.xls;*.xlsx" };
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    dtExcel = ExcelTools.ReadFirstSheet(fd.FileName);
                    grdExcel.DataSource = dtExcel;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        // The ID of the row whose Code (or Pelak) is the sheet's value; 0 when none has it.
        private static int Find(DataTable dt, string column, object value) =>
            dt.Rows.Cast<DataRow>().Where(r => r[column].ToString() == value.ToString().Trim()).Select(r => r["ID"].ToInt32()).FirstOrDefault();

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission(btnSave))
                    return;
                // Reached when no file has been chosen or the sheet has no rows.
                if (dtExcel == null || dtExcel.Rows.Count == 0)
                {
                    rdsMessageBox.Show("ابتدا فایل اکسل را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Column names must match exactly; e.g. a sheet lacking PersonCode and
                // CostCenterCode is rejected with both names in one message, before anything is
                // saved.
                var missing = new[] { "Pelak", "PersonCode", "LocationCode", "CostCenterCode" }.Where(c => !dtExcel.Columns.Contains(c)).ToList();
                if (missing.Count > 0)
                {
                    rdsMessageBox.Show("ستون های " + string.Join("، ", missing) + " در فایل نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Each lookup table is fetched once and scanned in memory for every sheet row.
                var assets = objAssetManager.GetAsset();
                var persons = objAssetManager.GetPerson();
                var locations = objAssetManager.GetLocationTree();
                var costCenters = objAssetManager.GetCostCenter();
                var errors = new List<string>();
                int saved = 0;
                foreach (DataRow dr in dtExcel.Rows)
                {
                    // Find trims only the sheet value and compares it as text with the stored
                    // value, exactly and case-sensitively. The first matching row's ID wins, and 0
                    // means no match.
                    int assetID = Find(assets, "Pelak", dr["Pelak"]);
                    if (assetID == 0)
                    {
                        // An unknown plate is reported and its row skipped; the loop goes on with
                        // the next row.
                        errors.Add("پلاک " + dr["Pelak"] + " یافت نشد");
                        continue;
                    }
                    // Person, location and cost-centre codes that match nothing are sent as ID 0
                    // rather than reported.
                    objAssetManager.SaveAssetMng(new SharedLibrary.Asset.AssetMng.SaveModel
                    {
                        ID = Guid.Empty,
                        PersonID = Find(persons, "Code", dr["PersonCode"]),
                        LocationID = Find(locations, "Code", dr["LocationCode"]),
                        CostCenterID = Find(costCenters, "Code", dr["CostCenterCode"])
                    }, assetID);
                    // Counts only rows that reached SaveAssetMng. If a save throws, the loop ends
                    // in the catch below: rows already saved stay saved and no result message
                    // appears.
                    saved++;
                }
                // E.g. 5 sheet rows with one unknown plate report 4 rows saved, followed by that
                // plate's line.
                rdsMessageBox.Show(saved + " ردیف ثبت شد" + (errors.Count > 0 ? "\n" + string.Join("\n", errors) : ""), "نتیجه",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
