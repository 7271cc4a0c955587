/*
 * Shows every asset in a grid with only five columns visible, lets the user select rows, a printer
 * and a copy count, and hands the selected asset IDs and the company's label file to
 * Printing.RunStimul. Loading fills the printer list and the grid and reads the user's button
 * permissions into lstButtonPermission. btnPrint_Click checks those permissions before anything
 * else, so printing depends on the form having loaded first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Model.View;
using SharedLibrary;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.Asset
{
    /// <summary>
    /// Prints the asset label of the assets chosen in the list (Printing.RunStimul, print type 8:
    /// the label's SQL source is filtered on Asset.ID) to the chosen printer, or previews it.
    /// </summary>
    public partial class AssetPrint : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Permissions for this form's buttons, looked up by the form's Name on load and checked by
        /// button name when Print is clicked.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        private BusinessLogic.AssetManager objAssetManager = new BusinessLogic.AssetManager();

        public AssetPrint()
        {
            InitializeComponent();
        }

        private void AssetPrint_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                foreach (String item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    cmbPrinter.Items.Add(item);
                // Preselects the first installed printer; with none installed the combo stays at
                // -1 and printing is refused.
                if (cmbPrinter.Items.Count > 0)
                    cmbPrinter.SelectedIndex = 0;
                grdAsset.DataSource = objAssetManager.GetAsset();
                var headers = new Dictionary<string, string>
                {
                    {"Pelak", "پلاک"}, {"AssetDesc", "شرح"}, {"Serial", "سریال"}, {"AssetTypeName", "گروه فرعی"}, {"CompanyName", "شرکت"}
                };
                // Columns whose name is not in headers, including ID, are hidden but stay in the
                // grid, so btnPrint_Click can still read each row's ID cell.
                foreach (DataGridViewColumn column in grdAsset.Columns)
                {
                    column.Visible = headers.ContainsKey(column.Name);
                    if (column.Visible) column.HeaderText = headers[column.Name];
                }
                // Clears the grid's default selection so a label is printed only for rows the user
                // picks.
                grdAsset.ClearSelection();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btnPrint.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (grdAsset.SelectedRows.Count == 0)
                {
                    rdsMessageBox.Show("اموالی انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (cmbPrinter.SelectedIndex == -1)
                {
                    rdsMessageBox.Show("پرینتر انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Selected rows are sorted by their grid position, not the order they were
                // clicked; e.g. rows at indexes 3 and 1 holding IDs 12 and 7 give "7,12".
                string IDs = string.Join(",", grdAsset.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Cells["ID"].Value.ToString()));
                // The path is relative to the working directory and differs per company, e.g.
                // .\Labels\<CompanyName>\Asset\AssetLabel.mrt.
                string path = @".\Labels\" + General.CompanyName + @"\Asset\AssetLabel.mrt";
                var li = new List<Printing.Object4Print>
                {
                    new Printing.Object4Print
                    {
                        // The Error entry is keyed by the first ID plus a comma ("7," in the
                        // example above). Its value is an empty string when the label file exists,
                        // otherwise a message carrying the missing path.
                        IDs = IDs,
                        PathAndPrinter = new[] { path, cmbPrinter.SelectedItem.ToString() },
                        Error = new Dictionary<string, string> { { IDs.Split(',')[0] + ",", File.Exists(path) ? "" : " فایل لیبل ایجاد نشده است " + path } }
                    }
                };
                // A copy count below 1, such as 0 or a negative entry, is raised to 1 before the
                // cast to short.
                new Printing().RunStimul(li, (short)Math.Max(1, txtCount.Text.ToInt32()), new Dictionary<string, string>(), chkPreview.Checked, 8);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
