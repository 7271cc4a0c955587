/*
 * A production-line report window: on load it fills the shift, personnel, supervisor and operator
 * lists, builds the property filter panel and the code/name text boxes, and binds a local RDLC
 * report file. Each refresh runs SetParams and then RefreshReport. RefreshReport builds two WHERE
 * clauses from the same filter controls, one on product date and one on QC verification date, and
 * passes both to ReportManager.GetProductLineInfo. The resulting table is kept in
 * dtReportDataSource and shown in the viewer. The Drillthrough handler reuses that table and, for
 * the serial cardex report, loads three extra data sources keyed on the clicked serial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using SelraRio.BusinessLogic;
using System.IO;
using Microsoft.Reporting.WinForms;
using DevExpress.XtraEditors;
using SharedLibrary;
using Utility.Classes;
using Utility;


namespace SelraRio.ReportViewer
{
    public partial class ProductionLineReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables

        /// <summary>
        /// Last table fetched by RefreshReport; the Drillthrough handler hands this same instance
        /// to the child report, so a drillthrough shows data from the latest refresh.
        /// </summary>
        DataTable dtReportDataSource = new DataTable();
        /// <summary>
        /// Fills the four filter combo boxes during Load; created in the constructor, so it is
        /// ready before Load runs.
        /// </summary>
        WarehouseInOutClass objWarehouseInOutClass = null;
        /// <summary>
        /// Built once with General.ProductID and used by both the main query and the serial cardex
        /// drillthrough queries.
        /// </summary>
        ReportManager objReportManager;
        GoodPropertyManager objProperty = new GoodPropertyManager();
        /// <summary>
        /// Builds the six code/name text boxes in pnlCode during Load; the filter panel in
        /// pnlFields uses separate PackingClass instances.
        /// </summary>
        PackingClass cPacking;
        /// <summary>
        /// The six text boxes below are not created by the designer; Load looks them up by name
        /// after cPacking creates them, so they stay null if Load exits early.
        /// </summary>
        private rdsTextBox txtSecGoodCode;
        private rdsTextBox txtGoodCodeName;
        private rdsTextBox txtGoodCodee;
        private rdsTextBox txtSerialPalet;
        private rdsTextBox txtIranCode;
        private rdsTextBox txtGS1;
        /// <summary>
        /// Created in code during Load, together with chkIsProduction; the two handlers keep at
        /// least one of them checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkIsWeste;
        private System.Windows.Forms.CheckBox chkIsProduction;
      
        #endregion


        #region Constructor And Load

        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the managers
        /// are created and Load fires.
        /// </summary>
        public ProductionLineReport()
        {
            InitializeComponent();

            objReportManager = new ReportManager(General.ProductID);
            objWarehouseInOutClass = new WarehouseInOutClass();
        }

        private void ProductionLineReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Only TimeOfDay is read from these pickers later, so the date part is arbitrary;
                // the defaults give a full-day window of 00:00:00 to 23:59:59.
                FromTime.Value = new DateTime(1990, 01, 01, 00, 00, 00);
                ToTime.Value = new DateTime(1990, 01, 01, 23, 59, 59);

                // The stored value is the bool.ToString() text written by
                // checkBoxDependency_CheckedChanged, so Convert.ToBoolean can parse it back; a
                // missing value leaves the designer default (unchecked). Setting Checked here
                // raises CheckedChanged, which writes the value back.
                if (!Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }
               
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                objWarehouseInOutClass.FillcmbUser(cmbUser);
                objWarehouseInOutClass.FillcmbShift(cmbShift);
                objWarehouseInOutClass.FillcmbShiftPersonnel(cmbShiftPersonnel);
                objWarehouseInOutClass.FillcmbShiftSupervisor(cmbShiftSupervisor);
                // Index -1 means "no filter": the WHERE builders add a condition only when
                // SelectedIndex > -1.
                cmbUser.SelectedIndex = -1;
                cmbShift.SelectedIndex = -1;
                cmbShiftPersonnel.SelectedIndex = -1;
                cmbShiftSupervisor.SelectedIndex = -1;

                // Builds the property filter controls into pnlFields;
                // GetPropControlWhereClauseForReport later reads them. The dependency flag is read
                // only at build time, so changing the check box has effect only after
                // btnRefreshFilters rebuilds the panel.
                new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                
                // Report //=========================================
                if (!File.Exists(".\\ReportItems\\" + General.CompanyName + "\\ProductionLine.rdlc"))
                {
                    rdsMessageBox.Show("فایل گزارش موجود نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\ProductionLine.rdlc";
                               
                string propName = null;
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Added without a value; RefreshReport fills DataSources[0], so this must stay the
                // first data source, and its name must match the dataset name in the report file.
                ReportDataSource rds = new ReportDataSource("objReportDataSource");
                reportViewer1.LocalReport.DataSources.Add(rds);
                cPacking = new PackingClass(this, General.ProductID);
                cPacking.CreateControls(0, 0, "کد کالا", "Name", "GoodCodee", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "کد فرعی", "Name", "SecGoodCode", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "شرح کالا", "Name", "GoodCodeName", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "سریال پالت", "Name", "SerialPalet", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "ایران کد", "Name", "IranCode", 6, 0, pnlCode, true, true, null, 20, -1);
                cPacking.CreateControls(0, 0, "GTIN", "Name", "GS1", 6, 0, pnlCode, true, true, null, 20, -1);
                // Find searches all descendants, and [0] throws when no control by that name was
                // created, which sends control to the catch below and stops the rest of Load.
                txtGoodCodee = this.Controls.Find("txtGoodCodee", true)[0] as rdsTextBox;
                txtGoodCodee.RightToLeft = RightToLeft.No;
                txtGoodCodee.TextType = rdsTextBox.InputType.AlphaNumeric;
                txtGoodCodee.Anchor = AnchorStyles.Right | AnchorStyles.Top;

                txtSecGoodCode = this.Controls.Find("txtSecGoodCode", true)[0] as rdsTextBox;
                txtSecGoodCode.RightToLeft = RightToLeft.No;
                txtSecGoodCode.TextType = rdsTextBox.InputType.AlphaNumeric;

                txtIranCode = this.Controls.Find("txtIranCode", true)[0] as rdsTextBox;
                txtIranCode.RightToLeft = RightToLeft.No;
                txtIranCode.TextType = rdsTextBox.InputType.AlphaNumeric;

                txtGS1 = this.Controls.Find("txtGS1", true)[0] as rdsTextBox;
                txtGS1.RightToLeft = RightToLeft.No;
                txtGS1.TextType = rdsTextBox.InputType.AlphaNumeric;

                txtGoodCodeName = this.Controls.Find("txtGoodCodeName", true)[0] as rdsTextBox;
                txtGoodCodeName.Language = rdsTextBox.Languages.Persian;

                txtSerialPalet = this.Controls.Find("txtSerialPalet", true)[0] as rdsTextBox;
                txtSerialPalet.Language = rdsTextBox.Languages.English;



                chkIsWeste = new System.Windows.Forms.CheckBox();
                pnlCode.Controls.Add(chkIsWeste);
                // Placed 25 pixels below the serial-pallet box, with horizontal offsets of 85 and
                // 15 from the secondary-code box so that the two check boxes sit side by side.
                chkIsWeste.Location = new System.Drawing.Point(txtSecGoodCode.Location.X + 85, txtSerialPalet.Location.Y + 25);
                chkIsWeste.Size = new System.Drawing.Size(txtSecGoodCode.Width, txtSecGoodCode.Height);
                chkIsWeste.Text = " ضایعات ";
                chkIsWeste.AutoSize = true;
                // Both boxes start checked, so no IsWeste condition is added at first. Each
                // handler is attached after Checked is set, so neither fires during setup.
                chkIsWeste.Checked = true;
                chkIsWeste.CheckedChanged += new System.EventHandler(this.chkIsWeste_CheckedChanged);


                chkIsProduction = new System.Windows.Forms.CheckBox();
                pnlCode.Controls.Add(chkIsProduction);
                chkIsProduction.Location = new System.Drawing.Point(txtSecGoodCode.Location.X + 15, txtSerialPalet.Location.Y + 25);
                chkIsProduction.Size = new System.Drawing.Size(txtSecGoodCode.Width, txtSecGoodCode.Height);
                chkIsProduction.Text = " محصول ";
                chkIsProduction.AutoSize = true;
                chkIsProduction.Checked = true;
                chkIsProduction.CheckedChanged += new System.EventHandler(this.chkIsProduction_CheckedChanged);




                ReportParameter[] r = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                List<GoodInfo> Params = new List<GoodInfo>();
                DataTable dtProp = new DataTable();
                dtProp = objProperty.GetPropByProductID(General.ProductID, false, null);
                if (dtProp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtProp.Rows.Count; i++)
                    {
                        if (dtProp.Rows[i]["SelectionMode"].ToString() == (1).ToString() || dtProp.Rows[i]["SelectionMode"].ToString() == (2).ToString())
                        {

                            propName = dtProp.Rows[i]["NameEng"].ToString();
                            GoodInfo g = new GoodInfo
                            {
                                PropertyName = dtProp.Rows[i]["NameEng"].ToString(),
                                PropertyValue = dtProp.Rows[i][0].ToString()
                            };
                            Params.Add(g);
                        }

                    }

                    // Parameters and data are loaded at startup only when the product has at least
                    // one property row; otherwise the viewer stays empty until the user refreshes.
                    SetParams();

                    RefreshReport();
                }
                reportViewer1.Drillthrough += new DrillthroughEventHandler(reportViewer1_Drillthrough);
                this.reportViewer1.RefreshReport();
                // End Report ===============================
            }
            catch (Exception exp)
            {
                // The null-conditional chain leaves the second part empty when there is no
                // inner-inner exception, because string concatenation treats null as an empty
                // string.
                rdsMessageBox.Show(exp.Message + "\n msg : " + exp.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Together with chkIsProduction_CheckedChanged, this keeps at least one of the two boxes
        /// checked. Example: with product already unchecked, unchecking waste re-checks product.
        /// That raises the product handler, which sees product checked and does nothing, so the
        /// pair never loops.
        /// </summary>
        private void chkIsWeste_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsWeste.Checked == false && chkIsProduction.Checked == false)
                {
                    chkIsProduction.Checked = true;

                }
            }
            catch (Exception exp)
            {

                throw exp;
            }
        }

        private void chkIsProduction_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsProduction.Checked == false && chkIsWeste.Checked == false)
                {
                    chkIsWeste.Checked = true;

                }
            }
            catch (Exception exp)
            {

                throw exp;
            }
        }
        
        /// <summary>
        /// Clears and rebuilds the property filters so that the current dependency setting applies;
        /// any values entered in the old filter controls are lost.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {

                pnlFields.Controls.Clear();
                new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        /// <summary>
        /// Saves the choice so Load can restore it the next time the form opens.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)     ///اینجا مربوط به کاردکس سریال می باشد که وقتی دوبار کلیک میشود بتوان از کاردکس سریال گرفت
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // lr and lrUP are the same LocalReport object cast twice, so in the SerialCardex
                // branch the main data source just added is cleared again and replaced by three
                // serial-specific sources.
                LocalReport lr = (LocalReport)e.Report;
                LocalReport lrUP = (LocalReport)e.Report;
                lr.DataSources.Clear();
                ReportDataSource rds = new ReportDataSource("objReportDataSource", dtReportDataSource);
                lr.DataSources.Add(rds);                
                // Only the report named SerialCardex gets extra data; any other drillthrough
                // target gets only the main table under the name objReportDataSource.
                if (e.ReportPath == "SerialCardex")
                {
                    ReportDataSource objGoodReportDataSource = new ReportDataSource("objGoodReportDataSource");
                    ReportDataSource objWarehouseReportDataSource = new ReportDataSource("objWarehouseReportDataSource");
                    ReportDataSource objQCDataSource = new ReportDataSource("objQCDataSource");
                    lrUP.DataSources.Clear();
                    lrUP.DataSources.Add(objGoodReportDataSource);
                    lrUP.DataSources.Add(objWarehouseReportDataSource);
                    lrUP.DataSources.Add(objQCDataSource);
                    // The serial comes from the first value of the drillthrough report's Serial
                    // parameter. It is quoted and escaped for the two WHERE-clause calls, while
                    // GetSerialCardexInfo receives it unescaped as a separate argument.
                    lrUP.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + EscapeSqlValue(lrUP.GetParameters()["Serial"].Values[0]) + "'", true, true);
                    lrUP.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, lrUP.GetParameters()["Serial"].Values[0], "");
                    lrUP.DataSources["objQCDataSource"].Value = objReportManager.GetQCInfo(" WHERE ( Good.Serial = '" + EscapeSqlValue(lrUP.GetParameters()["Serial"].Values[0]) + "' ) ");

                }
            }
            catch (Exception exp)
            {
                // The cursor is reset in both catch and finally, so it never stays on the wait
                // cursor after an error.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(exp.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared by both time check boxes; it sets both pickers' Enabled state on every change,
        /// which keeps each picker's Enabled in line with its own box.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FromTime.Enabled = chkEnableFromTime.Checked;
                ToTime.Enabled = chkEnableToTime.Checked;
            }
            catch (Exception exp)
            {

                throw exp;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Runs when the viewer asks for a refresh; parameters are set before the data is reloaded,
        /// and the event is never cancelled.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            SetParams();
            RefreshReport();
        }

        /// <summary>
        /// Linear scan that returns the value of the first entry whose PropertyName matches
        /// exactly, or an empty string when none match.
        /// </summary>
        private string FindParamsByName(List<GoodInfo> Params, string PropName)
        {
            try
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
            catch (Exception exp)
            {

                throw exp;
            }
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a SQL string literal, e.g. O'Neil becomes
        /// O''Neil; null is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }


        private void RefreshReport()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // Both clauses are built from the same controls on every refresh, so the query
                // always reflects the current filter state.
                string whereClauseGoodProperty = productDateWhereClause();
                string whereClauseWeighteningDate = WeighteningDateWhereClause();
                // FromDate.Value is nullable; .Value throws when no date is chosen, and that
                // exception is caught below and shown as a message. The dates are passed as
                // month-day-year text.
                dtReportDataSource = objReportManager.GetProductLineInfo(General.ProductID,whereClauseGoodProperty ,whereClauseWeighteningDate, FromDate.Value.Value.ToString("MM'-'dd'-'yyyy"), ToDate.Value.Value.ToString("MM'-'dd'-'yyyy"), false);
                // An empty ReportPath means Load never bound the report file; throwing here reuses
                // the catch to show the "report file missing" message.
                if (!string.IsNullOrEmpty(reportViewer1.LocalReport.ReportPath))
                {
                    // Replaces the value of the data source added in Load, then re-renders the
                    // viewer.
                    reportViewer1.LocalReport.DataSources[0].Value = dtReportDataSource;
                    reportViewer1.RefreshReport();
                }
                else
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
            }
            catch (Exception exp)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(exp.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns a clause that starts with " WHERE 1 = 1 " so that every filter can be appended
        /// with " AND ...". Example: operator value 5 with only the waste box checked gives " WHERE
        /// 1 = 1  AND Good.UserID = 5 AND IsWeste = 1 ".
        /// </summary>
        private string productDateWhereClause()
        {
            string sqlWhereFields = " WHERE 1 = 1 ";

            if (cmbUser.SelectedIndex > -1)
            {
                // SelectedValue is appended without quotes, so this relies on the combo's value
                // members being numeric.
                sqlWhereFields += " AND Good.UserID = " + cmbUser.SelectedValue;
            }
            // With both boxes checked, neither branch matches and no IsWeste filter is added; the
            // check-box handlers prevent the both-unchecked case.
            if (chkIsWeste.Checked == true && chkIsProduction.Checked == false)
            {
                sqlWhereFields += " AND IsWeste = 1 ";
            }
            if (chkIsProduction.Checked == true && chkIsWeste.Checked == false)
            {
                sqlWhereFields += " AND IsWeste = 0 ";
            }
            if (cmbShift.SelectedIndex > -1)
            {
                sqlWhereFields += " AND ShiftID = " + cmbShift.SelectedValue;
            }
            if (cmbShiftPersonnel.SelectedIndex > -1)
            {
                sqlWhereFields += " AND ShiftPersonnel.ShiftPersonnelID = " + cmbShiftPersonnel.SelectedValue;
            }
            if (cmbShiftSupervisor.SelectedIndex > -1)
            {
                sqlWhereFields += " AND ShiftSupervisor.ShiftSupervisorID = " + cmbShiftSupervisor.SelectedValue;
            }
            if (FromDate.Value != null)
            {
                // Compares against the selector's display Text, while the time bounds below use
                // Value formatted as yyyy/MM/dd.
                sqlWhereFields += " AND Good.ProductDate >= '" + FromDate.Text + "'";
            }
            if (ToDate.Value != null)
            {
                sqlWhereFields += " AND Good.ProductDate <= '" + ToDate.Text + "'";
            }
            if (chkEnableFromTime.Checked)
            {
                if (FromDate.Value != null && FromDate.Value != null)
                {
                    // The time filter adds a second bound on CreateDateTime combined with the
                    // chosen date. Example: with the default FromTime, the literal ends in "
                    // 00:00:00". TimeOfDay.ToString() gives HH:mm:ss when there are no fractional
                    // seconds.
                    sqlWhereFields += " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                }
            }

            if (chkEnableToTime.Checked)
            {
                if (ToDate.Value != null && ToDate.Value != null)
                {
                    sqlWhereFields += " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                }
            }
            // Appends the conditions from the dynamic property filter panel; these are expected to
            // begin with their own AND, since they follow the existing clause directly.
            sqlWhereFields += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
            if (txtGoodCodee.Text != "")
            {
                sqlWhereFields += " AND ( GoodCode = '" + EscapeSqlValue(txtGoodCodee.Text) + "' )";
            }
            if (txtSecGoodCode.Text != "")
            {
                sqlWhereFields += " AND ( SecGoodCode = '" + EscapeSqlValue(txtSecGoodCode.Text) + "' )";
            }
            if (txtGoodCodeName.Text != "")
            {
                // Name is a substring match on a Unicode literal (N prefix), so Persian text
                // matches; the other code fields need an exact match.
                sqlWhereFields += " AND ( GoodCodeName Like N'%" + EscapeSqlValue(txtGoodCodeName.Text) + "%' )";
            }
            if (txtSerialPalet.Text != "")
            {
                sqlWhereFields += " AND ( Palet = '" + EscapeSqlValue(txtSerialPalet.Text) + "' )";
            }
            if (txtIranCode.Text != "")
            {
                sqlWhereFields += " AND ( IranCode = '" + EscapeSqlValue(txtIranCode.Text) + "' )";
            }
            if (txtGS1.Text != "")
            {
                sqlWhereFields += " AND ( GS1 = '" + EscapeSqlValue(txtGS1.Text) + "' )";
            }

            return sqlWhereFields;
        }

        /// <summary>
        /// Assumes the report declares at least three parameters; the array is sized from the
        /// report's parameter count, and fewer than three would make the indexing throw. Values are
        /// matched by name, so their position in the array does not need to follow the report's
        /// order.
        /// </summary>
        private void SetParams()
        {
            try
            {
                ReportParameter[] r = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];

                r[0] = new ReportParameter("FromDate", FromDate.Text);
                r[1] = new ReportParameter("ToDate", ToDate.Text);
                // The report date is the current solar date supplied by Utility.General, not the
                // filter range.
                r[2] = new ReportParameter("ReportDate", Utility.General.SolarDateNow());
                this.reportViewer1.LocalReport.SetParameters(r);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Same filters as productDateWhereClause, except that UserID and CreateDateTime are
        /// unqualified. The date range applies to QC.VerifiedDateTime instead of Good.ProductDate.
        /// </summary>
        private string WeighteningDateWhereClause()
        {
            string sqlWhereFields = " WHERE 1 = 1 ";

            if (cmbUser.SelectedIndex > -1)
            {
                sqlWhereFields += " AND UserID = " + cmbUser.SelectedValue;
            }
            if (chkIsWeste.Checked == true && chkIsProduction.Checked == false)
            {
                sqlWhereFields += " AND IsWeste = 1 ";
            }
            if (chkIsProduction.Checked == true && chkIsWeste.Checked == false)
            {
                sqlWhereFields += " AND IsWeste = 0 ";
            }
            if (cmbShift.SelectedIndex > -1)
            {
                sqlWhereFields += " AND ShiftID = " + cmbShift.SelectedValue;
            }
            if (cmbShiftPersonnel.SelectedIndex > -1)
            {
                sqlWhereFields += " AND ShiftPersonnel.ShiftPersonnelID = " + cmbShiftPersonnel.SelectedValue;
            }
            if (cmbShiftSupervisor.SelectedIndex > -1)
            {
                sqlWhereFields += " AND ShiftSupervisor.ShiftSupervisorID = " + cmbShiftSupervisor.SelectedValue;
            }
            if (FromDate.Value != null || FromDate.Value != null)
            {
                // Style 112 renders the date as fixed-width yyyymmdd text, so comparing it to
                // Value formatted as yyyyMMdd orders dates correctly as strings. This line reads
                // FromDate.Value.Value, so it throws when no date is set.
                sqlWhereFields += " AND CONVERT(VARCHAR(8),QC.VerifiedDateTime,112)  >= '" + FromDate.Value.Value.ToString("yyyyMMdd") + "'";
            }
            if (ToDate.Value != null || ToDate.Value != null)
            {
                sqlWhereFields += " AND CONVERT(VARCHAR(8),QC.VerifiedDateTime,112) <= '" + ToDate.Value.Value.ToString("yyyyMMdd") + "'";
            }
            if (chkEnableFromTime.Checked)
            {
                if (FromDate.Value != null || FromDate.Value != null)
                {
                    sqlWhereFields += " AND (Convert(DateTime , CreateDateTime , 121) >= '" + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                }
            }

            if (chkEnableToTime.Checked)
            {
                if (ToDate.Value != null || ToDate.Value != null)
                {
                    sqlWhereFields += " AND (Convert(DateTime , CreateDateTime , 121) <= '" + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                }
            }
            sqlWhereFields += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
            if (txtGoodCodee.Text != "")
            {
                sqlWhereFields += " AND ( GoodCode = '" + EscapeSqlValue(txtGoodCodee.Text) + "' )";
            }
            if (txtSecGoodCode.Text != "")
            {
                sqlWhereFields += " AND ( SecGoodCode = '" + EscapeSqlValue(txtSecGoodCode.Text) + "' )";
            }
            if (txtGoodCodeName.Text != "")
            {
                sqlWhereFields += " AND ( GoodCodeName Like N'%" + EscapeSqlValue(txtGoodCodeName.Text) + "%' )";
            }
            if (txtSerialPalet.Text != "")
            {
                sqlWhereFields += " AND ( Palet = '" + EscapeSqlValue(txtSerialPalet.Text) + "' )";
            }
            if (txtIranCode.Text != "")
            {
                sqlWhereFields += " AND ( IranCode = '" + EscapeSqlValue(txtIranCode.Text) + "' )";
            }
            if (txtGS1.Text != "")
            {
                sqlWhereFields += " AND ( GS1 = '" + EscapeSqlValue(txtGS1.Text) + "' )";
            }

            return sqlWhereFields;
        }
        #endregion


    }
}
