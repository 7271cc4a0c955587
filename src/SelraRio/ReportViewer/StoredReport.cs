/*
 * Shows the stock-on-hand report for the stores the current user can reach, narrowed by property
 * filters, dates, times, codes and customer orders. On load the form checks store access and
 * restores the dependency checkbox from the registry. It then points the viewer at the company's
 * Stored.rdlc, fills the combos and loads the data. The data comes through RefreshReport, or
 * through RefreshBraveLinReport when the company is "BraveLin". Both refresh paths build their
 * WHERE text from the same controls and keep the result in dtReportDataSource, which one
 * drill-through handler hands to sub-reports. The property filter controls are built lazily, the
 * first time their page is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using SelraRio.BusinessLogic;
using Microsoft.Reporting.WinForms;
using Model.Table.Store;
using Rds.UI;
using Reports.Class;
using rdsControls;
using SharedLibrary;
using SharedLibrary.Store;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio.ReportViewer
{
    public partial class StoredReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Vars

        /// <summary>
        /// Created in the constructor for General.ProductID. It serves stored info, product info
        /// and serial cardex queries.
        /// </summary>
        private ReportManager objReportManager;
        private GoodPropertyManager objProperty = new GoodPropertyManager();
        /// <summary>
        /// Holds the last main-report table written by either refresh method.
        /// reportViewer1_Drillthrough_1 rebinds it to sub-reports without querying again, and
        /// before any refresh it is this empty table.
        /// </summary>
        private DataTable dtReportDataSource = new DataTable();

        #endregion

        #region Constructor

        public StoredReport()
        {
            InitializeComponent();

            objReportManager = new ReportManager(General.ProductID);
        }

        #endregion

        #region Events

        /// <summary>
        /// True until the filter page is first opened. It keeps CreateFilterControls from
        /// rebuilding the controls and losing entered values on later visits.
        /// </summary>
        private bool IsFirst = true;

        private void StoredReport_Load(object sender, EventArgs e)
        {
            try
            {
                // With no accessible store, a message is shown and load returns before the viewer
                // gets a report path or data, so the form stays blank.
                var storeList = new StoreManager().GetStoreByUserAccess(new QueryModel()
                {
                    UserID = General.CurrentUserID,
                    HasFullAccess = true,
                    IsStuffStore = false,
                });
                if (storeList.Count == 0)
                {
                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }

                this.BackgroundImage = General.BackgroundImage;

                // The value is stored as the bool's ToString ("True" or "False") by
                // checkBoxDependency_CheckedChanged, so Convert.ToBoolean reads it back. An empty
                // or missing value leaves the checkbox at its default.
                if (!RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport")); 
                }

                // The path is relative to the working directory, in a separate folder per company.
                reportViewer1.LocalReport.ReportPath = @".\ReportItems\" + General.CompanyName + @"\Stored.rdlc";

                #region Fill Parameters

                WarehouseInOutClass c = new WarehouseInOutClass();
                FillcmbStore();
                c.FillFixedcmbFromTo(cmbFromTo); ;
                // With no customer-order items the combo and its label are hidden. Nothing can
                // then be checked, so RefreshReport never adds the FromToID condition.
                if (cmbFromTo.Properties.Items.Count == 0)
                    cmbFromTo.Visible = lblFromTo.Visible = false;

                int i = 0;

                #endregion

                // The single data source is added before any refresh, because both refresh methods
                // write to DataSources[0].
                Microsoft.Reporting.WinForms.ReportDataSource reportDataSource
                    = new ReportDataSource("objReportDataSource");

                reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                ReportParameter[] Rpt_Parameter = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];

                // Collects name/value pairs for properties whose SelectionMode is "1" or "2";
                // every other row is skipped. The name comes from NameEng and the value from the
                // row's first column.
                List<GoodInfo> l = new List<GoodInfo>();
                DataTable dtProp = new DataTable();
                dtProp = objProperty.GetPropByProductID(General.ProductID, false);

                // The data is fetched during load only when the product has at least one property.
                // Otherwise only the header parameters are set and the viewer renders without
                // rows.
                if (dtProp.Rows.Count > 0)
                {
                    for (int j = 0; j < dtProp.Rows.Count; j++)
                    {
                        if (dtProp.Rows[j]["SelectionMode"].ToString() != "1"
                        && dtProp.Rows[j]["SelectionMode"].ToString() != "2")
                            continue;

                        GoodInfo a = new GoodInfo { PropertyName = dtProp.Rows[j]["NameEng"].ToString(), PropertyValue = dtProp.Rows[j][0].ToString() };
                        l.Add(a);
                    }
                    #region RefreshReport

                    // The same company switch is used in reportViewer1_ReportRefresh, so the first
                    // load and later refreshes take the same query path.
                    if (General.CompanyName != "BraveLin")
                        RefreshReport();
                    else
                        RefreshBraveLinReport(reportViewer1.LocalReport, cmbStore.StoreID);
                    #endregion
                    // Each report parameter is matched by name against the collected properties.
                    // FindParamsByName gives "" when none matches.
                    for (i = 0; i < reportViewer1.LocalReport.GetParameters().Count - 1; i++)
                    {
                        Rpt_Parameter[i] = new ReportParameter(reportViewer1.LocalReport.GetParameters()[i].Name, FindParamsByName(l, reportViewer1.LocalReport.GetParameters()[i].Name));
                    }
                }

                // Sets the header parameters whether or not data was fetched above. RefreshReport
                // also calls this after its own fetch.
                this.SetReportParameter();
                // The drill-through handler is attached only here, so it exists only after the
                // access check has passed.
                this.reportViewer1.Drillthrough += new Microsoft.Reporting.WinForms.DrillthroughEventHandler(this.reportViewer1_Drillthrough);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // The null-conditional chain adds the second-level inner message when there is one
                // and nothing otherwise.
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void SetReportParameter()
        {
            try
            {
                // The array is sized to every parameter the report declares. The first three slots
                // are filled by position, so the rdlc must declare at least ReportDate, FromDate
                // and ToDate.
                ReportParameter[] Rpt_Parameter = new ReportParameter[this.reportViewer1.LocalReport.GetParameters().Count];
                Rpt_Parameter[0] = new ReportParameter("ReportDate", General.SolarDateNow());
                Rpt_Parameter[1] = new ReportParameter("FromDate", FromDate.Text);
                Rpt_Parameter[2] = new ReportParameter("ToDate", ToDate.Text);

                // ReportConditions is sent only when the report declares it. Its text comes from
                // GetConditions.
                if(reportViewer1.LocalReport.GetParameters()["ReportConditions"] != null)
                    Rpt_Parameter[3] = new ReportParameter("ReportConditions", GetConditions());

                this.reportViewer1.LocalReport.SetParameters(Rpt_Parameter);
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so a refresh that called this still
                // assigns its data.
                rdsMessageBox.Show(ex.Message + "\nخطا در بازخوانی پارامترها", "");
            }
        }

        /// <summary>
        /// Loads the stores the user may access into cmbStore. The queries later read
        /// cmbStore.StoreID, and RefreshBraveLinReport places it unquoted inside IN ( ), so it
        /// serves as a list of store IDs.
        /// </summary>
        private void FillcmbStore()
        {
            List<StoreRow> storeList = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);
            cmbStore.StoreList = storeList;
        }

        private void CreateFilterControls()
        {
            try
            {
                // PackingClass builds the property filter controls into pnlFields and returns the
                // width they need. When a vertical scrollbar shows, 15 is added for it.
                int i = new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                if (pnlFields.VerticalScroll.Visible)
                    i += 15;

                // The page only widens, never narrows. For example, i = 300 needs 350: a page 320
                // wide grows to 350, while one 400 wide stays 400.
                navigationAllPage.Width = i + 50 > navigationAllPage.Width ? i + 50 : navigationAllPage.Width;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Feeds each drill-through sub-report a data source named objSubReportDataSource, chosen
        /// by e.ReportPath. A wait cursor is shown, and the finally block always restores it.
        /// </summary>
        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                LocalReport report = (LocalReport)e.Report;
                ReportDataSource reportDataSource
                      = new ReportDataSource("objSubReportDataSource");
                report.DataSources.Add(reportDataSource);

                if (e.ReportPath == "StoredDetailByGoodCode")
                {
                    // Details for one good code, taken from the sub-report's GoodCode parameter.
                    // Quotes are doubled by SqlText so the value stays inside the SQL string.
                    reportDataSource.Value = objReportManager.GetStoredInfo(General.ProductID, cmbStore.StoreID, true, " WHERE GoodCode = '" + SqlText(report.GetParameters()["GoodCode"].Values[0]) + "'", false, chbNotShowSerialsPermission.Checked);
                }
                else if (e.ReportPath == "StoredDetails")
                {
                    // Details use the same filters as the main report through GetWhereCluase, with
                    // an extra true argument. They do not include the customer-order filter that
                    // RefreshReport adds.
                    reportDataSource.Value = objReportManager.GetStoredInfo(General.ProductID, cmbStore.StoreID, true, this.GetWhereCluase(), false, chbNotShowSerialsPermission.Checked, true);
                }
                else if (e.ReportPath == "SerialCardex")
                {
                    ReportDataSource GoodReportDataSource = new ReportDataSource("objGoodReportDataSource");
                    ReportDataSource WarehouseReportDataSource = new ReportDataSource("objWarehouseReportDataSource");

                    // The serial cardex report replaces the default source with two named ones:
                    // one for product info and one for warehouse movements.
                    report.DataSources.Clear();
                    report.DataSources.Add(GoodReportDataSource);
                    report.DataSources.Add(WarehouseReportDataSource);
                    if (General.CompanyName == "ElvaRio")
                    {

                        report.EnableExternalImages = true;
                        // For ElvaRio the serial comes from the first parameter passed into the
                        // drill-through, and is empty when there is none. Other companies read the
                        // sub-report's own Serial parameter.
                        var serialNo = report.OriginalParametersToDrillthrough.Count > 0 ? report.OriginalParametersToDrillthrough[0].Values[0].ToString() : "";
                        report.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + SqlText(serialNo) + "'", false, true); ;
                        report.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, serialNo, "");

                    }
                    else
                    {
                        report.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + SqlText(report.GetParameters()["Serial"].Values[0]) + "'", false, true); ;
                        report.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, report.GetParameters()["Serial"].Values[0], "");
                    }
                }
                else if (General.ProductNameEng == "BraveLin")
                {
                    RefreshBraveLinReport(report, cmbStore.StoreID);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Linear search where the first matching PropertyName wins. It returns "" when nothing
        /// matches.
        /// </summary>
        private string FindParamsByName(List<GoodInfo> Params, string PropName)
        {
            for (int i = 0; i < Params.Count; i++)
            {
                if (Params[i].PropertyName == PropName)
                    return Params[i].PropertyValue;
            }
            return "";
        }

        /// <summary>
        /// The viewer's refresh re-runs the query with the current filters rather than reusing
        /// dtReportDataSource, using the same company switch as load.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            if (General.CompanyName != "BraveLin")
                RefreshReport();
            else
                this.RefreshBraveLinReport(reportViewer1.LocalReport, cmbStore.StoreID);
        }

        /// <summary>
        /// Builds and runs the BraveLin stock query itself and binds the result to
        /// report.DataSources[0]. It groups goods by code and by the names of their map, back
        /// colour, size, width, length, collection and degree. Number and Surface are summed
        /// through dbo.GetNumberByGoodID and dbo.GetSurfaceByGoodID. Unlike RefreshReport, it
        /// neither applies the customer-order filter nor calls SetReportParameter.
        /// </summary>
        private void RefreshBraveLinReport(LocalReport report, string StoreID)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                System.Text.StringBuilder strbQuery = new System.Text.StringBuilder();

                // Subquery K keeps a good only if the DocAction values of its in/out lines sum
                // above zero. Only lines in the chosen stores and in periods with PeriodStatusID 3
                // or 4 count.
                strbQuery.Append(@" SELECT " +
                            @"      GoodCode.GoodCode, Types_Map.Name AS Map, Types_BackColor.Name AS BackColor, Types_Size.Name AS Size, Types_Width.Name AS Width, " +
                            @"      Types_Length.Name AS Length, Types_Collection.Name AS Collection, Types_Degree.Name AS Degree " +
                            @"      ,SUM(dbo.GetNumberByGoodID(Good.ID)) AS Number, Sum(dbo.GetSurfaceByGoodID(Good.ID)) AS Surface " +
                            @" FROM     Good INNER JOIN " +
                            @"			GoodCode ON Good.GoodCodeID = GoodCode.ID INNER JOIN " +
                            @"			Types AS Types_Map ON GoodCode.MapID = Types_Map.ID INNER JOIN " +
                            @"			Types AS Types_BackColor ON GoodCode.BackColorID = Types_BackColor.ID INNER JOIN " +
                            @"			Types AS Types_Length ON Good.LengthID = Types_Length.ID INNER JOIN " +
                            @"			Types AS Types_Width ON Good.WidthID = Types_Width.ID INNER JOIN " +
                            @"			Types AS Types_Size ON GoodCode.SizeID = Types_Size.ID INNER JOIN " +
                            @"			Types AS Types_Collection ON GoodCode.CollectionID = Types_Collection.ID INNER JOIN " +
                            @"			Types AS Types_Degree ON GoodCode.DegreeID = Types_Degree.ID INNER JOIN " +
                            @"			(SELECT     Good.ID " +
                            @"			FROM          DocType INNER JOIN " +
                            @"								WarehouseInOut as WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID  " +
                            @"										AND WarehouseInOut.periodID IN (SELECT ID FROM Period WHERE PeriodStatusID = 3 OR PeriodStatusID = 4) " +
                            @"												INNER JOIN Store ON Store.ID = WarehouseInOut.StoreID INNER JOIN " +
                            @"			WarehouseInOutLine as WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID RIGHT OUTER JOIN " +
                            @"								Good ON WarehouseInOutLine.GoodID = Good.ID ");

                // This text follows the RIGHT OUTER JOIN ... ON clause, so it extends that ON
                // condition. It drops goods whose serial appears on any permission not marked as
                // drafted.
                if (chbNotShowSerialsPermission.Checked)
                {
                    string mqr = @"  AND Good.ID NOT IN ( SELECT cg.ID 
               FROM PermissionSerials 
             INNER JOIN PermissionLine pl ON PermissionSerials.PermissionLineID = pl.PermissionLineID 
             INNER JOIN Permission  ON pl.PermissionID = Permission.PermissionID AND Permission.DraftedPermission <> 1 
             INNER JOIN Good cg ON cg.Serial = PermissionSerials.Serial)  ";

                    strbQuery.Append(mqr);
                }

                // The store IDs go into IN ( ) unquoted. The HAVING clause applies the
                // positive-sum rule inside K.
                strbQuery.Append(@" WHERE     (1 = 1) AND (Store.ID IN( " + StoreID + ")) " +
                            @"	GROUP BY Good.ID " +
                            @"	HAVING      (SUM(DocType.DocAction) > 0)) AS K ON K.ID = Good.ID ");
                // The filter text starts with its own " WHERE (1=1) ", so it becomes the outer
                // query's WHERE, after the join to K.
                strbQuery.Append(GetWhereCluase());

                strbQuery.Append(@" GROUP BY  GoodCode.GoodCode, Types_Map.Name , Types_BackColor.Name, Types_Size.Name , Types_Length.Name , Types_Width.Name , Types_Collection.Name , Types_Degree.Name ");

                // The chained assignment stores the table in dtReportDataSource for the sub-report
                // handler too. Errors are shown, not rethrown, and the cursor is restored in
                // finally.
                report.DataSources[0].Value = dtReportDataSource = TransactionManager.ExecuteQuery(strbQuery.ToString(), true);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the ReportConditions text from every filter that holds a value. Each part is the
        /// label text and the value in brackets: the first part opens with "(", later ones with " ،
        /// ( ". The label is found anywhere on the form by the name "lbl" plus the control name
        /// minus its first three letters, so cmbColor pairs with lblColor. When no such label
        /// exists, Find(...)[0] throws and the exception is rethrown to SetReportParameter.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string rptCond = "";
                string rptCond_Msg = "شرایط گزارش : \n";
                foreach (Control ctrl in pnlFields.Controls)
                {
                    // Controls whose names start with TypeOfFilter_ are skipped, so they never
                    // appear in the conditions text.
                    if (ctrl.Name.StartsWith("TypeOfFilter_"))
                        continue;
                    // The exact-type checks here mean subclasses of these control types are not
                    // matched.
                    if (ctrl.GetType() == typeof(rdsComboBox))
                    {
                        // A combo counts only when an item is selected (ItemIndex above -1).
                        if ((ctrl as DevExpress.XtraEditors.LookUpEdit).ItemIndex > -1)
                        {
                            rptCond +=
                                (rptCond.Length > 0 ? " ، ( " : "(")
                                + base.Controls.Find("lbl" + (ctrl as DevExpress.XtraEditors.LookUpEdit).Name.Substring(3, (ctrl as DevExpress.XtraEditors.LookUpEdit).Name.Length - 3), true)[0].Text
                                + " "
                                + (ctrl as DevExpress.XtraEditors.LookUpEdit).Text
                                + " ) ";
                        }
                    }
                    else if (ctrl.GetType() == typeof(rdsTextBox))
                    {

                        if (!String.IsNullOrEmpty((ctrl as rdsTextBox).Text))
                        {
                            rptCond +=
                                (rptCond.Length > 0 ? " ، ( " : "(")
                                + base.Controls.Find("lbl" + (ctrl as rdsTextBox).Name.Substring(3, (ctrl as rdsTextBox).Name.Length - 3), true)[0].Text
                                + " "
                                + (ctrl as rdsTextBox).Text
                                + " ) ";
                        }
                    }
                   //شرایط گزارش - سفارش مشتری
                    else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit))
                    {
                        // A checked combo counts when at least one item is checked, and its Text
                        // supplies the shown value.
                        if (((DevExpress.XtraEditors.CheckedComboBoxEdit)ctrl).Properties.Items.GetCheckedValues().Count > 0)
                        {
                            rptCond +=
                                (rptCond.Length > 0 ? " ، ( " : "(")
                                + base.Controls.Find("lbl" + (ctrl as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Substring(3, (ctrl as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Length - 3), true)[0].Text
                                + " "
                                + (ctrl as DevExpress.XtraEditors.CheckedComboBoxEdit).Text
                                + " ) ";
                        }
                    }
                }

                // The code boxes on pnlCode use the same "lbl" naming rule. Both rdsTextBox and
                // plain TextBox are read.
                foreach (Control ctrl in pnlCode.Controls)
                {
                    if (ctrl.GetType() == typeof(rdsTextBox))
                    {

                        if (!String.IsNullOrEmpty((ctrl as rdsTextBox).Text))
                        {
                            rptCond +=
                                (rptCond.Length > 0 ? " ، ( " : "(")
                                + base.Controls.Find("lbl" + (ctrl as rdsTextBox).Name.Substring(3, (ctrl as rdsTextBox).Name.Length - 3), true)[0].Text
                                + " "
                                + (ctrl as rdsTextBox).Text
                                + " ) ";
                        }
                    }
                    // شرایط گزارش - فیلدهای متنی 
                    else if (ctrl.GetType() == typeof(TextBox))
                    {
                        if (!String.IsNullOrEmpty((ctrl as TextBox).Text))
                        {
                            rptCond +=
                                (rptCond.Length > 0 ? " ، ( " : "(")
                                + base.Controls.Find("lbl" + (ctrl as TextBox).Name.Substring(3, (ctrl as TextBox).Name.Length - 3), true)[0].Text
                                + " "
                                + (ctrl as TextBox).Text
                                + " ) ";
                        }
                    }
                }

                // Store and customer order go into the header text, before the other parts. Only
                // when no other condition exists do they open with their own caption ("(انبار: "
                // or "(سفارش مشتری: "); otherwise they open with " ، ( ".
                if (!String.IsNullOrEmpty(cmbStore.Text))
                {
                    rptCond_Msg += (rptCond.Length > 0 ? " ، ( " : "(انبار: ")
                                + cmbStore.Text
                                + " ) ";
                }

                if (!String.IsNullOrEmpty(cmbFromTo.Text))
                {
                    rptCond_Msg += (rptCond.Length > 0 ? " ، ( " : "(سفارش مشتری: ")
                                + cmbFromTo.Text
                                + " ) ";
                }

                // The result is header, then store and order parts, then the other parts. With
                // store A and one combo labelled L set to V, rptCond is "(L V ) ", so the store
                // part is " ، ( A ) " and the text ends " ، ( A ) (L V ) ".
                return rptCond_Msg += (rptCond.Length > 1 ? rptCond.Substring(0, rptCond.Length) : "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a '...' SQL literal: ab'c becomes ab''c.
        /// Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the filter text used by the StoredDetails drill-through and by the BraveLin
        /// query. It starts with (1=1) so every condition can begin with AND. It matches the start
        /// of RefreshReport's clause but has no customer-order condition.
        /// </summary>
        private string GetWhereCluase()
        {
            string qry = " WHERE (1=1) ";

            // PackingClass adds the conditions for the property controls on pnlFields.
            qry += PackingClass.GetPropControlWhereClauseForReport(this.pnlFields , true , false);

            // The dates are compared as the controls' text against Good.ProductDate, so both sides
            // must use the same text format.
            if (FromDate.Value.HasValue)
                qry += " AND Good.ProductDate >= '" + FromDate.Text + "'";
            if (ToDate.Value.HasValue)
                qry += " AND Good.ProductDate <= '" + ToDate.Text + "'";
            // A time bound applies only when its checkbox is on and its date is set. It joins the
            // date as yyyy/MM/dd with the picker's time, for example "yyyy/MM/dd 08:30:00", and
            // compares that with CreateDateTime converted by style 121.
            if (chkEnableFromTime.Checked)
            {
                if (FromDate.Value.HasValue)
                    qry += " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
            }
            if (chkEnableToTime.Checked)
            {
                if (ToDate.Value.HasValue)
                    qry += " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
            }

            // Good code and name match anywhere in the text (LIKE %value%), while the other codes
            // must match exactly. txtGoodCode 12 adds " AND ( GoodCode Like '%12%' )".
            if (this.txtGoodCode.Text != "")
                qry += " AND ( GoodCode Like '%" + SqlText(this.txtGoodCode.Text) + "%' )";
            if (this.txtSecGoodCode.Text != "")
                qry += " AND ( SecGoodCode = '" + SqlText(this.txtSecGoodCode.Text) + "' )";
            if (this.txtIranCode.Text != "")
                qry += " AND ( IranCode = '" + SqlText(this.txtIranCode.Text) + "' )";
            if (this.txtGS1.Text != "")
                qry += " AND ( GS1 = '" + SqlText(this.txtGS1.Text) + "' )";
            // The N prefix keeps Unicode characters in the name search.
            if (this.txtGoodCodeName.Text != "")
                qry += " AND ( GoodCodeName Like N'%" + SqlText(this.txtGoodCodeName.Text) + "%' )";

            return qry;
        }

        /// <summary>
        /// Re-queries the main report for all non-BraveLin companies. It builds the same clause as
        /// GetWhereCluase plus the customer-order filter, fetches with GetStoredInfo, sets the
        /// header parameters and binds the result. Errors are shown, and the cursor is restored in
        /// finally.
        /// </summary>
        private void RefreshReport()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                string qry = " WHERE (1 = 1) ";

                qry += PackingClass.GetPropControlWhereClauseForReport(this.pnlFields, true , false);

                if (FromDate.Value.HasValue)
                    qry += " AND Good.ProductDate >= '" + FromDate.Text + "'";
                if (ToDate.Value.HasValue)
                    qry += " AND Good.ProductDate <= '" + ToDate.Text + "'";
                if (chkEnableFromTime.Checked)
                {
                    if (FromDate.Value.HasValue)
                        qry += " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                }
                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue)
                        qry += " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                }

                if (this.txtGoodCode.Text != "")
                    qry += " AND ( GoodCode Like '%" + SqlText(this.txtGoodCode.Text) + "%' )";
                if (this.txtSecGoodCode.Text != "")
                    qry += " AND ( SecGoodCode = '" + SqlText(this.txtSecGoodCode.Text) + "' )";
                if (this.txtIranCode.Text != "")
                    qry += " AND ( IranCode = '" + SqlText(this.txtIranCode.Text) + "' )";
                if (this.txtGS1.Text != "")
                    qry += " AND ( GS1 = '" + SqlText(this.txtGS1.Text) + "' )";
                if (this.txtGoodCodeName.Text != "")
                    qry += " AND ( GoodCodeName Like N'%" + SqlText(this.txtGoodCodeName.Text) + "%' )";
                // The IDs come from the checked items of cmbFromTo, with "-1" passed as the
                // helper's fallback argument.
                if (cmbFromTo.Properties.Items.GetCheckedValues().Count > 0)
                    qry += " AND ( Good.FromToID IN(" + General.GetStrSelectedItemCheckedComboBoxEdit(cmbFromTo, "-1") + "))";

                DataTable dt = new DataTable();
                dt = objReportManager.GetStoredInfo(General.ProductID, cmbStore.StoreID, true, qry, false, chbNotShowSerialsPermission.Checked, true);
                // The parameters are set after the fetch, so a query error skips them. The new
                // table is bound only after they are set.
                SetReportParameter();
                reportViewer1.LocalReport.DataSources[0].Value = dtReportDataSource = dt;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the checkbox as "True" or "False" under the same registry key that load reads.
            // Load can therefore restore it, and the filter controls are built with that
            // dependency setting.
            RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }

        /// <summary>
        /// Rebuilds the property filters from scratch, so values entered before are lost.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            pnlFields.Controls.Clear();
            new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields,
                checkBoxDependency.Checked, null, null, true);
            // The horizontal scroll settings are changed while AutoScroll is off, then AutoScroll
            // is turned back on, so the panel keeps only vertical scrolling.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }

        /// <summary>
        /// This handler and chkIsProduction_CheckedChanged keep at least one of the two boxes
        /// checked. With both checked, unchecking Weste does nothing more; unchecking Production
        /// after that checks Weste again.
        /// </summary>
        private void chkIsWeste_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkIsWeste.Checked && !chkIsProduction.Checked)
                    chkIsProduction.Checked = true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void chkIsProduction_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkIsProduction.Checked && !chkIsWeste.Checked)
                    chkIsWeste.Checked = true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        // رفرش کردن زیر گزارش - در صورت دستکاری در گزارش اصلی - نه رفرش کلی گزارش
        private void reportViewer1_Drillthrough_1(object sender, DrillthroughEventArgs e)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                LocalReport rptSubReport = (LocalReport)e.Report;

                // Binds the last fetched main table under the name objReportDataSource, so the
                // sub-report shows the same rows without a new query.
                rptSubReport.DataSources.Clear();
                rptSubReport.DataSources.Add(new ReportDataSource("objReportDataSource", dtReportDataSource));

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Filter controls are built the first time navigationPFields is opened. If building
        /// throws, IsFirst stays true and the next visit tries again.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            if (((Control)e.Page).Name == "navigationPFields" && IsFirst)
            {
                CreateFilterControls();
                IsFirst = false;
            }
        }

        /// <summary>
        /// Each time picker is enabled only while its checkbox is on. The queries read a time only
        /// under the same checkbox.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FromTime.Enabled = chkEnableFromTime.Checked;
                ToTime.Enabled = chkEnableToTime.Checked;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion
    }
}
