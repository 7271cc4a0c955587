/*
 * Builds and shows a print-log report for rows imported from Excel, with a filter panel beside the
 * viewer. On load, the form adds a refresh button to the viewer toolbar, sets default dates and
 * fills the user lists. It also adds one input to pnlDynamic for each column of
 * ImportDataFromExcel that is not in FixColumnName. Each refresh calls ReadyReportViewer, which
 * reloads the company's report template and points it at the application connection. It then puts
 * the conditions from WhereClauseReport into the first data source's SQL, and compiles and renders
 * the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Stimulsoft.Report;
using System.IO;
using Model.View;
using Utility.Classes;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class PrintFileFormReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public PrintFileFormReportStimul()
        {
            InitializeComponent();
            // The user name is uppercased before the comparison, so any casing of SUPPORTADMIN
            // shows the help label.
            lblHelp.Visible = (General.CurrentUserName.ToUpper() == "SUPPORTADMIN");
            objWarehouseInOutClass = new WarehouseInOutClass();
        }

        #region Declare
        WarehouseInOutClass objWarehouseInOutClass;
        ImportFileFromExcelManager objImportFileFromExcel = new ImportFileFromExcelManager();
        string TableName = "ImportDataFromExcel";
        /// <summary>
        /// Set once in Load from ToDateLastPrint and passed to every later render as ReportDate.
        /// </summary>
        string TodeyDate = "";
        #endregion

        #region Events
        private void PrintFileFormReportStimul_Load(object sender, System.EventArgs e)
        {
            try
            {
                Stimulsoft.Controls.Win.DotNetBar.ButtonItem btn = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                btn.Text = "به روز رسانی";
                btn.Image = global::Reports.Properties.Resources.refresh16;
                btn.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                btn.Tooltip = "به روز رسانی گزارش";
                btn.Click += new EventHandler(btnRefresh_Report_Click);
                btn.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(btn);

                FromDateLastPrint.Value = System.DateTime.Now;
                ToDateLastPrint.Value = System.DateTime.Now;
                TodeyDate = ToDateLastPrint.GetText("yyyy/MM/dd");

                // FromDateImportFile is left empty, so by default only an upper bound on the
                // import date is applied.
                ToDateImportFile.Value = System.DateTime.Now;

                objWarehouseInOutClass.FillcmbUser(cmbUserPrint);
                objWarehouseInOutClass.FillcmbUser(cmbUserImportFile);
                // Index -1 after filling means no user is chosen, and WhereClauseReport adds no
                // user condition for it.
                cmbUserPrint.SelectedIndex = -1;
                cmbUserImportFile.SelectedIndex = -1;
                cmbOprandPrint.SelectedIndex = -1;

                PackingClass dc = new PackingClass(this, General.ProductID);
                List<ColumnInfo> listCol = objImportFileFromExcel.GetColumnNames(TableName);
                foreach (ColumnInfo item in listCol)
                {
                    // The caption is the column's Description when it is non-empty, otherwise the
                    // raw column name.
                    if (!ImportFileFromExcelManager.FixColumnName.Contains(item.ColumnName))
                    {
                        dc.CreateControls(0, 0, item.Description.Length > 0 ? item.Description : item.ColumnName, "Name", item.ColumnName, 6, 0, pnlDynamic, false, false, null, 15, 10);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message two levels down the inner-exception chain is appended; a single
                // level of wrapping adds nothing.
                string dbmesg = "";
                if (ex.InnerException != null)
                    if (ex.InnerException.InnerException != null)
                        if (ex.InnerException.InnerException.Message != null)
                            dbmesg = "\n msg : " + ex.InnerException.InnerException.Message;
                rdsMessageBox.Show(ex.Message + dbmesg, "خطا",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
        }
        /// <summary>
        /// Every fragment starts with " AND ", so the template's filter marker must sit after an
        /// existing condition. The From bounds use 00:00:00 and the To bounds use 23:59:59, so both
        /// chosen days are included in full.
        /// </summary>
        private string WhereClauseReport()
        {
            try
            {
                string Where = "";
                if (FromDateLastPrint.Value != null)
                {
                    Where += " AND ImportDataFromExcelPrintLog.LastPrintDateTime >= '" + FromDateLastPrint.Value?.ToEnglishDate("yyyy/MM/dd") + " 00:00:00' ";
                }
                if (ToDateLastPrint.Value != null)
                {
                    Where += " AND ImportDataFromExcelPrintLog.LastPrintDateTime <= '" + ToDateLastPrint.Value?.ToEnglishDate("yyyy/MM/dd") + " 23:59:59' ";
                }
                if (cmbUserPrint.SelectedIndex > -1)
                {
                    Where += " AND ImportDataFromExcelPrintLog.UserID = " + cmbUserPrint.SelectedValue?.ToString();
                }
                // For example, text "3" with the operator at index 1 gives " AND PrintCount >= 3".
                // Text that does not parse as an int adds nothing.
                if (txtCountPrintNo.Text != "" && int.TryParse(txtCountPrintNo.Text, out int countPrintNo))
                {
                    Where += " AND PrintCount " + GetOprand() + " " + countPrintNo;
                }
                if (FromDateImportFile.Value != null)
                {
                    Where += " AND ImportDataFromExcel.CreateDateTime >= '" + FromDateImportFile.Value?.ToEnglishDate("yyyy/MM/dd") + " 00:00:00' ";
                }
                if (ToDateImportFile.Value != null)
                {
                    Where += " AND ImportDataFromExcel.CreateDateTime <= '" + ToDateImportFile.Value?.ToEnglishDate("yyyy/MM/dd") + " 23:59:59' ";
                }
                if (cmbUserImportFile.SelectedIndex > -1)
                {
                    Where += " AND ImportDataFromExcel.UserID = " + cmbUserImportFile.SelectedValue?.ToString();
                }
                foreach (Control item in pnlDynamic.Controls)
                {
                    // Only rdsTextBox inputs whose text passes IsNotNullOrEmptyAndChkSQLInjection
                    // are used. The column name is the control name minus its first three
                    // characters, and single quotes in the text are doubled before it goes into
                    // the LIKE.
                    if (item.GetType() == typeof(rdsTextBox) && (item as rdsTextBox).Text.IsNotNullOrEmptyAndChkSQLInjection())
                    {
                        Where += " AND (ImportDataFromExcel." + item.Name.Substring(3, item.Name.Length - 3) + " LIKE N'%" + (item as rdsTextBox).Text.Replace("'", "''") + "%') ";
                    }
                }
                return Where;
            }

            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
                // "1 = -1" is never true, so a failure yields an empty report rather than an
                // unfiltered one.
                return " AND 1 = -1 ";
            }
        }

        /// <summary>
        /// The indexes follow the order of the items in cmbOprandPrint; no selection (-1) falls
        /// back to "=".
        /// </summary>
        private string GetOprand()
        {
            switch (cmbOprandPrint.SelectedIndex)
            {
                case 0:
                    return ">";
                case 1:
                    return ">=";
                case 2:
                    return "<";
                case 3:
                    return "<=";
                case 4:
                    return "=";
                default:
                    return "=";
            }
        }

        private void ReadyReportViewer()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // The path is relative to the process working directory, with one folder per
                // company name.
                string Path = (@".\ReportItems\" + General.CompanyName + "\\PrintFileFormReport.mrt");
                if (!File.Exists(Path))
                    throw new Exception("فایل گزارش موجود نیست\n" + Path);

                stiReport1.Load(Path);
                // The template's databases are replaced by one named "Conn" built from
                // AppConfiguration.Connectionstring.
                stiReport1.Dictionary.Databases.Clear();
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                // Where clause
                ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$Filter$", WhereClauseReport());
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();

                // These variables are set after Compile and before Render, on the report that will
                // be rendered.
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDateLastPrint.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDateLastPrint.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);

                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                // The finally block resets the cursor again, so the cursor also returns to default
                // when no exception occurs.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }
        #endregion
    }
}
