/*
 * Provides a weighing report form: it collects filter values from combo boxes, date pickers,
 * dynamically created code text boxes and two category check boxes, turns them into a SQL WHERE
 * clause and shows the rows returned by ReportManager in a local RDLC report. Load must run first,
 * because it loads the combo lists, builds the text boxes and assigns the report path and data
 * source that RefreshReport and SetParams rely on. Later refreshes come from the viewer's
 * ReportRefresh event, which calls SetParams and then RefreshReport. Drillthrough reuses the last
 * result held in dtReportDataSource, or queries three extra sources by serial for the SerialCardex
 * subreport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class WeighteningReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the managers
        /// are created; ReportManager is bound to the current General.ProductID.
        /// </summary>
        public WeighteningReport()
        {
            InitializeComponent();
            objReportManager = new SelraRio.BusinessLogic.ReportManager(General.ProductID);
            objWarehouseInOutClass = new WarehouseInOutClass();
        }

        private void WeighteningReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the time part of these pickers is shown, so a fixed date is used; together
                // they cover the whole day, from 00:00:00 to 23:59:59.
                FromTime.Value = new DateTime(1990, 1, 1, 0, 0, 0);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);

                // Restores the last dependency choice. It is stored as "True" or "False" by
                // checkBoxDependency_CheckedChanged, which Convert.ToBoolean parses; setting
                // Checked here can fire that handler and write the same value back.
                string dependencyValue = Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport");
                if (!SharedLibrary.Extension.IsNullOrEmpty(dependencyValue))
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(dependencyValue);
                }

                // Both dates default to today, so the first report covers only the current day.
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;

                objWarehouseInOutClass.FillcmbUser(cmbUser);
                objWarehouseInOutClass.FillcmbShift(cmbShift);
                objWarehouseInOutClass.FillcmbShiftPersonnel(cmbShiftPersonnel);
                objWarehouseInOutClass.FillcmbShiftSupervisor(cmbShiftSupervisor);
                // Clearing the selections makes RefreshReport skip the user, shift, personnel and
                // supervisor conditions until the user picks a value.
                cmbUser.SelectedIndex = -1;
                cmbShift.SelectedIndex = -1;
                cmbShiftPersonnel.SelectedIndex = -1;
                cmbShiftSupervisor.SelectedIndex = -1;

                // Builds the product property filter controls into pnlFields, honouring the
                // dependency setting; btnRefreshFilters_Click repeats this same call.
                new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);

                // The path is relative to the working directory and chosen per company, e.g.
                // CompanyName "X" gives .\ReportItems\X\Weightening.rdlc; a missing file throws
                // into the catch below, so the rest of Load is skipped.
                string reportPath = ".\\ReportItems\\" + General.CompanyName + "\\Weightening.rdlc";
                if (!File.Exists(reportPath))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                reportViewer1.LocalReport.ReportPath = reportPath;
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Added without a value; it becomes DataSources[0], which RefreshReport fills, and
                // its name must match the dataset name in the RDLC file.
                ReportDataSource reportDataSource = new ReportDataSource("objReportDataSource");
                reportViewer1.LocalReport.DataSources.Add(reportDataSource);

                cPacking = new PackingClass(this, General.ProductID);
                // Creates six labelled text boxes in pnlCode; the code below looks them up by the
                // name "txt" plus the field name given here.
                cPacking.CreateControls(0, 0, "کد کالا", "Name", "GoodCodee", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "کد فرعی", "Name", "SecGoodCode", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "شرح کالا", "Name", "GoodCodeName", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "سریال پالت", "Name", "SerialPalet", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "ایران کد", "Name", "IranCode", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "GS1", "Name", "GS1", 6, 0, pnlCode, true, true, null, 20, -1);

                // Find searches child controls recursively; if no control has the name, indexing
                // [0] throws and the catch reports the error.
                txtGoodCodee = this.Controls.Find("txtGoodCodee", true)[0] as rdsTextBox;
                txtGoodCodee.RightToLeft = RightToLeft.No;
                txtGoodCodee.TextType = rdsTextBox.InputType.AlphaNumeric;
                txtGoodCodee.Anchor = AnchorStyles.Top | AnchorStyles.Right;

                txtSecGoodCode = this.Controls.Find("txtSecGoodCode", true)[0] as rdsTextBox;
                txtSecGoodCode.RightToLeft = RightToLeft.No;
                txtSecGoodCode.TextType = rdsTextBox.InputType.Numeric;

                txtIranCode = this.Controls.Find("txtIranCode", true)[0] as rdsTextBox;
                txtIranCode.RightToLeft = RightToLeft.No;
                txtIranCode.TextType = rdsTextBox.InputType.Numeric;

                txtGS1 = this.Controls.Find("txtGS1", true)[0] as rdsTextBox;
                txtGS1.RightToLeft = RightToLeft.No;
                txtGS1.TextType = rdsTextBox.InputType.Numeric;

                txtGoodCodeName = this.Controls.Find("txtGoodCodeName", true)[0] as rdsTextBox;
                txtGoodCodeName.Language = rdsTextBox.Languages.Persian;

                txtSerialPalet = this.Controls.Find("txtSerialPalet", true)[0] as rdsTextBox;
                txtSerialPalet.Language = rdsTextBox.Languages.English;

                // Both category boxes are placed relative to the generated text boxes and start
                // checked, so by default RefreshReport adds no IsWeste condition.
                chkIsWeste = new CheckBox();
                pnlCode.Controls.Add(chkIsWeste);
                chkIsWeste.Location = new System.Drawing.Point(txtSecGoodCode.Location.X + 85, txtSerialPalet.Location.Y + 25);
                chkIsWeste.Size = new System.Drawing.Size(txtSecGoodCode.Width, txtSecGoodCode.Height);
                chkIsWeste.Text = " ضایعات ";
                chkIsWeste.AutoSize = true;
                chkIsWeste.Checked = true;
                chkIsWeste.CheckedChanged += new EventHandler(chkIsWeste_CheckedChanged);

                chkIsProduction = new CheckBox();
                pnlCode.Controls.Add(chkIsProduction);
                chkIsProduction.Location = new System.Drawing.Point(txtSecGoodCode.Location.X + 15, txtSerialPalet.Location.Y + 25);
                chkIsProduction.Size = new System.Drawing.Size(txtSecGoodCode.Width, txtSecGoodCode.Height);
                chkIsProduction.Text = " محصول ";
                chkIsProduction.AutoSize = true;
                chkIsProduction.Checked = true;
                chkIsProduction.CheckedChanged += new EventHandler(chkIsProduction_CheckedChanged);

                // The first query and render run only when the product has at least one property
                // row; otherwise the report is rendered below without data.
                DataTable properties = objProperty.GetPropByProductID(General.ProductID, false, null);
                if (properties.Rows.Count > 0)
                {
                    SetParams();
                    RefreshReport();
                }

                reportViewer1.Drillthrough += new DrillthroughEventHandler(reportViewer1_Drillthrough);
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Reads the message two levels down; if either inner exception is missing the
                // result is null and the text shows nothing after "msg :".
                string innerMessage = ex.InnerException?.InnerException?.Message;
                rdsMessageBox.Show(ex.Message + "\n msg : " + innerMessage, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Keeps at least one category checked: if unchecking this box would leave both cleared,
        /// the other box is checked again. Setting it fires its own handler, whose condition is
        /// then false, so there is no loop.
        /// </summary>
        private void chkIsWeste_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkIsWeste.Checked && !chkIsProduction.Checked)
            {
                chkIsProduction.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of chkIsWeste_CheckedChanged, e.g. with Weste already cleared, unchecking
        /// Production re-checks Weste.
        /// </summary>
        private void chkIsProduction_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkIsProduction.Checked && !chkIsWeste.Checked)
            {
                chkIsWeste.Checked = true;
            }
        }

        /// <summary>
        /// Runs on the viewer's own refresh, so the parameters and data are rebuilt from the
        /// current filters; the event is never cancelled.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetParams();
            RefreshReport();
        }

        /// <summary>
        /// Rebuilds the property filters so that a changed dependency setting takes effect.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            pnlFields.Controls.Clear();
            new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
        }

        /// <summary>
        /// Saves the choice as "True" or "False" so that the next Load can restore it.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }

        /// <summary>
        /// Every drillthrough target first gets the main result table under the same dataset name;
        /// the SerialCardex target instead gets three sources filled by a serial number.
        /// </summary>
        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                LocalReport localReport = (LocalReport)e.Report;
                localReport.DataSources.Clear();
                localReport.DataSources.Add(new ReportDataSource("objReportDataSource", dtReportDataSource));

                if (e.ReportPath == "SerialCardex")
                {
                    ReportDataSource goodDataSource = new ReportDataSource("objGoodReportDataSource");
                    ReportDataSource warehouseDataSource = new ReportDataSource("objWarehouseReportDataSource");
                    ReportDataSource qcDataSource = new ReportDataSource("objQCDataSource");
                    localReport.DataSources.Clear();
                    localReport.DataSources.Add(goodDataSource);
                    localReport.DataSources.Add(warehouseDataSource);
                    localReport.DataSources.Add(qcDataSource);

                    // Takes the first value of the target report's Serial parameter; the same
                    // serial drives all three queries, quoted and escaped where it is put into SQL
                    // text.
                    string serial = localReport.GetParameters()["Serial"].Values[0];
                    localReport.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + EscapeSql(serial) + "'", true, true);
                    localReport.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, serial, "");
                    localReport.DataSources["objQCDataSource"].Value = objReportManager.GetQCInfo(" WHERE ( Good.Serial = '" + EscapeSql(serial) + "' ) ");
                }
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
        /// Shared by both time check boxes; each picker is enabled only while its own box is
        /// checked.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            FromTime.Enabled = chkEnableFromTime.Checked;
            ToTime.Enabled = chkEnableToTime.Checked;
        }

        /// <summary>
        /// Linear search that returns the value of the first entry whose PropertyName matches
        /// exactly, or "" when there is no match.
        /// </summary>
        private string FindParamsByName(List<GoodInfo> Params, string PropName)
        {
            for (int i = 0; i < Params.Count; i++)
            {
                if (Params[i].PropertyName == PropName)
                {
                    return Params[i].PropertyValue;
                }
            }
            return "";
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void RefreshReport()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                // The always-true start lets every later condition be appended with a leading AND,
                // whichever filters are set.
                string whereClause = " WHERE 1 = 1 ";

                if (cmbUser.SelectedIndex > -1)
                {
                    // The selected value is appended without quotes, so it must be a numeric ID.
                    whereClause += " AND Good.UserID = " + cmbUser.SelectedValue?.ToString();
                }
                // The IsWeste filter applies only when exactly one box is checked; with both
                // checked no condition is added, and the handlers keep the both-cleared case from
                // occurring.
                if (chkIsWeste.Checked && !chkIsProduction.Checked)
                {
                    whereClause += " AND IsWeste = 1 ";
                }
                if (chkIsProduction.Checked && !chkIsWeste.Checked)
                {
                    whereClause += " AND IsWeste = 0 ";
                }
                if (cmbShift.SelectedIndex > -1)
                {
                    whereClause += " AND ShiftID = " + cmbShift.SelectedValue?.ToString();
                }
                if (cmbShiftPersonnel.SelectedIndex > -1)
                {
                    whereClause += " AND ShiftPersonnel.ShiftPersonnelID = " + cmbShiftPersonnel.SelectedValue?.ToString();
                }
                if (cmbShiftSupervisor.SelectedIndex > -1)
                {
                    whereClause += " AND ShiftSupervisor.ShiftSupervisorID = " + cmbShiftSupervisor.SelectedValue?.ToString();
                }
                // The conditions use the selectors' displayed Text, not Value, so they compare
                // against the dd/MM/yyyy Persian-format string.
                if (FromDate.Value.HasValue)
                {
                    whereClause += " AND DateWeight >= '" + EscapeSql(FromDate.Text) + "'";
                }
                if (ToDate.Value.HasValue)
                {
                    whereClause += " AND DateWeight <= '" + EscapeSql(ToDate.Text) + "'";
                }

                // Appends the conditions built from whatever controls are currently in pnlFields.
                whereClause += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                if (txtGoodCodee.Text != "")
                {
                    whereClause += " AND ( GoodCode = '" + EscapeSql(txtGoodCodee.Text) + "' )";
                }
                if (txtSecGoodCode.Text != "")
                {
                    whereClause += " AND ( SecGoodCode = '" + EscapeSql(txtSecGoodCode.Text) + "' )";
                }
                if (txtGoodCodeName.Text != "")
                {
                    // The name is a substring match with LIKE and a Unicode N literal; the other
                    // code fields require exact equality.
                    whereClause += " AND ( GoodCodeName Like N'%" + EscapeSql(txtGoodCodeName.Text) + "%' )";
                }
                if (txtSerialPalet.Text != "")
                {
                    whereClause += " AND ( Palet = '" + EscapeSql(txtSerialPalet.Text) + "' )";
                }
                if (txtIranCode.Text != "")
                {
                    whereClause += " AND ( IranCode = '" + EscapeSql(txtIranCode.Text) + "' )";
                }
                if (txtGS1.Text != "")
                {
                    whereClause += " AND ( GS1 = '" + EscapeSql(txtGS1.Text) + "' )";
                }

                // This must be the last condition, because ORDER BY is appended next and the whole
                // string is passed as a single clause.
                whereClause += " AND DateWeight IS NOT NULL  ";

                // Sorting depends on the company: one configured name sorts by type names, all
                // others by creation time.
                if (General.CompanyName == "BraveLin")
                {
                    whereClause += " Order BY Types_Collection.Name , Types_Map.Name ";
                }
                else
                {
                    whereClause += " Order BY CreateDateTime";
                }

                // The result is kept in a field so that Drillthrough can hand the same rows to
                // subreports.
                dtReportDataSource = objReportManager.GetProductInfo(whereClause, false, true);

                // An empty ReportPath means Load failed before the path was set, so the data is
                // not bound and an error is shown instead.
                if (!string.IsNullOrEmpty(reportViewer1.LocalReport.ReportPath))
                {
                    reportViewer1.LocalReport.DataSources[0].Value = dtReportDataSource;
                    reportViewer1.RefreshReport();
                }
                else
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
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
        /// Expects the report to declare at least three parameters; the array is sized to the
        /// report's parameter count, and the first three slots are filled by name with the date
        /// texts and today's solar date.
        /// </summary>
        private void SetParams()
        {
            ReportParameter[] parameters = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
            parameters[0] = new ReportParameter("FromDate", FromDate.Text);
            parameters[1] = new ReportParameter("ToDate", ToDate.Text);
            parameters[2] = new ReportParameter("ReportDate", General.SolarDateNow());
            reportViewer1.LocalReport.SetParameters(parameters);
        }
    }
}
