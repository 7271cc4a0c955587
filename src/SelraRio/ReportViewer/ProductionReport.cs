/*
 * Shows a production report in a local RDLC viewer and lets the user narrow it with filters spread
 * over three navigation pages: date, time, shift, user and customer filters, product code fields,
 * and product property controls built at run time in pnlFields. On load the combos are filled, the
 * report file and its single data source are attached, and, when the product has properties, a
 * first query runs. RefreshReport turns every filled filter into one SQL WHERE and ORDER BY
 * string, fetches a DataTable through ReportManager and binds it as the report's first data
 * source. SetParams and GetConditions pass the date range and a readable list of active filters to
 * the report as parameters. The latest DataTable is kept in dtReportDataSource so drill-through
 * reports can reuse it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SelraRio.BusinessLogic;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Utility.Classes;
using SharedLibrary;
using System.IO;
using Utility;
namespace SelraRio.ReportViewer
{
    public partial class ProductionReport : RibbonForm
    {
        #region Fields
        /// <summary>
        /// Result of the last RefreshReport query; the drill-through handler binds it again to the
        /// target report.
        /// </summary>
        DataTable dtReportDataSource = new DataTable();
        WarehouseInOutClass objWarehouseInOutClass;
        GoodPropertyManager objProperty = new GoodPropertyManager();
        SelraRio.BusinessLogic.ReportManager objReportManager;
        /// <summary>
        /// True until the property page is first opened, so its dynamic controls are built and the
        /// pane widened only once; later rebuilds go through btnRefreshFilters.
        /// </summary>
        bool IsFirst = true;
        private System.ComponentModel.IContainer components;
        private Button btnRefreshFilters;
        private CheckBox checkBoxDependency;
        private rdsGroupControl grpFilter;
        private Label lblShiftSupervisor;
        private ComboBox cmbShiftSupervisor;
        private Label lblShiftPersonnel;
        private ComboBox cmbShiftPersonnel;
        private Label lblShift;
        private ComboBox cmbShift;
        private CheckBox chkEnableToTime;
        private CheckBox chkEnableFromTime;
        private DateTimePicker ToTime;
        private DateTimePicker FromTime;
        private Label lblUser;
        private ComboBox cmbUser;
        private Rds.UI.DateTimeSelector ToDate;
        private Label lblToDate;
        private Rds.UI.DateTimeSelector FromDate;
        private Label lblFromDate;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPProduction;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private Panel pnlCode;
        private Label lblGS1;
        private Label lblIranCode;
        private Label lblGoodCodeName;
        private Label lblSecGoodCode;
        private Label lblGoodCodee;
        private rdsTextBox txtGoodCodee;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private Panel pnlFields;
        private Panel pnlTop;
        private rdsMultilineTextBox txtGoodCodeName;
        private rdsTextBox txtGS1;
        private rdsTextBox txtIranCode;
        private rdsTextBox txtSecGoodCode;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private rdsTextBox txtSerialPalet;
        private Label lblSerialPalet;
        private DevExpress.XtraEditors.CheckEdit chkIsProduction;
        private DevExpress.XtraEditors.CheckEdit chkIsWeste;
        private Label lblFromTo;
        private DevExpress.XtraEditors.LookUpEdit cmbFromTo;
        #endregion
        #region Constructor
        public ProductionReport()
        {
            InitializeComponent();
            // The report manager is tied to the current product ID for the form's lifetime.
            objReportManager = new SelraRio.BusinessLogic.ReportManager(General.ProductID);
            objWarehouseInOutClass = new WarehouseInOutClass();
        }
        #endregion
        #region Form Event Handlers

        private void ProductionReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Only TimeOfDay is read from these pickers, so the date part does not matter;
                // together they cover a whole day, 00:00:00 to 23:59:59.
                FromTime.Value = new DateTime(1990, 1, 1, 00, 00, 0);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);
                // Restores the saved "filters depend on each other" choice; it is stored as
                // bool.ToString text, which Convert.ToBoolean reads back. Setting Checked also
                // fires checkBoxDependency_CheckedChanged, which writes the value again.
                if (!RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    this.checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport"));
                }
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                objWarehouseInOutClass.FillcmbUser(this.cmbUser);
                objWarehouseInOutClass.FillcmbShift(this.cmbShift);
                objWarehouseInOutClass.FillcmbShiftPersonnel(this.cmbShiftPersonnel);
                objWarehouseInOutClass.FillcmbShiftSupervisor(this.cmbShiftSupervisor);
                objWarehouseInOutClass.FillFixedcmbFromTo(this.cmbFromTo);
                // The cast expects FillFixedcmbFromTo to have set a List of clsFromTo as
                // DataSource; with no items the customer filter and its label are hidden.
                if (((List<SelraRio.BusinessLogic.FromToManager.clsFromTo>)cmbFromTo.Properties.DataSource).Count == 0)
                {
                    cmbFromTo.Visible = lblFromTo.Visible = false;
                }
                // Users with an active "ShowAllUserSerials" permission start with no user
                // selected, so RefreshReport adds no user filter; everyone else gets the combo
                // locked to their own ID, which RefreshReport then always adds to the WHERE.
                var objectUMAList = new ObjectUserManager().GetObjectPermissionByUserIDObjectNameEng(General.CurrentUserID, "ShowAllUserSerials");
                if (objectUMAList.Count > 0 && objectUMAList[0].IsActive.Value)
                    this.cmbUser.SelectedIndex = -1;
                else
                {
                    this.cmbUser.Enabled = false;
                    this.cmbUser.SelectedValue = General.CurrentUserID;
                }
                // Index -1 means "no filter" for each combo in RefreshReport and GetConditions.
                this.cmbShift.SelectedIndex = -1;
                this.cmbShiftPersonnel.SelectedIndex = -1;
                this.cmbShiftSupervisor.SelectedIndex = -1;
                #region Initializing ReportViewer
                // The report file is looked up per company under ReportItems relative to the
                // working directory; a missing file aborts loading through the catch below.
                if (!File.Exists(@".\\ReportItems\\" + General.CompanyName + "\\Production.rdlc"))
                    throw new Exception("فایل گزارش موجود نیست");
                reportViewer1.LocalReport.ReportPath = @".\\ReportItems\\" + General.CompanyName + "\\Production.rdlc";
                string propertyName = null;
                reportViewer1.LocalReport.EnableExternalImages = true;

                // The name must match the dataset name inside the RDLC; RefreshReport fills this
                // source by index 0, so it has to be the first one added.
                ReportDataSource rdsReportData = new ReportDataSource("objReportDataSource");

                reportViewer1.LocalReport.DataSources.Add(rdsReportData);

                //Report parameters
                ReportParameter[] objReportParameter = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                List<GoodInfo> objGoodInfoList = new List<GoodInfo>();
                DataTable objGoodInfoTypeDt = new DataTable();
                objGoodInfoTypeDt = objProperty.GetPropByProductID(General.ProductID, false);
                if (objGoodInfoTypeDt.Rows.Count > 0)
                {
                    // Collects properties whose SelectionMode equals the numeric value of
                    // ConstantValue or RangeofConstantValue, taking the name from NameEng and the
                    // value from column 0.
                    for (int i = 0; i < objGoodInfoTypeDt.Rows.Count; i++)
                    {
                        if ((objGoodInfoTypeDt.Rows[i]["SelectionMode"].ToString() == Convert.ToInt32(GoodInfoType.ConstantValue).ToString()) || (objGoodInfoTypeDt.Rows[i]["SelectionMode"].ToString() == Convert.ToInt32(GoodInfoType.RangeofConstantValue).ToString()))
                        {
                            propertyName = objGoodInfoTypeDt.Rows[i]["NameEng"].ToString();
                            GoodInfo objGoodInfo = new GoodInfo();
                            objGoodInfo.PropertyName = objGoodInfoTypeDt.Rows[i]["NameEng"].ToString();
                            objGoodInfo.PropertyValue = objGoodInfoTypeDt.Rows[i][0].ToString();
                            objGoodInfoList.Add(objGoodInfo);
                        }
                    }
                    // The first query runs only when the product has at least one property row;
                    // otherwise the viewer opens with an empty data source.
                    SetParams();
                    RefreshReport();
                }
                // The drill-through hook is attached after the main report is set up, so
                // drill-through targets get the data queried here.
                reportViewer1.Drillthrough += new DrillthroughEventHandler(reportViewer1_Drillthrough);
                this.reportViewer1.RefreshReport();
                #endregion
            }
            catch (Exception ex)
            {
                string text = "";
                // Adds the message of the exception two levels down, when present, to the text
                // shown by HandleException.
                if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                {
                    text = "\n msg : " + ex.InnerException.InnerException.Message;
                }
                HandleException.GetError(ex, text, "", false);
            }
        }
        #endregion
        #region CheckChanged
        private void chkIsWeste_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void chkIsProduction_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region FindParamsByName
        /// <summary>
        /// Returns the value of the first entry whose PropertyName matches exactly, or an empty
        /// string when none matches or the list is empty.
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
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region reportViewer1_ReportRefresh
        /// <summary>
        /// Runs when the user refreshes from the viewer toolbar; the filters are read again and the
        /// query reruns, and errors are shown in a message box instead of propagating.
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
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region RefreshReport
        private void RefreshReport()

        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                // Starting with "1 = 1" lets every filter below be appended as " AND ..." without
                // checking whether it is the first.
                string Where = " WHERE 1 = 1 ";
                if (this.cmbUser.SelectedIndex > -1)
                {
                    Where += "" + " AND Good.UserID = " + this.cmbUser.SelectedValue?.ToString() + "";
                }
                // The waste flag is filtered only when exactly one of the two boxes is checked;
                // both checked or both cleared adds no IsWeste condition.
                if (this.chkIsWeste.Checked == true && this.chkIsProduction.Checked != true)
                    Where += $"{" AND IsWeste = 1 "}";
                else if (this.chkIsProduction.Checked == true && this.chkIsWeste.Checked != true)
                    Where += $"{" AND IsWeste = 0 "}";

                if (this.cmbShift.SelectedIndex > -1)
                {
                    Where += "" + " AND ShiftID = " + this.cmbShift.SelectedValue?.ToString() + "";
                }
                if (this.cmbShiftPersonnel.SelectedIndex > -1)
                {
                    Where += "" + " AND ShiftPersonnel.ShiftPersonnelID = " + this.cmbShiftPersonnel.SelectedValue?.ToString() + "";
                }
                if (this.cmbShiftSupervisor.SelectedIndex > -1)
                {
                    Where += "" + " AND ShiftSupervisor.ShiftSupervisorID = " + this.cmbShiftSupervisor.SelectedValue?.ToString() + "";
                }
                // cmbFromTo is a LookUpEdit, so the selection is read via ItemIndex and the key
                // via EditValue rather than SelectedValue.
                if (this.cmbFromTo.ItemIndex > -1)
                {
                    Where += "" + " AND Good.FromToID = " + this.cmbFromTo.EditValue?.ToString() + "";
                }
                // ProductDate is compared as text with the selector's Text, so the two must use
                // the same ordered date format for >= and <= to work.
                if (this.FromDate.Value.HasValue)
                {
                    Where += "" + " AND Good.ProductDate >= '" + FromDate.Text + "'";
                }
                if (this.ToDate.Value.HasValue)
                {
                    Where += "" + " AND Good.ProductDate <= '" + ToDate.Text + "'";
                }
                // A time bound applies only when its checkbox is on and its date is set; for
                // example FromTime 08:30 gives "... >= '<FromDate as yyyy/MM/dd> 08:30:00'"
                // against CreateDateTime converted with style 121.
                if (this.chkEnableFromTime.Checked)
                {
                    if (this.FromDate.Value.HasValue)
                    {
                        Where = Where + @" AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + this.FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + this.FromTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }
                if (this.chkEnableToTime.Checked)
                {
                    if (this.ToDate.Value.HasValue)
                    {
                        Where = Where + @" AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + this.ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + this.ToTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }
                // Appends conditions for the dynamic property controls in pnlFields; an empty
                // string when the page was never built.
                Where += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                // Free-text codes are matched exactly after doubling single quotes; only the name
                // filter uses LIKE with wildcards on both sides and an N prefix for Unicode text.
                if (this.txtGoodCodee.Text != "")
                {
                    Where += "" + " AND ( GoodCode = '" + this.txtGoodCodee.Text.ToString().Replace("'", "''") + "' )";
                }
                if (this.txtSecGoodCode.Text != "")
                {
                    Where += "" + " AND ( SecGoodCode = '" + this.txtSecGoodCode.Text.ToString().Replace("'", "''") + "' )";
                }
                if (this.txtGoodCodeName.Text != "")
                {
                    Where += "" + " AND ( GoodCodeName Like N'%" + this.txtGoodCodeName.Text.ToString().Replace("'", "''") + "%' )";
                }
                if (this.txtSerialPalet.Text != "")
                {
                    Where += "" + " AND ( Palet = '" + this.txtSerialPalet.Text.ToString().Replace("'", "''") + "' )";
                }
                if (this.txtIranCode.Text != "")
                {
                    Where += "" + " AND ( IranCode = '" + this.txtIranCode.Text.ToString().Replace("'", "''") + "' )";
                }
                if (this.txtGS1.Text != "")
                {
                    Where += "" + " AND ( GS1 = '" + this.txtGS1.Text.ToString().Replace("'", "''") + "' )";
                }

                // One company name gets a type-based sort; all others are sorted by creation time.
                // The ORDER BY is appended to the same string, so GetProductInfo receives filter
                // and order together.
                if (General.CompanyName == "BraveLin")
                    Where += " Order BY Types_Collection.Name , Types_Map.Name ";
                else
                    Where += " Order BY CreateDateTime";

                dtReportDataSource = objReportManager.GetProductInfo(Where, false, true);

                // SetParams runs again so the parameters match the filters used for this query
                // before the new table replaces data source 0.
                if (!this.reportViewer1.LocalReport.ReportPath.IsNullOrEmpty())
                {
                    SetParams();
                    this.reportViewer1.LocalReport.DataSources[0].Value = dtReportDataSource;
                    this.reportViewer1.RefreshReport();
                }
                else
                    throw new Exception("فایل گزارش موجود نیست");
            }
            catch (Exception ex)
            {
                // The cursor is reset both here and in finally, so it returns to default whether
                // or not the query fails.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Get Conditions of report
        /// <summary>
        /// Builds the readable "report conditions" text passed to the report. Each filled control
        /// is paired with its label by swapping its three-character prefix for "lbl", for example
        /// txtGoodCodee finds lblGoodCodee, and adds "(label value ) "; entries after the first
        /// start with " ، ( ". Date selectors use "lbl" plus the full name, so FromDate finds
        /// lblFromDate.
        /// </summary>
        string GetConditions()
        {
            try
            {

                string AND = "";
                string ReportFilter = "شرایط گزارش : \n";
                foreach (Control ctr in this.pnlFields.Controls)
                {
                    // Controls named with the TypeOfFilter_ prefix are skipped and never appear in
                    // the summary.
                    if (!ctr.Name.StartsWith("TypeOfFilter_"))
                    {
                        // Types are compared exactly with GetType, so subclasses of these control
                        // types are not listed.
                        if (ctr.GetType() == typeof(rdsComboBox) && (ctr as LookUpEdit).ItemIndex > -1)
                            AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as LookUpEdit).Name.Substring(3, (ctr as LookUpEdit).Name.Length - 3), true)[0].Text + " " + (ctr as LookUpEdit).Text + " ) ";
                        else if (ctr.GetType() == typeof(rdsTextBox) && !(ctr as rdsTextBox).Text.IsNullOrEmpty())
                            AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as rdsTextBox).Name.Substring(3, (ctr as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctr as rdsTextBox).Text + " ) ";
                        else if (ctr.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && ((ctr as DevExpress.XtraEditors.CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues() as List<object>).Count > 0)
                            AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Substring(3, (ctr as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Length - 3), true)[0].Text + " " + (ctr as DevExpress.XtraEditors.CheckedComboBoxEdit).Text + " ) ";
                    }
                }
                // pnlCode holds rdsTextBox code fields; its CheckEdit boxes match no branch, so
                // the waste and production choice is never listed.
                foreach (Control ctr in this.pnlCode.Controls)
                {
                    if (ctr.GetType() == typeof(ComboBox) && (ctr as ComboBox).SelectedIndex > -1)
                        AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as ComboBox).Name.Substring(3, (ctr as ComboBox).Name.Length - 3), true)[0].Text + " " + (ctr as ComboBox).Text + " ) ";
                    else if ((ctr.GetType() == typeof(rdsTextBox)) && !((ctr as rdsTextBox).Text.IsNullOrEmpty()))
                        AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as rdsTextBox).Name.Substring(3, (ctr as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctr as rdsTextBox).Text + " ) ";
                }
                foreach (Control ctr in this.grpFilter.Controls)
                {
                    if (ctr.GetType() == typeof(ComboBox) && (ctr as ComboBox).SelectedIndex > -1)
                        AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as ComboBox).Name.Substring(3, (ctr as ComboBox).Name.Length - 3), true)[0].Text + " " + (ctr as ComboBox).Text + " ) ";
                    else if (ctr.GetType() == typeof(rdsTextBox) && !(ctr as rdsTextBox).Text.IsNullOrEmpty())
                        AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as rdsTextBox).Name.Substring(3, (ctr as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctr as rdsTextBox).Text + " ) ";
                    else if (ctr.GetType() == typeof(Rds.UI.DateTimeSelector) && !(ctr as Rds.UI.DateTimeSelector).Text.IsNullOrEmpty())
                        AND += (AND.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctr as Rds.UI.DateTimeSelector).Name, true)[0].Text + " " + (ctr as Rds.UI.DateTimeSelector).Text + " ) ";
                }
                // Any text longer than one character is appended whole after the heading line.
                ReportFilter += AND.Length > 1 ? AND.Substring(0, AND.Length) : "";
                return ReportFilter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Set Parameters
        private void SetParams()
        {
            try
            {
                // The array length is the report's parameter count, so the report must declare at
                // least three parameters; slots 3 and 4 are filled only when the report declares
                // ReportConditions and ReportReferSerial.
                ReportParameter[] objReportParameter = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                objReportParameter[0] = new ReportParameter("FromDate", this.FromDate.Text);
                objReportParameter[1] = new ReportParameter("ToDate", this.ToDate.Text);
                // The report date is the current solar date string from General.
                objReportParameter[2] = new ReportParameter("ReportDate", General.SolarDateNow());
                if (this.reportViewer1.LocalReport.GetParameters()["ReportConditions"] != null)
                    objReportParameter[3] = new ReportParameter("ReportConditions", GetConditions());
                if (this.reportViewer1.LocalReport.GetParameters()["ReportReferSerial"] != null)
                    objReportParameter[4] = new ReportParameter("ReportReferSerial", "-1");
                reportViewer1.LocalReport.SetParameters(objReportParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // Old dynamic controls are removed before CreateControlsForReport rebuilds them
                // with the current dependency choice.
                this.pnlFields.Controls.Clear();
                int w = new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, this.checkBoxDependency.Checked, null, null, true);

                // Hide horizontal scrollbar while keeping vertical scrollbar visible
                pnlFields.AutoScroll = false; // Disable auto scroll
                pnlFields.HorizontalScroll.Enabled = false; // Ensure horizontal scrollbar is disabled
                pnlFields.HorizontalScroll.Visible = false; // Hide horizontal scrollbar
                pnlFields.AutoScroll = true; // Enable auto scroll for necessary parts, e.g., vertical scrollbar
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
                // Saves the choice as "True" or "False" text, the form Load reads back with
                // Convert.ToBoolean.
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", this.checkBoxDependency.Checked.ToString(), true);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // Both names refer to the same e.Report object.
                LocalReport localReport = (LocalReport)e.Report;
                LocalReport subReport = (LocalReport)e.Report;
                localReport.DataSources.Clear();
                // The target report gets the latest main query result under the same dataset name
                // as the main report.
                localReport.DataSources.Add(new ReportDataSource("objReportDataSource", dtReportDataSource));
                // For the serial card report, three datasets are loaded for the serial in the
                // first value of its Serial parameter: product info, warehouse history and QC
                // data.
                if (e.ReportPath == "SerialCardex")
                {
                    //Datasets:
                    ReportDataSource objGoodReportDataSource = new ReportDataSource("objGoodReportDataSource");
                    ReportDataSource objWarehouseReportDataSource = new ReportDataSource("objWarehouseReportDataSource");
                    ReportDataSource objQCReportDataSource = new ReportDataSource("objQCDataSource");
                    subReport.DataSources.Clear();
                    subReport.DataSources.Add(objGoodReportDataSource);
                    subReport.DataSources.Add(objWarehouseReportDataSource);
                    subReport.DataSources.Add(objQCReportDataSource);
                    // The serial has its single quotes doubled before it goes into the WHERE text;
                    // the warehouse call receives it unchanged as an argument.
                    subReport.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + subReport.GetParameters()["Serial"].Values[0]?.Replace("'", "''") + "'", true, true);
                    subReport.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, subReport.GetParameters()["Serial"].Values[0], "");
                    subReport.DataSources["objQCDataSource"].Value = objReportManager.GetQCInfo(" WHERE (Good.Serial = '" + subReport.GetParameters()["Serial"].Values[0]?.Replace("'", "''") + "' ) ");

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
        /// Both time checkboxes share this handler, so each change re-syncs both pickers' Enabled
        /// state with their boxes.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.FromTime.Enabled = this.chkEnableFromTime.Checked;
                this.ToTime.Enabled = this.chkEnableToTime.Checked;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Property controls are built lazily the first time the "fields" page is opened.
            if (e.Page.Name == "navigationPFields" && IsFirst)
            {
                int w = new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, this.checkBoxDependency.Checked, null, null, true);
                // w is the width CreateControlsForReport returns; 15 more is added when a vertical
                // scrollbar is showing.
                if (this.pnlFields.VerticalScroll.Visible)
                    w += 15;
                // The pane only grows, never shrinks: for w = 300 with a scrollbar, 315 + 50 = 365
                // exceeds 326, so the width becomes 365.
                this.navigationAllPage.Width = w + 50 > this.navigationAllPage.Width ? w + 50 : this.navigationAllPage.Width;
                IsFirst = false;
            }
        }
    }
}
