/*
 * Shows a kardex (stock card) report for the current product in a local RDLC viewer, filtered by
 * dates, optional times, warehouses, a serial and product-property controls built at run time. The
 * flow starts in Load. It restores the dependency setting, points the viewer at the company's
 * report file, sets default dates and stores, and runs the first query through the private
 * RefreshReport when the product has property rows. RefreshReport builds a SQL where clause from
 * the controls and fetches a table into dtReportDataSource. SetReportParameter then writes the
 * date and condition summary, and the table is bound to the viewer's single data source.
 * Drillthrough handlers reuse that same table and fetch extra per-serial tables for the
 * SerialCardex target.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Reporting.WinForms;
using Rds.UI;
using SharedLibrary;

using SelraRio.BusinessLogic;
using Utility.Classes;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// Kardex report form. The right-hand pane holds the warehouse filters and the product-property
    /// filters built at run time. The viewer shows the main report and answers drillthrough into a
    /// serial's history.
    /// </summary>
    public class CardexReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Holds the latest query result. Drillthrough subreports reuse it, so it must be refreshed
        /// before a drillthrough shows current data.
        /// </summary>
        DataTable dtReportDataSource = new DataTable();
        /// <summary>
        /// Supplies the product's property rows that Load scans.
        /// </summary>
        GoodPropertyManager objProperty = new GoodPropertyManager();
        /// <summary>
        /// Created in the constructor for General.ProductID and shared by the main query and the
        /// drillthrough lookups.
        /// </summary>
        ReportManager objReportManager ;
        public CardexReport()
        {
            InitializeComponent();
            // Built after InitializeComponent, so the manager exists before any Load or
            // drillthrough handler can use it.
            objReportManager = new ReportManager(General.ProductID);

        }
        /// <summary>
        /// Property filter controls are built only on the first visit to the properties page. After
        /// that, only the refresh-filters button rebuilds them.
        /// </summary>
        bool IsFirst = true;
        private void CardexReport_Load(object sender, EventArgs e)
        {
            try
            {


                // Uses the application-wide background image, so every form that does this looks
                // the same.
                BackgroundImage = General.BackgroundImage;
                //---------  CHECK RECENT REPOERT DATA 
                string lastParameter = null;
                // Restores the dependency checkbox saved by checkBoxDependency_CheckedChanged.
                // Convert.ToBoolean expects "True" or "False" as written by bool.ToString.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }
                //--------  READ REPORT RDLC FILES AND SET TO THE REPORT VIEWER 

                reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\Cardex.rdlc";
                // Replaces the designer's data source with one named "objReportDataSource" and no
                // value yet. RefreshReport fills it through DataSources[0], so it must stay the
                // only source and stay at index 0.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objReportDataSource"));
                
                // The date selectors first get today's date as text from General.SolarDateNow.
                // ToDate copies FromDate so both start on the same day.
                FromDate.Text = General.SolarDateNow();
                ToDate.Text = FromDate.Text;
                // Only TimeOfDay is read from these pickers, so the date part is irrelevant. The
                // defaults cover the whole day, 00:00:00 through 23:59:59.
                FromTime.Value =new DateTime(1990, 1, 1, 0, 0, 0);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);
                // Value is set after Text so the selectors end up holding today as a nullable
                // value. RefreshReport tests that value with HasValue.
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;

                // Must run before the first RefreshReport, which reads cmbStore.StoreID into the
                // IN list.
                FillcmbStore();

                //--------  READ AND FILL REPORT PARAMETERS AND MAKE FIRST SET OF PARAMETERS 
                ReportParameter[] parameters = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                // Each entry pairs a property's NameEng with the value in the row's first column.
                // FindParamsByName is the lookup for lists of this shape.
                List<GoodInfo> Parameters = new List<GoodInfo>();
                DataTable dtProperties = new DataTable();
                // The false argument is passed straight to the property manager, and the returned
                // table is checked only for its row count and the SelectionMode, NameEng and first
                // columns.
                dtProperties = objProperty.GetPropByProductID(General.ProductID, false);
                if (dtProperties.Rows.Count > 0)
                {
                    for (int i = 0; i < dtProperties.Rows.Count; i++)
                    {
                        // Only properties whose selection mode is dialog or search edit are
                        // collected. All other modes are skipped.
                        if (dtProperties.Rows[i]["SelectionMode"].ToString() != ((int)DataTableColumnSelectValueType.DataTableSelectDialog).ToString() && dtProperties.Rows[i]["SelectionMode"].ToString() != ((int)DataTableColumnSelectValueType.DataTableSelectSearchEdit).ToString())
                            continue;
                        // After the loop this holds the NameEng of the last qualifying row, or
                        // stays null when none qualified.
                        lastParameter = dtProperties.Rows[i]["NameEng"].ToString();
                        GoodInfo GoodAttribute = new GoodInfo
                        {
                            PropertyName = dtProperties.Rows[i]["NameEng"].ToString(),
                            PropertyValue =  dtProperties.Rows[i][0].ToString() 
                        };
                        Parameters.Add(GoodAttribute);
                        
                    }
                    // The first query runs on load only when the product has at least one property
                    // row. Otherwise the viewer opens without data.
                    SetReportParameter( );
                    // Calls the form's own RefreshReport, not the viewer's, so the where clause is
                    // built and the data fetched.
                    this.RefreshReport();
                }

                // Attached after the initial load, so drillthrough only works once the form has
                // finished loading.
                reportViewer1.Drillthrough += reportViewer1_Drillthrough;
                // Renders the viewer in both branches. When no query ran, the single data source
                // has no value yet.
                reportViewer1.RefreshReport();

            }
            catch (Exception ex)
            {
                // Appends the message two levels down, which is where data-layer errors tend to
                // surface. The ?. chain yields an empty tail when either level is missing.
                rdsMessageBox.Show(ex.Message  + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Replaces the store control's list with the stores the current user may access. The other
        /// arguments go to StoreManager unchanged.
        /// </summary>
        private void FillcmbStore()
        {
            List<Model.Table.Store.StoreRow> StoreList = new List<Model.Table.Store.StoreRow>();
            StoreManager objStoreManager = new StoreManager();
            StoreList = objStoreManager.GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);

            cmbStore.StoreList = StoreList;
           
        }
        /// <summary>
        /// Runs when the user follows a drillthrough link. e.Report is the target report, which is
        /// filled here before the viewer renders it.
        /// </summary>
        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                // The finally block always restores the cursor, including after a failure.
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // Both names refer to the same LocalReport. The SerialCardex branch clears what
                // was added just above.
                LocalReport subreport = (LocalReport)e.Report, report = (LocalReport)e.Report;
                // Removes any sources the target already carries so the names added next are the
                // only ones.
                subreport.DataSources.Clear();
                // Every drillthrough target first gets the current main-report table under the
                // main source name.
                subreport.DataSources.Add(new ReportDataSource("objReportDataSource", this.dtReportDataSource));
                // Only the SerialCardex target gets its own sources. The serial comes from the
                // first value of its "Serial" parameter.
                if (e.ReportPath == "SerialCardex")
                {
                    // The three names must match the dataset names in the SerialCardex definition,
                    // or the viewer cannot bind them.
                    ReportDataSource goodDataSource = new ReportDataSource("objGoodReportDataSource");
                    ReportDataSource warehouseDataSource = new ReportDataSource("objWarehouseReportDataSource");
                    ReportDataSource qcDataSource = new ReportDataSource("objQCDataSource");
                    
                    report.DataSources.Clear();
                    report.DataSources.Add(goodDataSource);
                    report.DataSources.Add(warehouseDataSource);
                    report.DataSources.Add(qcDataSource);

                    // Lets SerialCardex show images from paths outside the report.
                    report.EnableExternalImages = true;
                    // Quotes are doubled before the serial is placed inside a quoted SQL literal.
                    string whereClause = " WHERE SERIAL = '" + EscapeSqlValue(report.GetParameters()["Serial"].Values[0]) + "'";
                    // Product details for the one serial. The two true flags are passed to the
                    // manager as they stand.
                    report.DataSources["objGoodReportDataSource"].Value = this.objReportManager.GetProductInfo(whereClause, true, true); 
                
                    // The warehouse movements for the serial get the raw serial value plus an
                    // empty third argument, with no quoting done here.
                    report.DataSources["objWarehouseReportDataSource"].Value = this.objReportManager.GetSerialCardexInfo(General.ProductID,
                   report.GetParameters()["Serial"].Values[0], "");
                 
                    // QC rows use a clause on Good.Serial, again with the serial escaped.
                    report.DataSources["objQCDataSource"].Value = this.objReportManager.GetQCInfo(" WHERE (Good.Serial = '" + EscapeSqlValue(report.GetParameters()["Serial"].Values[0]) + "' ) ");
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box so the user does not see the wait
                // cursor while the message is open. The finally block resets it again afterwards.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message,"");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal. For example, ab'c becomes
        /// ab''c. A null input returns null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the human-readable filter summary shown in the report header. A control's label
        /// is found by swapping the first three characters of its name for "lbl", so cmbColor maps
        /// to lblColor. DateTimeSelector instead prefixes the whole name, so FromDate maps to
        /// lblFromDate. Find(...)[0] throws when no such label exists.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                // The filter pieces are collected apart from the heading, so the heading stays
                // even when no filter is set.
                String condition = "";
                String result = "شرایط گزارش : \n";
                // Walks the property filter controls in their panel order, so the summary lists
                // them in that order.
                foreach (Control ctrl in pnlFields.Controls)
                {
                    // Filter-type selector controls are not part of the summary.
                    if (ctrl.Name.StartsWith("TypeOfFilter_"))
                        continue;
                    // GetType() == typeof(...) matches only the exact type. A subclass falls
                    // through every branch. ItemIndex > -1 means an item is selected. If lblColor
                    // reads "Color:" and Red is selected, the first piece is "(Color: Red ) " and
                    // any later piece starts with " ، ( ".
                    if (ctrl.GetType() == typeof(rdsComboBox) && (((ctrl as LookUpEdit).ItemIndex > -1)))
                    {
                        condition += (condition.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as LookUpEdit).Name.Substring(3, (ctrl as LookUpEdit).Name.Length - 3), true)[0].Text + " " + (ctrl as LookUpEdit).Text + " ) ";
                    }
                    else if (ctrl.GetType() == typeof(rdsTextBox) && (!String.IsNullOrEmpty((ctrl as rdsTextBox).Text)))
                    {
                        condition += (condition.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as rdsTextBox).Name.Substring(3, (ctrl as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctrl as rdsTextBox).Text + " ) ";
                    }
                    else if (ctrl.GetType() == typeof(CheckedComboBoxEdit) && ((ctrl as CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues()).Count > 0)
                    {
                        condition += (condition.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as CheckedComboBoxEdit).Name.Substring(3, (ctrl as CheckedComboBoxEdit).Name.Length - 3), true)[0].Text + " " + (ctrl as CheckedComboBoxEdit).Text + " ) ";
                    }
                }
                //Defult Filters
                foreach (Control ctrl in grpFilter.Controls)
                {

                    if (ctrl.GetType() == typeof(rdsComboBox) && (((ctrl as LookUpEdit).ItemIndex > -1)))
                    {
                        condition += (condition.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as LookUpEdit).Name.Substring(3, (ctrl as LookUpEdit).Name.Length - 3), true)[0].Text + " " + (ctrl as LookUpEdit).Text + " )";
                    }
                    else if (ctrl.GetType() == typeof(rdsTextBox) && (!String.IsNullOrEmpty((ctrl as rdsTextBox).Text)))
                    {
                        condition += (condition.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as rdsTextBox).Name.Substring(3, (ctrl as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctrl as rdsTextBox).Text + " ) ";
                    }
                    else if (ctrl.GetType() == typeof(DateTimeSelector) && (!String.IsNullOrEmpty((ctrl as DateTimeSelector).Text)))
                    {
                        // The date selectors always have text after Load, so both dates always
                        // appear, even when chkEnableFromTime and chkEnableToTime are off.
                        condition += (condition.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as DateTimeSelector).Name, true)[0].Text + " " + (ctrl as DateTimeSelector).Text + " ) ";
                    }
                }
                // Because of the Length > 1 check, an empty condition leaves only the heading
                // line.
                result += condition.Length > 1 ? condition.Substring(0, condition.Length) : "";
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The array is sized to the report's own parameter count. It assumes ReportDate goes first
        /// and ReportConditions, when present, goes second.
        /// </summary>
        private void SetReportParameter( )
        {
            //---------  SET WHERE CLAUSE IN THE REPORT PARAMETERS 
            ReportParameter[] parameters = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
            // ReportDate is today's date at refresh time, not either filter date.
            parameters[0] = new ReportParameter("ReportDate", General.SolarDateNow() );
            if (reportViewer1.LocalReport.GetParameters()["ReportConditions"] != null)
                parameters[1] = new ReportParameter("ReportConditions", GetConditions());
            // All values are set in one call.
            reportViewer1.LocalReport.SetParameters(parameters);

        }
        /// <summary>
        /// Returns the value of the first entry whose name matches, or an empty string when none
        /// does.
        /// </summary>
        private string FindParamsByName(List<GoodInfo> Params, string PropName)
        {
            // Names are compared with ==, so the match is ordinal and case-sensitive.
            for (int i = 0; i < Params.Count; i++)
                if (Params[i].PropertyName == PropName)
                    return Params[i].PropertyValue;
            return "";

        }
        /// <summary>
        /// The viewer's own refresh button reruns the full query so the current filters apply.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Sets the parameters before the query, and RefreshReport sets them again after the
            // fetch.
            SetReportParameter( );
            this.RefreshReport();

        }
        private void RefreshReport()
        {
            // Declared before the try so a partial clause exists as the exception is caught.
            string whereClause="";
            try
            {
                // The finally block restores the cursor on every path.
                Cursor.Current = AdvancedCursors.WaitCursor01;
                //----------------  START MAKING WHERE CLAUSE 

             
                string SerialCondition = txtSerial.Text;

                // The panel supplies the base clause. Each piece appended after it starts with
                // AND, so the order of these appends does not matter.
                whereClause = whereClause + PackingClass.GetPropControlWhereClauseForReport(this.pnlFields  , true , false );
                // The time checkboxes gate only these SQL bounds. The date strings sent to
                // GetCardexReport as separate arguments are passed whether or not the boxes are
                // checked. When a selector has no value, the fixed strings 1300/01/01 or
                // 1500/01/01 are sent instead. TimeOfDay prints as hh:mm:ss, so a time of 08:30
                // adds "08:30:00" after the date.
                if (chkEnableFromTime.Checked)
                {
                    // Produces a literal in the form "yyyy/MM/dd hh:mm:ss". The CONVERT with style
                    // 121 makes the comparison run on the datetime value.
                    if (FromDate.Value.HasValue || FromDate.Value.HasValue)
                        whereClause += " AND (Convert(DateTime , CreateDateTime , 121) >= '" + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                }
                // Same shape as the lower bound, using the <= comparison with ToDate and ToTime.
                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue || ToDate.Value.HasValue)
                        whereClause += " AND (Convert(DateTime , CreateDateTime , 121) <= '" + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                }
                // StoreID is placed directly inside IN(...) as the control's comma-separated list.
                whereClause = whereClause + "AND WarehouseInOut.StoreID IN( " + cmbStore.StoreID + ")" ;
                
                 // An empty or blank serial adds no serial condition.
                 if (SerialCondition.Trim() != "")
                    whereClause = whereClause + "AND Serial='" + EscapeSqlValue(SerialCondition) + "' ";
              
                //----------------  GET THE DATA
                dtReportDataSource = objReportManager.GetCardexReport(
                    "", 
                    whereClause,
                    !FromDate.Value.HasValue ? "1300/01/01" : FromDate.Text,
                    !ToDate.Value.HasValue ? "1500/01/01" : ToDate.Text);

                // Parameters are set after the fetch so the condition summary matches the filters
                // just used.
                this.SetReportParameter();

                //---------  BIND THE READ DATA TO THE REPORT VIEWER AND SHOW THE REPORT 
                reportViewer1.LocalReport.DataSources[0].Value = dtReportDataSource;
                // The table is bound to the only source, DataSources[0], then the viewer renders.
                // Drillthrough reads the same table later.
                reportViewer1.RefreshReport();


            }
            catch (Exception ex)
            {
                // On failure, dtReportDataSource keeps its previous value unless the fetch itself
                // already replaced it.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Unlike the page-change handler, this does not widen navigationAllPage or touch IsFirst,
        /// so new controls that need more room are left for the panel to scroll.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            // Rebuilds the property filters from scratch, which picks up a changed dependency
            // setting.
            pnlFields.Controls.Clear();

            PackingClass pc = new PackingClass(this, General.ProductID);
            // The returned width is not applied to any layout here.
            int width = pc.CreateControlsForReport(pnlFields, checkBoxDependency.Checked);
            // AutoScroll is switched off before the horizontal scrollbar is disabled, then
            // switched back on. This leaves vertical scrolling only.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
         }
        /// <summary>
        /// Fires on every change, including the programmatic one in Load, so restoring the saved
        /// value writes it back once.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Saved right away, so the choice survives the next time the form is opened.
            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport" , checkBoxDependency.Checked.ToString(), true);
        }
        /// <summary>
        /// One handler serves both time checkboxes and syncs both pickers each time. The designer
        /// starts the pickers disabled to match unchecked boxes.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            FromTime.Enabled = chkEnableFromTime.Checked;
            ToTime.Enabled = chkEnableToTime.Checked;
        }

        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // e.Page is cast to Control to read its designer name. IsFirst limits the build to the
            // first visit.
            if (((Control)e.Page).Name == "navigationPFields" && IsFirst)
            {

                PackingClass pc = new PackingClass(this, General.ProductID);
                // Builds the controls into pnlFields using the dependency checkbox state saved
                // earlier, and returns a content width in pixels.
                int width = pc.CreateControlsForReport(pnlFields, checkBoxDependency.Checked);
                // Adds 15 to make room for the vertical scrollbar when it is showing.
                if (pnlFields.VerticalScroll.Visible)
                    width += 15;
                // The pane only ever widens. For example, with width 300 the target is 350, which
                // beats the default 326. With width 200 the target is 250, so 326 is kept.
                navigationAllPage.Width = width + 50 > navigationAllPage.Width ? width + 50 : navigationAllPage.Width;
                // Cleared only after the build succeeds. If CreateControlsForReport throws, the
                // next visit to the page tries again.
                IsFirst = false;
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose goes straight to
        /// the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Hosts the fixed filters. GetConditions walks its direct children.
        /// </summary>
        private System.Windows.Forms.rdsGroupControl grpFilter;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label lblToDate;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.CheckBox chkEnableToTime;
        private System.Windows.Forms.CheckBox chkEnableFromTime;
        private System.Windows.Forms.DateTimePicker ToTime;
        private System.Windows.Forms.DateTimePicker FromTime;
        /// <summary>
        /// Caption for the store selector. Its name does not fit the lbl-prefix scheme
        /// GetConditions uses.
        /// </summary>
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSerial;
        /// <summary>
        /// Caption for txtSerial. It is outside the lbl-prefix scheme too.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The right-hand pane that only widens in navigationAllPage_SelectedPageChanged. Its
        /// RegularSize starts at 326 by 605.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPAnbar;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        /// <summary>
        /// Receives the run-time property controls. PackingClass reads them back into the where
        /// clause, and GetConditions reads them into the summary.
        /// </summary>
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its StoreID supplies the warehouse IN list. FillcmbStore replaces the designer's
        /// StoreList.
        /// </summary>
        private Reports.Class.StoreControl cmbStore;

        /// <summary>
        /// Disposes the designer's components container only during explicit disposal, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the viewer and the navigation pane, which holds the warehouse page with
        /// grpFilter and the property page with pnlTop and pnlFields. It also wires the event
        /// handlers. The data source added to the viewer here is cleared in Load and replaced by
        /// objReportDataSource. The store list is loaded from form resources until FillcmbStore
        /// replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardexReport));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkEnableToTime = new System.Windows.Forms.CheckBox();
            this.chkEnableFromTime = new System.Windows.Forms.CheckBox();
            this.ToTime = new System.Windows.Forms.DateTimePicker();
            this.FromTime = new System.Windows.Forms.DateTimePicker();
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.lblToDate = new System.Windows.Forms.Label();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPAnbar = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cmbStore = new Reports.Class.StoreControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPAnbar.SuspendLayout();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "IA_DataSet_SP_CardexReport";
            reportDataSource1.Value = null;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(678, 605);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(28, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 30;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = true;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(187, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 29;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.cmbStore);
            this.grpFilter.Controls.Add(this.label2);
            this.grpFilter.Controls.Add(this.txtSerial);
            this.grpFilter.Controls.Add(this.label1);
            this.grpFilter.Controls.Add(this.label8);
            this.grpFilter.Controls.Add(this.chkEnableToTime);
            this.grpFilter.Controls.Add(this.chkEnableFromTime);
            this.grpFilter.Controls.Add(this.ToTime);
            this.grpFilter.Controls.Add(this.FromTime);
            this.grpFilter.Controls.Add(this.ToDate);
            this.grpFilter.Controls.Add(this.lblToDate);
            this.grpFilter.Controls.Add(this.FromDate);
            this.grpFilter.Controls.Add(this.lblFromDate);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(298, 131);
            this.grpFilter.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(274, 80);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "*";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(35, 98);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(202, 21);
            this.txtSerial.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(243, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "سریال :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(243, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "انبار :";
            // 
            // chkEnableToTime
            // 
            this.chkEnableToTime.AutoSize = true;
            this.chkEnableToTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableToTime.Location = new System.Drawing.Point(17, 50);
            this.chkEnableToTime.Name = "chkEnableToTime";
            this.chkEnableToTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableToTime.TabIndex = 5;
            this.chkEnableToTime.UseVisualStyleBackColor = true;
            this.chkEnableToTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // chkEnableFromTime
            // 
            this.chkEnableFromTime.AutoSize = true;
            this.chkEnableFromTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableFromTime.Location = new System.Drawing.Point(17, 27);
            this.chkEnableFromTime.Name = "chkEnableFromTime";
            this.chkEnableFromTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableFromTime.TabIndex = 2;
            this.chkEnableFromTime.UseVisualStyleBackColor = true;
            this.chkEnableFromTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
            // 
            // ToTime
            // 
            this.ToTime.Enabled = false;
            this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ToTime.Location = new System.Drawing.Point(35, 48);
            this.ToTime.Name = "ToTime";
            this.ToTime.ShowUpDown = true;
            this.ToTime.Size = new System.Drawing.Size(87, 21);
            this.ToTime.TabIndex = 4;
            // 
            // FromTime
            // 
            this.FromTime.Enabled = false;
            this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.FromTime.Location = new System.Drawing.Point(35, 24);
            this.FromTime.Name = "FromTime";
            this.FromTime.ShowUpDown = true;
            this.FromTime.Size = new System.Drawing.Size(87, 21);
            this.FromTime.TabIndex = 1;
            // 
            // ToDate
            // 
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(128, 48);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDate.Size = new System.Drawing.Size(110, 20);
            this.ToDate.TabIndex = 3;
            this.ToDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(243, 48);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(50, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "تا تاریخ :";
            // 
            // FromDate
            // 
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(128, 24);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Size = new System.Drawing.Size(110, 20);
            this.FromDate.TabIndex = 0;
            this.FromDate.UsePersianFormat = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDate.Location = new System.Drawing.Point(243, 27);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(51, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "از تاریخ :";
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPAnbar);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(678, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPAnbar,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPAnbar;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 0;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPAnbar
            // 
            this.navigationPAnbar.AutoScroll = true;
            this.navigationPAnbar.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPAnbar.Caption = "انبار";
            this.navigationPAnbar.Controls.Add(this.grpFilter);
            this.navigationPAnbar.Name = "navigationPAnbar";
            this.navigationPAnbar.Size = new System.Drawing.Size(298, 564);
            // 
            // navigationPFields
            // 
            this.navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Caption = "ویژگی های محصول";
            this.navigationPFields.Controls.Add(this.pnlFields);
            this.navigationPFields.Controls.Add(this.pnlTop);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.PageText = "";
            this.navigationPFields.Size = new System.Drawing.Size(299, 561);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(0, 29);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(296, 529);
            this.pnlFields.TabIndex = 24;
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(296, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // cmbStore
            // 
            this.cmbStore.ActiveMultiSelect = true;
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(35, 73);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbStore.Size = new System.Drawing.Size(203, 20);
            this.cmbStore.StoreList = ((System.Collections.Generic.List<Model.Table.Store.StoreRow>)(resources.GetObject("cmbStore.StoreList")));
            this.cmbStore.TabIndex = 6;
            this.cmbStore.UseDefaultValue = true;
            // 
            // CardexReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "CardexReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش کاردکس";
            this.Load += new System.EventHandler(this.CardexReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPAnbar.ResumeLayout(false);
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }
}
}
