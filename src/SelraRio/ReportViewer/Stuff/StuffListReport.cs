/*
 * Builds a filterable product list report in a local report viewer. On load it fixes default times
 * and dates, fills and possibly locks the operator combo, binds the report file and runs the first
 * query. Each refresh turns the filter panels into a SQL WHERE and ORDER BY tail, fetches rows
 * through ReportManager, and rebinds them along with freshly built report parameters. The fetched
 * table is kept in a field so that drillthrough reports can reuse it. For the serial report,
 * drillthrough binds three further data sources.
 */
using Configuration;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SelraRio.BusinessLogic;
using Janus.Data;
using Logic;
using Microsoft.Reporting.WinForms;
using Model;
using Model.View;
using Rds.UI;
using Stimulsoft.Base;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Resources;
using System.Security;
using System.Windows.Forms;
using Utility;
using Utility.Classes;

namespace SelraRio.ReportViewer.Stuff
{
    public partial class StuffListReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables
        /// <summary>
        /// Unlike the other managers, these three are built in the constructor, so each is bound to
        /// the ProductID that General holds at that moment.
        /// </summary>
        GoodManager objGoodLogic;
        WarehouseInOutClass objWarehouseInOutClass;
        ReportManager objReportManager;
        /// <summary>
        /// Holds the result of the last RefreshReport query. The drillthrough handler binds this
        /// same table again, so it always shows what the main report shows.
        /// </summary>
        DataTable dtReportDataSource = new DataTable();
        GoodPropertyManager objProperty = new GoodPropertyManager();
        #endregion

        #region Ctor
        public StuffListReport()
        {
            InitializeComponent();
            objGoodLogic = new GoodManager(General.ProductID);
            objReportManager = new ReportManager(General.ProductID);
            objWarehouseInOutClass = new WarehouseInOutClass();
        }
        #endregion
        #region Events

        /// <summary>
        /// Runs once when the form loads. Any failure, including a missing report file, goes to
        /// HandleException and is not rethrown, so the form can stay open with an empty viewer.
        /// </summary>
        private void StuffListReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Only TimeOfDay is read from these pickers later, so the fixed date part has no
                // effect. The defaults 00:00:00 and 23:59:59 span a whole day once the time
                // checkboxes are ticked.
                FromTime.Value = new DateTime(1990, 1, 1, 0, 0, 0);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;

                objWarehouseInOutClass.FillcmbUser(cmbUser);

                List<ButtonPermission> lst = new ObjectUserManager().GetObjectPermissionByUserIDObjectNameEng(General.CurrentUserID, "ShowAllUserSerials");

                // With the permission active, the combo starts with no selection, which
                // RefreshReport reads as no operator filter. Otherwise the combo is locked to the
                // current user, so every query gets a UserID clause.
                if (lst.Count > 0 && lst[0].IsActive == true)
                {
                    cmbUser.SelectedIndex = -1;
                }
                else
                {
                    cmbUser.Enabled = false;
                    cmbUser.SelectedValue = General.CurrentUserID;
                }

