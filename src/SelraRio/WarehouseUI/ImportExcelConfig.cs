/*
 * Edits which Excel column each import field is read from, for one import type. On load, the
 * stored rows for the type are read. Every property name of ImportExcelConfigValues except
 * TypeOfConfig that has no stored row is then added with ID -1 and an empty column name, and the
 * combined list is bound to the grid. Save writes back each row whose column name is filled in,
 * then confirms and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model.Table;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The Excel column names that one kind of import reads, one row per field; Save stores the
    /// edited names on the import-config manager.
    /// </summary>
    public class ImportExcelConfig : DevExpress.XtraEditors.XtraForm
    {
        private readonly ImportExcelConfigManager objImportExcelConfig = new ImportExcelConfigManager();
        private readonly GridControl grdConfig = new GridControl();
        private readonly GridView grdViewConfig = new GridView();
        private readonly System.Windows.Forms.rdsButton btnSave = new System.Windows.Forms.rdsButton();
        private readonly ImportExcelConfigType ConfigType;
        /// <summary>
        /// Shared between load and save: the grid edits these objects in place, so save sees the
        /// user's changes. It stays null if load fails, and Save then throws into its own error
        /// handler.
        /// </summary>
        private List<ImportExcelConfigRow> lstConfig;

        public ImportExcelConfig(ImportExcelConfigType _ConfigType)
        {
            ConfigType = _ConfigType;
            Name = "ImportExcelConfig";
            Text = "تنظیمات ورود از اکسل";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(500, 400);
            RightToLeft = RightToLeft.Yes;

            grdConfig.Dock = DockStyle.Fill;
            grdConfig.MainView = grdViewConfig;
            grdViewConfig.GridControl = grdConfig;
            btnSave.Text = "ذخیره";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += btnSave_Click;
            Controls.Add(grdConfig);
            Controls.Add(btnSave);
            Load += ImportExcelConfig_Load;
        }

        private void ImportExcelConfig_Load(object sender, EventArgs e)
        {
            try
            {
                var dt = objImportExcelConfig.GetImportExcelConfigByType((int)ConfigType);
                // Stored rows are marked Saved, while the rows added below keep ID -1 and leave
                // ActionOfItem unset.
                lstConfig = dt.Rows.Cast<DataRow>().Select(r => new ImportExcelConfigRow
                {
                    ID = r["ID"].ToInt32(),
                    FieldName = r["FieldName"].ToString(),
                    ExcelColName = r["ExcelColName"].ToString(),
                    ImportExcelConfigTypeID = (int)ConfigType,
                    ActionOfItem = RowStatus.Saved
                }).ToList();
                // Fields with no stored row yet are offered with an empty column name.
                foreach (var field in typeof(SharedLibrary.Common.ImportExcelConfigValues).GetProperties().Select(p => p.Name).Where(n => n != "TypeOfConfig"))
                    if (!lstConfig.Any(c => c.FieldName == field))
                        lstConfig.Add(new ImportExcelConfigRow { ID = -1, FieldName = field, ExcelColName = "", ImportExcelConfigTypeID = (int)ConfigType });
                grdConfig.DataSource = lstConfig;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows with an empty column name are skipped, so clearing a name does not remove a
                // stored row. Every filled row is sent, whether it changed or not.
                foreach (var item in lstConfig.Where(c => !c.ExcelColName.IsNullOrEmpty()))
                    objImportExcelConfig.InsertUpdateImportExcelConfig(item);
                // The message and close run only when every row saved. A failure partway leaves
                // the earlier rows written and the form open.
                rdsMessageBox.Show("ذخیره با موفقیت انجام شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}
