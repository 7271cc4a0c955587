/*
 * Builds a filtered production report in a local RDLC viewer. On load it sets up the filter
 * controls, binds the report file for the current company and renders once. RefreshReport turns
 * every filled filter on the production, code and dynamic-field pages into one WHERE clause,
 * fetches the rows through the report manager and rebinds the viewer's first data source.
 * SetParams passes the date text and a readable summary from GetConditions into report parameters.
 * Drillthrough reports reuse the last fetched table, and serial cardex drillthroughs load three
 * extra sources for the clicked serial. The dynamic-field page is filled on its first visit and
 * rebuilt on demand.
 */
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Model;
using Microsoft.Reporting.WinForms;
using Rds.UI;
using rdsControls;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using Utility.Classes;
using DevExpress.XtraBars.Navigation;
using General = Utility.General;

namespace SelraRio.ReportViewer
{
    public partial class ProductionDividedReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Defs

        /// <summary>
        /// Both helper objects are created here, before Load runs, because Load fills the combos
        /// through the warehouse object and RefreshReport queries through the report manager.
        /// </summary>
        public ProductionDividedReport()
        {
            InitializeComponent();
            objReportManager = new ReportManager(General.ProductID);
            objWarehouseInOutClass = new WarehouseInOutClass();
        }

        #endregion

        #region Vars

        WarehouseInOutClass objWarehouseInOutClass;
        /// <summary>
        /// Holds the result of the most recent RefreshReport. Drillthrough binds this table without
        /// querying again, so a drilled report shows the rows of the last refresh, not the current
        /// state of the filters.
        /// </summary>
        DataTable dtReportDataSource = new DataTable();
        ReportManager objReportManager;
        /// <summary>
        /// Stays true until the fields page is first opened, so the dynamic controls are built and
        /// the pane is widened only once.
        /// </summary>
        bool IsFirst = true;

        #endregion


        #region Form Events