                // The path is relative to the working directory, with one folder per company name.
                // The same string is checked here and then assigned on the next line.
                if (!File.Exists(@".\ReportItems\" + General.CompanyName + @"\StuffList.rdlc"))
                    throw new Exception("فایل گزارش موجود نیست");
                reportViewer1.LocalReport.ReportPath = (@".\ReportItems\" + General.CompanyName + @"\StuffList.rdlc");
                string SpecialCheckBox = null;
                reportViewer1.LocalReport.EnableExternalImages = true;
                // This is the only data source the main report gets. RefreshReport later sets its
                // value through DataSources[0], so it must stay the first one added.
                ReportDataSource rdsGoodData = new ReportDataSource("objReportDataSource");
                reportViewer1.LocalReport.DataSources.Add(rdsGoodData);
                ReportParameter[] rptParams = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                //Prop dynamic
                List<GoodInfo> lstInfo = new List<GoodInfo>();
                DataTable dtGoodProperty = new DataTable();
                dtGoodProperty = objProperty.GetPropByProductID(General.ProductID, false, null);
                // The product's property rows are scanned, but the first query runs only when at
                // least one row exists. With no rows, the viewer refreshes while the data source
                // still has no value.
                if (dtGoodProperty.Rows.Count > 0)
                {
                    for (int i = 0; i < dtGoodProperty.Rows.Count; i++)
                    {
                        // Only rows whose SelectionMode text is exactly "1" or "2" are collected.
                        // Column 0 is taken as the value.
                        if (dtGoodProperty.Rows[i]["SelectionMode"].ToString() == "1" || dtGoodProperty.Rows[i]["SelectionMode"].ToString() == "2")
                        {
                            SpecialCheckBox = dtGoodProperty.Rows[i]["NameEng"].ToString();
                            GoodInfo ob = new GoodInfo()
                            {
                                PropertyName = dtGoodProperty.Rows[i]["NameEng"].ToString(),
                                PropertyValue = dtGoodProperty.Rows[i][0].ToString()
                            };
                            lstInfo.Add(ob);
                        }
                    }
                    SetParams();

                    RefreshReport();
                }
                reportViewer1.Drillthrough += reportViewer1_Drillthrough;
                reportViewer1.RefreshReport();
            }
            catch (Exception Exc)
            {
                string strMessage = "";
                if (Exc.InnerException != null && Exc.InnerException.InnerException != null && Exc.InnerException.InnerException.Message != null)
                    strMessage = "\n msg : " + Exc.InnerException.InnerException.Message;

                // Only the message two levels down the InnerException chain is added. For example,
                // if the outer exception wraps an exception whose own inner message is "timeout",
                // the text passed on is "\n msg : timeout".
                HandleException.GetError(Exc, strMessage, "", false);
            }
        }

        /// <summary>
        /// Runs when the viewer's own refresh is used, so the current filter values are read again
        /// each time. Errors are only shown in a message box, so the refresh itself is not
        /// cancelled.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            try
            {
                SetParams();
                RefreshReport();
            }
            catch (Exception Exc)
            {
                rdsMessageBox.Show(Exc.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Doubles every single quote, so that a value placed between quotes stays one SQL string
        /// literal. For example, O'Brien becomes O''Brien. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the filter tail that GetProductInfo receives. "WHERE 1 = 1" lets every later
        /// clause start with AND. Each filter is added only when its control has a value, so empty
        /// boxes do not narrow the result.
        /// </summary>
        private void RefreshReport()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                string Condation = " WHERE 1 = 1 ";
                // SelectedValue is added to the SQL without quotes, so the combo's value member
                // must be numeric.
                if (cmbUser.SelectedIndex > -1)
                    Condation += " AND Good.UserID = " + cmbUser.SelectedValue;
                if (FromDate.Value != null)
                    Condation += " AND Good.ProductDate >= '" + FromDate.Text + "'";
                if (ToDate.Value != null)
                    Condation += " AND Good.ProductDate <= '" + ToDate.Text + "'";

                // The time clauses use the date part of the date pickers plus the time of day.
                // With the default ToTime, the bound becomes 'yyyy/MM/dd 23:59:59', which keeps
                // the whole end day.
                if (chkEnableFromTime.Checked)
                {
                    if (FromDate.Value != null)
                        Condation += " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                }
                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value != null)
                        Condation += " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                }

                if (txtGoodCodee.Text != "")
                    Condation += " AND ( GoodCode = '" + EscapeSql(txtGoodCodee.Text) + "' )";
                if (txtSecGoodCode.Text != "")
                    Condation += " AND ( SecGoodCode = '" + EscapeSql(txtSecGoodCode.Text) + "' )";
                // This is the only filter that matches part of a value. The N prefix and the %
                // wildcards on both sides find the text anywhere in the name, including Persian
                // text.
                if (txtGoodCodeName.Text != "")
                    Condation += " AND ( GoodCodeName Like N'%" + EscapeSql(txtGoodCodeName.Text) + "%' )";
                if (txtSerialPalet.Text != "")
                    Condation += " AND ( Palet = '" + EscapeSql(txtSerialPalet.Text) + "' )";

                if (txtIranCode.Text != "")
                    Condation += " AND ( IranCode = '" + EscapeSql(txtIranCode.Text) + "' )";
                if (txtGS1.Text != "")
                    Condation += " AND ( GS1 = '" + EscapeSql(txtGS1.Text) + "' )";

                // ORDER BY is added after all the WHERE clauses because the whole string is passed
                // on as one tail. One company name sorts by type names, and all others sort by
                // creation time.
                if (General.CompanyName == "BraveLin")
                {
                    Condation += " Order BY Types_Collection.Name , Types_Map.Name ";
                }
                else
                {
                    Condation += " Order BY CreateDateTime";
                }
                dtReportDataSource = objReportManager.GetProductInfo(Condation, false, true);
                if (!string.IsNullOrEmpty(reportViewer1.LocalReport.ReportPath))
                {
                    // Parameters are set before the data source value, so ReportConditions
                    // describes the same filters as the new data.
                    SetParams(); reportViewer1.LocalReport.DataSources[0].Value = (object)dtReportDataSource;
                    reportViewer1.RefreshReport();
                }
                else
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
            }
            catch (Exception Exc)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(Exc.Message, "");
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Writes the active filters as readable text for the ReportConditions parameter. Each
        /// control's caption is found by replacing the first three characters of its name with
        /// "lbl". For example, txtGS1 gives lblGS1 and cmbUser gives lblUser. A control without a
        /// matching label makes the [0] index throw. The checks use the exact type, so derived
        /// control types are not listed.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string Condation = "";
                string strResult = "شرایط گزارش : \n";
                foreach (Control panelctl in pnlCode.Controls)
                {
                    // Items are joined as "(label value )" and every item after the first begins
                    // with " ، ( ".
                    if (panelctl.GetType() == typeof(ComboBox) && (panelctl as ComboBox).SelectedIndex > -1)
                        Condation += (Condation.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (panelctl as ComboBox).Name.Substring(3, (panelctl as ComboBox).Name.Length - 3), true)[0].Text + " " + (panelctl as ComboBox).Text + " ) ";
                    else if (panelctl.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((panelctl as rdsTextBox).Text))
                        Condation += (Condation.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (panelctl as rdsTextBox).Name.Substring(3, (panelctl as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (panelctl as rdsTextBox).Text + " ) ";
                }
                foreach (Control ctl in grpFilter.Controls)
                {
                    if (ctl.GetType() == typeof(ComboBox) && (ctl as ComboBox).SelectedIndex > -1)
                        Condation += (Condation.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctl as ComboBox).Name.Substring(3, (ctl as ComboBox).Name.Length - 3), true)[0].Text + " " + (ctl as ComboBox).Text + " ) ";
                    else if (ctl.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((ctl as rdsTextBox).Text))
                        Condation += (Condation.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctl as rdsTextBox).Name.Substring(3, (ctl as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctl as rdsTextBox).Text + " ) ";
                    else if (ctl.GetType() == typeof(DateTimeSelector) && !string.IsNullOrEmpty((ctl as DateTimeSelector).Text))
                        Condation += (Condation.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctl as DateTimeSelector).Name, true)[0].Text + " " + (ctl as DateTimeSelector).Text + " ) ";
                }
                strResult += Condation.Length > 1 ? Condation.Substring(0, Condation.Length) : "";
                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parameters are filled by position, so the report must declare FromDate, ToDate and
        /// ReportDate as its first three parameters. Slots 3 and 4 are used only when the report
        /// defines ReportConditions or ReportReferSerial. Otherwise those slots stay null.
        /// </summary>
        private void SetParams()
        {
            try
            {
                ReportParameter[] rptParams = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                rptParams[0] = new ReportParameter("FromDate", FromDate.Text);
                rptParams[1] = new ReportParameter("ToDate", ToDate.Text);
                rptParams[2] = new ReportParameter("ReportDate", General.SolarDateNow());
                if (reportViewer1.LocalReport.GetParameters()["ReportConditions"] != null)
                    rptParams[3] = new ReportParameter("ReportConditions", GetConditions());

                if (reportViewer1.LocalReport.GetParameters()["ReportReferSerial"] != null)
                    rptParams[4] = new ReportParameter("ReportReferSerial", "-1");

                reportViewer1.LocalReport.SetParameters(rptParams);
            }
            catch (Exception Exc)
            { throw Exc; }
        }
        /// <summary>
        /// e.Report is the target report of the drillthrough, and both locals refer to that same
        /// object. The main table is bound first under the shared name. For SerialCardex, that
        /// binding is cleared and replaced by three sources, all keyed by the first value of the
        /// target's Serial parameter.
        /// </summary>
        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                Microsoft.Reporting.WinForms.LocalReport localReport = (Microsoft.Reporting.WinForms.LocalReport)e.Report;
                Microsoft.Reporting.WinForms.LocalReport localReport1 = (Microsoft.Reporting.WinForms.LocalReport)e.Report;
                localReport.DataSources.Clear();
                localReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("objReportDataSource", dtReportDataSource));

                if (e.ReportPath == "SerialCardex")
                {
                    Microsoft.Reporting.WinForms.ReportDataSource rdsGoodData = new Microsoft.Reporting.WinForms.ReportDataSource("objGoodReportDataSource");
                    Microsoft.Reporting.WinForms.ReportDataSource rdsWarehouseData = new Microsoft.Reporting.WinForms.ReportDataSource("objWarehouseReportDataSource");
                    Microsoft.Reporting.WinForms.ReportDataSource rdsQCData = new Microsoft.Reporting.WinForms.ReportDataSource("objQCDataSource");
                    localReport1.DataSources.Clear();
                    localReport1.DataSources.Add(rdsGoodData);
                    localReport1.DataSources.Add(rdsWarehouseData);
                    localReport1.DataSources.Add(rdsQCData);

                    // The serial is escaped where it is placed inside a quoted WHERE.
                    // GetSerialCardexInfo receives the raw value as an argument.
                    localReport1.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + EscapeSql(localReport1.GetParameters()["Serial"].Values[0]) + "'", true, true);
                    localReport1.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, localReport1.GetParameters()["Serial"].Values[0], "");
                    localReport1.DataSources["objQCDataSource"].Value = objReportManager.GetQCInfo(" WHERE ( Good.Serial = '" + EscapeSql(localReport1.GetParameters()["Serial"].Values[0]) + "' ) ");

                }
            }
            catch (Exception Exc)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(Exc.Message, "");
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Both checkboxes share this handler, so both pickers are synced on every change.
        /// RefreshReport adds a time clause only when its box is checked, so a disabled picker
        /// means no time filter.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FromTime.Enabled = chkEnableFromTime.Checked;
                ToTime.Enabled = chkEnableToTime.Checked;
            }
            catch (Exception Exc)
            { throw Exc; }
        }
        #endregion
    }
}
