/*
 * Shows an RDLC report of assembly tracking records for one sequence. On load, the sequence's
 * English name picks the report file under the company folder. The report's parameters and data
 * are then filled from the date and filter controls. RefreshReport turns every filled filter, plus
 * the generated product-property controls in pnlFields, into a WHERE clause and binds the query
 * result as "objReportDataSource". The property controls are built lazily the first time their
 * page is opened, or rebuilt by the refresh button. The dependency checkbox is remembered in the
 * registry.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.Reporting.WinForms;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Utility.Classes;
using Stimulsoft.Report;
using DevExpress.XtraBars.Navigation;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using System.Text;
using System.Data;
using SelraRio.BusinessLogic;
using DevExpress.LookAndFeel;
using Color = System.Drawing.Color;
using SharedLibrary;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class AssemblySequenceReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set once in the constructor; used to find the report file and to restrict every query to
        /// this sequence.
        /// </summary>
        int SequenceID;

        SelraRio.BusinessLogic.SequenceManager objSeq = new SelraRio.BusinessLogic.SequenceManager();
        SelraRio.BusinessLogic.TrackingManager objTracking = new SelraRio.BusinessLogic.TrackingManager();
        /// <summary>
        /// Guards the one-time creation of property controls in
        /// navigationAllPage_SelectedPageChanged.
        /// </summary>
        bool IsFirst = true;
        public AssemblySequenceReport(Int32 _SequenceID)
        {
            SequenceID = _SequenceID;
            InitializeComponent();

        }
        private void TotalTrackingReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.BackgroundImage = General.BackgroundImage;

                // The stored value is written by checkBoxDependency_CheckedChanged from
                // bool.ToString, so it is "True" or "False". Setting Checked here fires that
                // handler, which writes the same value back.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrDBNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }

                // Both dates default to today, so the first report covers a single day.
                FromDate.Text = General.SolarDateNow();
                ToDate.Text = FromDate.Text;
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;

                DataTable dt = new DataTable();
                // Rows[0] needs the sequence to exist; an empty table throws, the catch shows the
                // message, and no report path is set.
                dt = objSeq.GetSequenceByID(SequenceID);
                string NameEng = dt.Rows[0]["SequenceNameEng"].ToString();
                //بررسی وجود فایل گزارش
                if (!System.IO.File.Exists(".\\ReportItems\\" + General.CompanyName + "\\" + NameEng + "Report.rdlc"))
                    throw new Exception("فایل گزارش موجود نیست");
                // For example, company "X" and name "Foo" give .\ReportItems\X\FooReport.rdlc,
                // resolved against the working directory.
                reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\" + NameEng + "Report.rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;

                ReportParameter[] param = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];

                // Parameters are set before the data is bound, so the report renders with the
                // current dates.
                SetParams();
                RefreshReport();
                reportViewer1.RefreshReport();

                // Distinct Name/ID pairs fill the combo. SelectedIndex -1 leaves no type filter
                // until the user picks one, because RefreshReport checks SelectedIndex > -1.
                cmbTrackingTypes.DataSource =
                                cmbTrackingTypes.DataSource =
                TypesManager.GetVisibleTypesByPropID(117, true).AsEnumerable().Select(s => new { Name = s["Name"], ID = s["ID"] }).Distinct().ToList();
                cmbTrackingTypes.DisplayMember = "Name";
                cmbTrackingTypes.ValueMember = "ID";
                cmbTrackingTypes.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // Appends the message two inner exceptions deep when one exists.
                global::rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message,
                      "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Raised by the viewer's own refresh button; re-reads all filters so the refresh reflects
        /// current inputs.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            SetParams();
            RefreshReport();
        }

        /// <summary>
        /// Doubles single quotes so typed text stays inside its SQL literal, e.g. O'Neil becomes
        /// O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void RefreshReport()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = AdvancedCursors.WaitCursor01;
                List<string> ParamList = new List<string>();

                StringBuilder objWhere = new StringBuilder();

                // Only warns; the query below still runs with the empty dates.
                if (FromDate.Text == "" || FromDate.Text == "[هیج مقداری انتخاب نشده]" ||
                 ToDate.Text == "" || ToDate.Text == "[هیج مقداری انتخاب نشده]")
                {
                    rdsMessageBox.Show("تاریخ گزارش مونتاژ را وارد نمایید", "");
                }

                // Base clause: the date range is inclusive at both ends and limited to this
                // sequence. Each filled filter below adds one AND term.
                objWhere.Append(" Where  TrackingMaster.ProductDate  >= '" + EscapeSqlText(FromDate.Text) + "' AND  TrackingMaster.ProductDate  <= '" + EscapeSqlText(ToDate.Text) + "'  AND (TrackingMaster.SequenceID =" + SequenceID + " ) ");
            
                // A goods code containing an underscore is ignored rather than matched.
                if (txtGoodCode.Text != "" && !txtGoodCode.Text.Contains("_")) objWhere.AppendLine(" And ( GoodCode = '" + EscapeSqlText(txtGoodCode.Text) + "' )");
                if (txtSecGoodCode.Text != "") objWhere.AppendLine(" And ( SecGoodCode = '" + EscapeSqlText(txtSecGoodCode.Text) + "' )");
                // Substring match on a Unicode literal, e.g. "bolt" matches any name containing
                // bolt.
                if (txtGoodCodeName.Text != "") objWhere.AppendLine(" And ( GoodCodeName Like N'%" + EscapeSqlText(txtGoodCodeName.Text) + "%' )");
                if (txtIranCode.Text != "") objWhere.AppendLine(" And ( IranCode = '" + EscapeSqlText(txtIranCode.Text) + "' )");
                if (txtGS1.Text != "") objWhere.AppendLine(" And ( GS1 = '" + EscapeSqlText(txtGS1.Text) + "' )");
                // Adds terms from the generated property controls; pnlFields is empty until the
                // fields page has been opened.
                objWhere.AppendLine(PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false));

                if (txtSerial.Text != "") objWhere.AppendLine(" And ( Good.Serial = '" + EscapeSqlText(txtSerial.Text) + "' )");
                if (txtCommerSerial.Text != "") objWhere.AppendLine(" And ( TrackingMaster.CommercialSerial = '" + EscapeSqlText(txtCommerSerial.Text) + "' )");
                if (txtSerialType.Text != "") objWhere.AppendLine(" And ( tracking.SerialNo = '" + EscapeSqlText(txtSerialType.Text) + "' )");
                // The selected ID is inserted unquoted as a number.
                if (cmbTrackingTypes.SelectedIndex > -1) objWhere.AppendLine(" And ( Tracking.TypesID = " + cmbTrackingTypes.SelectedValue.ToString() + " )");
                if (txtRecType.Text != "") objWhere.AppendLine(" And ( tracking.RecNo = '" + EscapeSqlText(txtRecType.Text) + "' )");
                if (txtBatchType.Text != "") objWhere.AppendLine(" And ( tracking.BatchNo = '" + EscapeSqlText(txtBatchType.Text) + "' )");
                // Three-state filter: Indeterminate means no filter, Checked gives IsWaste = 1,
                // Unchecked gives 0.
                if (chkIsWaste.CheckState != CheckState.Indeterminate) objWhere.AppendLine(" And ( tracking.IsWaste = " + (chkIsWaste.Checked ? "1" : "0") + " )");

                DataTable dt = new DataTable();

                dt = objTracking.GetAssemblyTrackingNameEngInfoBySQLQuery(General.ProductID, SequenceID, objWhere, "Farsi");
                
                // ReportPath is empty only when Load stopped before assigning it.
                if (!string.IsNullOrEmpty(reportViewer1.LocalReport.ReportPath))
                {
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objReportDataSource", dt));
                    reportViewer1.RefreshReport();
                }
                else
                    throw new Exception("فایل گزارش موجود نیست");

            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        void SetParams()
        {
            // The array is sized by the report's parameter count and filled by index: 0 FromDate,
            // 1 ReportDate, 2 ToDate. The report must declare at least three parameters or this
            // throws.
            ReportParameter[] param = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];

            param[0] = new ReportParameter("FromDate", FromDate.Text);
            param[2] = new ReportParameter("ToDate", ToDate.Text);
            param[1] = new ReportParameter("ReportDate", General.SolarDateNow());
            reportViewer1.LocalReport.SetParameters(param);
        }

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding discards any values already entered in the property filters.
                pnlFields.Controls.Clear();
                PackingClass objPack = new PackingClass(this, General.ProductID);
                objPack.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                // Turning AutoScroll off, hiding the horizontal bar, then turning AutoScroll back
                // on leaves only vertical scrolling.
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
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Persisted so the next Load restores the choice.
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void navigationAllPage_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            if (e.Page.Name == "navigationPFields" && IsFirst)
            {
                PackingClass objPack = new PackingClass(this, General.ProductID);
                var Size = objPack.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                // Adds room for the scrollbar, then widens the pane to fit the content plus 50 but
                // never narrows it. For example, a returned width of 300 with a scrollbar gives
                // 315 + 50 = 365 > 310, so the pane becomes 365; a width of 200 gives 250 and the
                // pane stays 310.
                if (pnlFields.VerticalScroll.Visible) Size += 15;
                navigationAllPage.Width = (Size + 50) > navigationAllPage.Width ? Size + 50 : navigationAllPage.Width;
                IsFirst = false;
            }
        }
    }
}