        private void ProductionDividedReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Only TimeOfDay is read later, so the date part is irrelevant. The defaults cover
                // the whole day, from 00:00:00 to 23:59:59.
                FromTime.Value = new DateTime(1990, 1, 1, 00, 00, 00);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);
                // The stored value is bool.ToString() output ("True"/"False") written by
                // checkBoxDependency_CheckedChanged. Setting Checked here raises that handler,
                // which writes the same value back.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }

                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                objWarehouseInOutClass.FillcmbUser(cmbUser);
                objWarehouseInOutClass.FillcmbShift(cmbShift);
                objWarehouseInOutClass.FillcmbShiftPersonnel(cmbShiftPersonnel);
                objWarehouseInOutClass.FillcmbShiftSupervisor(cmbShiftSupervisor);
                // Each combo is cleared after filling because RefreshReport and GetConditions
                // treat only SelectedIndex > -1 as an active filter, so the first report is
                // unfiltered by user, shift and personnel.
                cmbUser.SelectedIndex = -1;
                cmbShift.SelectedIndex = -1;
                cmbShiftPersonnel.SelectedIndex = -1;
                cmbShiftSupervisor.SelectedIndex = -1;
                


                // The report file is resolved relative to the working directory, under a folder
                // named after General.CompanyName. When it is missing, the throw skips all binding
                // and is reported by the catch below.
                if (File.Exists(@".\ReportItems\" + General.CompanyName + @"\ProductionDivided.rdlc") == false)
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                reportViewer1.LocalReport.ReportPath = @".\ReportItems\" + General.CompanyName + @"\ProductionDivided.rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;

                // The name must match the dataset name inside the rdlc. This source is added
                // first, and RefreshReport writes its rows into DataSources[0].
                ReportDataSource objReportDataSource = new ReportDataSource("objReportDataSource");
                reportViewer1.LocalReport.DataSources.Add(objReportDataSource);

                // At this point pnlFields is still empty, because its controls are only created
                // when the fields page is first opened. The first query therefore carries no
                // dynamic-field conditions.
                SetParams();
                RefreshReport();

                reportViewer1.Drillthrough += reportViewer1_Drillthrough;

                reportViewer1.RefreshReport();
            }
            catch (Exception exc)
            {
                // Only a message nested two levels deep in InnerException is appended. Shallower
                // inner messages are not added to the text passed to HandleException.
                string msg = "";
                if (exc.InnerException != null && exc.InnerException.InnerException != null && exc.InnerException.InnerException.Message != null)
                {
                    msg = "\n msg : " + exc.InnerException.InnerException.Message;
                }
                HandleException.GetError(exc, msg);
            }
        }

        /// <summary>
        /// Raised by the viewer's own refresh command. The event is not cancelled, so the viewer
        /// goes on with its refresh after the data source has been replaced here.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            try
            {
                SetParams();
                RefreshReport();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Starts from "WHERE (1=1)" so every filter can be appended as " AND ...". For example,
        /// user value 5 with only the waste box checked gives " WHERE (1=1)  AND Good.UserID = 5
        /// AND IsWeste = 1 ".
        /// </summary>
        private void RefreshReport()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                string strWhereExp = " WHERE (1=1) ";

                if (cmbUser.SelectedIndex > -1)
                {
                    strWhereExp += " AND Good.UserID = " + cmbUser.SelectedValue?.ToString();
                }
                // The waste flag is filtered only when exactly one of the two boxes is checked.
                // With both checked, or both unchecked, no IsWeste condition is added and both
                // kinds of rows are returned.
                if (chkIsWeste.Checked && !chkIsProduction.Checked)
                {
                    strWhereExp += $" AND IsWeste = 1 ";
                }
                if (chkIsProduction.Checked && !chkIsWeste.Checked)
                {
                    strWhereExp += $" AND IsWeste = 0 ";
                }

                if (cmbShift.SelectedIndex > -1)
                {
                    strWhereExp += " AND ShiftID = " + cmbShift.SelectedValue?.ToString();
                }
                if (cmbShiftPersonnel.SelectedIndex > -1)
                {
                    strWhereExp += " AND ShiftPersonnel.ShiftPersonnelID = " + cmbShiftPersonnel.SelectedValue?.ToString();
                }
                if (cmbShiftSupervisor.SelectedIndex > -1)
                {
                    strWhereExp += " AND ShiftSupervisor.ShiftSupervisorID = " + cmbShiftSupervisor.SelectedValue?.ToString();
                }
                if (FromDate.Value.HasValue)
                {
                    strWhereExp += " AND Good.ProductDate >= '" + FromDate.Text + "'";
                }
                if (ToDate.Value.HasValue)
                {
                    strWhereExp += " AND Good.ProductDate <= '" + ToDate.Text + "'";
                }


                // The time conditions apply to CreateDateTime, separate from the ProductDate range
                // above. They are built from the picked date formatted yyyy/MM/dd plus a TimeSpan
                // such as "08:30:00". Each one is added only when its box is ticked and its date
                // has a value.
                if (chkEnableFromTime.Checked)
                {
                    if (FromDate.Value.HasValue)
                    {
                        strWhereExp += " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '"
                       + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }

                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue)
                    {
                        strWhereExp += " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '"
                       + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }


                // Adds the conditions from the property controls generated in pnlFields. Because
                // that panel is empty until the fields page has been opened, nothing comes from it
                // before then.
                strWhereExp += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true);

                if (txtGoodCodee.Text != "")
                {
                    // Single quotes are doubled so that a value containing an apostrophe stays
                    // inside the SQL string literal. Every field here uses an exact match except
                    // the name, which uses LIKE with % on both sides and a Unicode N literal.
                    strWhereExp += @" AND ( GoodCode = '" + txtGoodCodee.Text?.Replace("'", "''") + "' )";
                }
                if (txtSecGoodCode.Text != "")
                {
                    strWhereExp += @" AND ( SecGoodCode = '" + txtSecGoodCode.Text?.Replace("'", "''") + "' )";
                }
                if (txtGoodCodeName.Text != "")
                {
                    strWhereExp += @" AND ( GoodCodeName Like N'%" + txtGoodCodeName.Text?.Replace("'", "''") + "%' )";
                }
                if (txtSerialPalet.Text != "")
                {
                    strWhereExp += @" AND ( Palet = '" + txtSerialPalet.Text?.Replace("'", "''") + "' )";
                }
                if (txtIranCode.Text != "")
                {
                    strWhereExp += @" AND ( IranCode = '" + txtIranCode.Text?.Replace("'", "''") + "' )";
                }
                if (txtGS1.Text != "")
                {
                    strWhereExp += @" AND ( GS1 = '" + txtGS1.Text?.Replace("'", "''") + "' )";
                }
                // The result is kept in the field rather than in a local variable, because
                // reportViewer1_Drillthrough binds the same table later.
                dtReportDataSource = objReportManager.GetDividedReport(strWhereExp, false);

                if (!string.IsNullOrEmpty(reportViewer1.LocalReport.ReportPath))
                {
                    SetParams();

                    reportViewer1.LocalReport.DataSources[0].Value = dtReportDataSource;

                    reportViewer1.RefreshReport();
                }
                else
                {
                    // This branch is reached only when no report path was set, which happens when
                    // Load threw before assigning it.
                    throw new Exception("فایل گزارش موجود نیست");
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the modal message opens so that the wait cursor is
                // not shown over the dialog. The finally block resets it again on the success
                // path.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the summary text shown as the ReportConditions parameter. Each control that holds
        /// a value is paired with the label whose name is "lbl" plus the control name minus its
        /// first three characters. For example, txtGS1 = 123 finds lblGS1 and yields "(GTIN : 123 )
        /// ". Further entries are joined with " ، ( ".
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string conditions = "";
                string strCon = @"شرایط گزارش : " + "\n";
                
                foreach (Control c in this.pnlFields.Controls)
                {
                    // Controls whose names start with "TypeOfFilter_" are skipped here and never
                    // appear in the summary.
                    if (!c.Name.StartsWith("TypeOfFilter_"))
                    {
                        // The type checks compare GetType() exactly, so derived control types and
                        // the check edits fall through without adding text. Every matched control
                        // must have its label somewhere on the form, because element [0] of the
                        // search result is read directly.
                        if (c.GetType() == typeof(rdsComboBox) && (c as LookUpEdit).ItemIndex > -1)
                        {
                            conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as LookUpEdit).Name.Substring(3, (c as LookUpEdit).Name.Length - 3), true)[0].Text + " " + (c as LookUpEdit).Text + " ) ";
                        }
                        else if (c.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((c as rdsTextBox).Text))
                        {
                            conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as rdsTextBox).Name.Substring(3, (c as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (c as rdsTextBox).Text + " ) ";
                        }
                        else if (c.GetType() == typeof(CheckedComboBoxEdit))
                        {
                            CheckedComboBoxEdit edt = (CheckedComboBoxEdit)c;
                            if ((edt.Properties.GetItems().GetCheckedValues()).Count > 0)
                            {
                                conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as CheckedComboBoxEdit).Name.Substring(3, (c as CheckedComboBoxEdit).Name.Length - 3), true)[0].Text + " " + (c as CheckedComboBoxEdit).Text + " ) ";
                            }
                        }
                    }
                }

                foreach (Control c in this.pnlCode.Controls)
                {
                    if (c.GetType() == typeof(ComboBox) && (c as ComboBox).SelectedIndex > -1)
                    {
                        conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as ComboBox).Name.Substring(3, (c as ComboBox).Name.Length - 3), true)[0].Text + " " + (c as ComboBox).Text + " ) ";
                    }
                    else if (c.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((c as rdsTextBox).Text))
                    {
                        conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as rdsTextBox).Name.Substring(3, (c as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (c as rdsTextBox).Text + " ) ";
                    }
                }

                foreach (Control c in grpFilter.Controls)
                {
                    if (c.GetType() == typeof(ComboBox) && (c as ComboBox).SelectedIndex > -1)
                    {
                        conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as ComboBox).Name.Substring(3, (c as ComboBox).Name.Length - 3), true)[0].Text + " " + (c as ComboBox).Text + " ) ";
                    }
                    else if (c.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((c as rdsTextBox).Text))
                    {
                        conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as rdsTextBox).Name.Substring(3, (c as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (c as rdsTextBox).Text + " ) ";
                    }
                    else if (c.GetType() == typeof(DateTimeSelector) && !string.IsNullOrEmpty((c as DateTimeSelector).Text))
                    {
                        // Date selectors are named without a three-letter prefix, so the label is
                        // found by "lbl" plus the full name, as with FromDate and lblFromDate.
                        conditions += (conditions.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (c as DateTimeSelector).Name, true)[0].Text + " " + (c as DateTimeSelector).Text + " ) ";
                    }
                }

                // The header line is always returned. The collected conditions are appended whole
                // when they are longer than one character.
                strCon += conditions.Length > 1 ? conditions.Substring(0, conditions.Length) : "";
                return strCon;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        #endregion


        #region Methods

        /// <summary>
        /// RefreshReport calls this again before binding data, so the condition text reflects the
        /// filters at that moment. Errors are shown here and not rethrown, so a parameter failure
        /// does not stop the data refresh.
        /// </summary>
        private void SetParams()
        {
            try
            {
                List<ReportParameter> reportParameters = new List<ReportParameter>();
                reportParameters.Add(new ReportParameter("FromDate", FromDate.Text));
                reportParameters.Add(new ReportParameter("ToDate", ToDate.Text));
                reportParameters.Add(new ReportParameter("ReportDate", General.SolarDateNow()));
               
                // Optional parameters are set only when the rdlc declares them. A null lookup
                // means the report lacks that parameter, and it is then left out of the
                // SetParameters call.
                if (reportViewer1.LocalReport.GetParameters()["ReportConditions"] != null)
                {
                    reportParameters.Add(new ReportParameter("ReportConditions", GetConditions()));
                }
                if (reportViewer1.LocalReport.GetParameters()["ReportReferSerial"] != null)
                {
                    reportParameters.Add(new ReportParameter("ReportReferSerial", "-1"));
                }

                reportViewer1.LocalReport.SetParameters(reportParameters);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\nخطا در بازخوانی پارامترها");
            }
        }

        /// <summary>
        /// Rebuilds the dynamic controls with the current dependency choice. Toggling AutoScroll
        /// off and back on, with the horizontal scrollbar disabled in between, leaves the panel
        /// scrolling only vertically. Unlike the first visit to the page, this path does not resize
        /// the pane.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                pnlFields.Controls.Clear();
                PackingClass cls = new PackingClass(this, General.ProductID);
                cls.CreateControlsForReport(pnlFields, checkBoxDependency.Checked);
                pnlFields.AutoScroll = false;
                pnlFields.HorizontalScroll.Enabled = false;
                pnlFields.HorizontalScroll.Visible = false;
                pnlFields.AutoScroll = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saved as "True"/"False" so that Load can read it back with Convert.ToBoolean on
                // the next open.
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// lr and localReport refer to the same drilled report object. Every drilled report first
        /// receives the last fetched table under the main source name.
        /// </summary>
        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                LocalReport lr = (LocalReport)e.Report;
                LocalReport localReport = (LocalReport)e.Report;

                lr.DataSources.Clear();
                lr.DataSources.Add(new ReportDataSource("objReportDataSource", dtReportDataSource));

                // For the serial cardex report, the main source just added is cleared and replaced
                // by three sources. All three are filled using the first value of the drilled
                // report's Serial parameter.
                if (e.ReportPath == "SerialCardex")
                {
                    ReportDataSource objGoodReportDataSource = new ReportDataSource("objGoodReportDataSource");
                    ReportDataSource objWarehouseReportDataSource = new ReportDataSource("objWarehouseReportDataSource");
                    ReportDataSource objQCDataSource = new ReportDataSource("objQCDataSource");


                    localReport.DataSources.Clear();
                    localReport.DataSources.Add(objGoodReportDataSource);
                    localReport.DataSources.Add(objWarehouseReportDataSource);
                    localReport.DataSources.Add(objQCDataSource);

                    localReport.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + localReport.GetParameters()["Serial"].Values[0]?.Replace("'", "''") + @"'", true, true);
                    // Unlike the other two lookups, this one receives the serial without doubling
                    // its quotes.
                    localReport.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, localReport.GetParameters()["Serial"].Values[0], "");
                    localReport.DataSources["objQCDataSource"].Value = objReportManager.GetQCInfo(" WHERE ( Good.Serial = '" + localReport.GetParameters()["Serial"].Values[0]?.Replace("'", "''") + "' ) ");
                }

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

        /// <summary>
        /// Both check boxes share this handler, so each change syncs both pickers with their boxes.
        /// The pickers start disabled in the designer to match the unchecked boxes.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FromTime.Enabled = chkEnableFromTime.Checked;
                ToTime.Enabled = chkEnableToTime.Checked;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        private void navigationAllPage_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // The controls are built on the first visit only. After that, IsFirst is false, and
            // the refresh button is the only way to rebuild them.
            if (e.Page.Name == "navigationPFields" && IsFirst)
            {
                PackingClass cls = new PackingClass(this, General.ProductID);
                int width = cls.CreateControlsForReport(pnlFields, checkBoxDependency.Checked);

                if (this.pnlFields.VerticalScroll.Visible)
                {
                    // Extra room is added for the vertical scrollbar, plus a margin of 50 below.
                    // The pane only grows: a width of 260 with a scrollbar gives 325, which keeps
                    // the pane at 326, while 300 gives 365.
                    width += 15;
                }
                navigationAllPage.Width = (width + 50) > navigationAllPage.Width ? (width + 50) : navigationAllPage.Width;

                IsFirst = false;
            }
        }
    }
}
