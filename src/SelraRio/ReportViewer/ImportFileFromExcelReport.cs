/*
 * Shows a report of rows imported from Excel, filtered by a date range, an operator and one text
 * box per non-fixed column of the import table. Load adds a refresh button to the viewer toolbar,
 * fills the operator list and builds the column text boxes. Each refresh reloads the report file,
 * splices a WHERE fragment from WhereClauseReport into its first data source's SQL, then compiles
 * and renders it. TodeyDate is set in Load and reused by every render.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;
using SharedLibrary;
using Utility.Classes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Controls.Win.DotNetBar;
using Utility;
using System.IO;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using Logic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using SelraRio.BusinessLogic;
using Model.View;

namespace SelraRio.ReportViewer
{
    public partial class ImportFileFromExcelReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region single: create form
        private WarehouseInOutClass objWarehouseInOutClass;
        ImportFileFromExcelManager objImportFileFromExcel = new ImportFileFromExcelManager();
        /// <summary>
        /// Only used to fetch column names; WhereClauseReport writes the same table name literally
        /// in each condition.
        /// </summary>
        string TableName = "ImportDataFromExcel";

        public ImportFileFromExcelReport()
        {
            InitializeComponent();
            // ToUpper makes the user name match regardless of case.
            lblHelp.Visible = General.CurrentUserName.ToUpper() == "HELPDESKUSER";
            objWarehouseInOutClass = new WarehouseInOutClass();
        }
        #endregion

        #region event: load form & go to barcode button

        /// <summary>
        /// Captured once in Load, so the ReportDate variable shows the day the form opened, not the
        /// day it was refreshed.
        /// </summary>
        private string TodeyDate = "";
        private void ImportFileFromExcelReport_Load(object sender, EventArgs e)
        {
            try
            {
                ButtonItem itemRefresh = new ButtonItem();
                itemRefresh.Text = "به روز رسانی";
                itemRefresh.Image = global::Reports.Properties.Resources.refresh16;
                itemRefresh.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                itemRefresh.Tooltip = "به روز رسانی گزارش";
                itemRefresh.Click += btnRefresh_Report_Click;
                itemRefresh.Visible = true;
                this.stiViewerControl1.ToolBar.Items.Add(itemRefresh);

                FromDateImportFile.Value = DateTime.Now;
                ToDateImportFile.Value = DateTime.Now;
                TodeyDate = ToDateImportFile.GetText("yyyy/MM/dd");

                objWarehouseInOutClass.FillcmbUser(cmbUserImportFile);
                // No selection means WhereClauseReport adds no operator condition.
                cmbUserImportFile.SelectedIndex = -1;

                PackingClass objPackingClass = new PackingClass(this , General.ProductID);

                var listCol = objImportFileFromExcel.GetColumnNames(TableName);
                foreach (var item in listCol)
                {
                    // Columns listed in FixColumnName get no text box; each other column gets one
                    // captioned with its Description, or its column name when Description is
                    // empty.
                    if (!ImportFileFromExcelManager.FixColumnName.Contains(item.ColumnName))
                    {
                        objPackingClass.CreateControls(0, 0, item.Description.Length > 0 ? item.Description : item.ColumnName,
                            "Name", item.ColumnName, 6, 0, pnlDynamic, false, false, null);

                    }
                }
            }
            catch (Exception ex)
            {
                string AddMsg = "";
                // The extra message is added only when two levels of inner exception exist.
                if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                {
                    AddMsg = "\n msg : " + ex.InnerException.InnerException.Message;
                }
                rdsMessageBox.Show(ex.Message + AddMsg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region : WhereClause

        /// <summary>
        /// Returns conditions that each begin with AND, so the report SQL must already have a WHERE
        /// before the filter marker.
        /// </summary>
        private string WhereClauseReport()
        {
            try
            {
                string retVal = "";
                // The bounds are inclusive whole days: from and to both set to today keep rows
                // from 00:00:00 through 23:59:59 of today.
                if (FromDateImportFile.Value != null)
                {
                    retVal += " AND ImportDataFromExcel.CreateDateTime >= '" +
                               SharedLibrary.Extension.ToEnglishDate(FromDateImportFile.Value.Value, "yyyy/MM/dd") + " 00:00:00' ";
                }
                if (ToDateImportFile.Value != null)
                {
                    retVal += " AND ImportDataFromExcel.CreateDateTime <= '" +
                               SharedLibrary.Extension.ToEnglishDate(ToDateImportFile.Value.Value, "yyyy/MM/dd") + " 23:59:59' ";
                }

                if (cmbUserImportFile.SelectedIndex > -1)
                {
                    retVal += " AND ImportDataFromExcel.UserID = " + cmbUserImportFile.SelectedValue;
                }

                // Each text box's Name minus its first three characters is taken as the column
                // name.
                foreach (Control item in pnlDynamic.Controls)
                {
                    if (item.GetType() == typeof(rdsTextBox) &&
                        (item as rdsTextBox).Text.IsNotNullOrEmptyAndChkSQLInjection())
                    {
                        // Quotes are doubled and the text is matched anywhere in the column:
                        // O'Neil becomes LIKE N'%O''Neil%'.
                        retVal += " AND (ImportDataFromExcel." + item.Name.Substring(3, item.Name.Length - 3) + " LIKE N'%" +
                                  (item as rdsTextBox).Text.Replace("'", "''") + "%') ";
                    }
                }

                return retVal;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
                // On any error, a condition that is always false is returned, so the report shows
                // no rows rather than every row.
                return " AND 1 = -1 ";
            }
        }
        #endregion

        #region : ReadyReportViewer

        private void ReadyReportViewer()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                // Relative to the working directory, with one folder per company.
                var reportPath = ".\\ReportItems\\" + General.CompanyName + "\\ImportFileFromExcelReport.mrt";
                if (!File.Exists(reportPath))
                {
                    throw (new Exception("فایل گزارش موجود نیست" + "\n" + reportPath));
                }
                // The file is reloaded on every refresh, so the --$Filter$ marker is back in the
                // SQL before each replacement.
                stiReport1.Load(reportPath);

                stiReport1.Dictionary.Databases.Clear();
                // Replaces whatever connections the report file defines with one named Conn that
                // uses the application's connection string.
                stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$Filter$", WhereClauseReport());
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();

                // The variables are set after Compile and before Render.
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDateImportFile.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDateImportFile.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);

                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }
    }
}
