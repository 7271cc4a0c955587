/*
 * A stock report form that lets the user pick stores, item and batch filters, then loads a report
 * template, injects a SQL WHERE fragment into its query, and renders it in the embedded viewer.
 * The Load handler fills the store, group and company lists and restores the dependency checkbox
 * from the registry. Picking a stuff group rebuilds the dynamic filter controls in pnlFields
 * through objStuffClass. The refresh toolbar button calls RefreshReport, which uses GetWhereCluase
 * for the query and GetConditions for the condition text shown in the report.
 */
using Model;
using Model.Table;
using Reports.Class.Stuff;
using SharedLibrary;
using Utility.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Utility;

namespace SelraRio.ReportViewer.Stuff
{
    public class StoredReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variable

        /// <summary>
        /// Persian date string set once in the Load handler, so the report date stays the time the
        /// form opened, not the time of each refresh.
        /// </summary>
        string TodeyDate = "";

        /// <summary>
        /// Builds and reads the dynamic filter controls; it is created with this form as its
        /// argument, after InitializeComponent has created the panels it works on.
        /// </summary>
        private Reports.Class.Stuff.StuffClass objStuffClass;

        private System.ComponentModel.IContainer components = null;
        private Stimulsoft.Report.StiReport stiReport1;
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPAnbar;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private Reports.Class.StoreControl cmbStore;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.Label lblGoodCodeName;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.rdsTextBox txtOrderPoint;
        private System.Windows.Forms.rdsMultilineTextBox txtGCComment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.rdsComboBox cmbStuffGroup;
        private System.Windows.Forms.Label lblStuffGroup;
        private System.Windows.Forms.Panel pnlBatch;
        private System.Windows.Forms.rdsComboBox cmbStuffBatchCompany;
        private System.Windows.Forms.Label lblStuffBatchCompany;
        private System.Windows.Forms.Label lblStuffBatchName;
        private System.Windows.Forms.rdsTextBox txtStuffBatchName;
        private System.Windows.Forms.Label lblStuffBatchProductionDate;
        private System.Windows.Forms.rdsTextBox txtStuffBatchProductionDate;
        private System.Windows.Forms.Label lblStuffBatchExpireDate;
        private System.Windows.Forms.Label lblStuffBatchComment;
        private System.Windows.Forms.rdsMultilineTextBox txtStuffBatchComment;
        private Reports.Class.StuffGoodCodeControl stuffGoodCodeControl1;
        private Reports.Class.DateTimeSelector_Op dtpExpireDate;

        #endregion

        #region Constructor

        public StoredReport()
        {
            InitializeComponent();

            objStuffClass = new Reports.Class.Stuff.StuffClass(this);
        }

        #endregion

        #region Event
        void StoredReport_Load(object sender, EventArgs e)
        {
            try
            {
                #region Ui

                #region Add Button

                // Adds a refresh button to the viewer's own toolbar so the report can be re-run
                // without leaving the viewer.
                var ChangeToPdf = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                ChangeToPdf.Text = "به روز رسانی";
                ChangeToPdf.Image = Reports.Properties.Resources.refresh16;
                ChangeToPdf.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                ChangeToPdf.Tooltip = "به روز رسانی گزارش";
                ChangeToPdf.Click += new System.EventHandler(this.btnRefresh_Report_Click);
                ChangeToPdf.Visible = true;
                this.stiViewerControl1.ToolBar.Items.Add(ChangeToPdf);

                #endregion

                #endregion

                #region Add StoreList
                List<Model.Table.Store.StoreRow> storeList = new List<Model.Table.Store.StoreRow>();
                storeList = new SelraRio.BusinessLogic.StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                // Only informs the user; loading goes on with an empty store list.
                if (storeList.Count == 0)
                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);


                // The registry holds the checkbox state as the text written by
                // checkBoxDependency_CheckedChanged, so Convert.ToBoolean reads it back; setting
                // Checked here fires that handler and writes the same value again.
                if (!Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForStuffReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForStuffReport"));
                }

                cmbStore.StoreList = storeList;
                #endregion

                #region تاریخ فعلی
                TodeyDate = DateTime.Now.ToPersianDate();
                #endregion

                #region Fill group Stuff
                Reports.Class.Stuff.StuffClass.FillcmbStuffGroup(this.cmbStuffGroup);
                Reports.Class.Stuff.StuffClass.FillcmbStuffCompany(cmbStuffBatchCompany);

                // Clears the selection so GetWhereCluase adds no company condition until the user
                // picks one.
                cmbStuffBatchCompany.ItemIndex = -1;
                #endregion


            }
            catch (Exception ex)
            {
                // Appends the message two levels down; the null-conditionals leave the suffix
                // empty when that nesting does not exist.
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// ایجاد فیلدها بر اساس رکورد منتخب در قسمت گروه بندی
        /// </summary>
        private void CreateFilterControls()
        {
            try
            {
                // Old controls are removed first, so clearing the group leaves the panel empty.
                this.pnlFields.Controls.Clear();

                if (cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
                    return;
                // The returned width is the space the generated filter controls need.
                int fileterpanelWidth = objStuffClass.CreateControlsForReport(this.pnlFields, cmbStuffGroup.EditValue.ToInt32(), checkBoxDependency.Checked);

                if (pnlFields.VerticalScroll.Visible)
                {
                    fileterpanelWidth += 15;
                }

                // The pane only grows: with a returned width of 280 and a visible scrollbar the
                // total is 295 + 50 = 345, wider than 326, so the pane becomes 345; a width of 250
                // gives 300, so it stays at 326.
                this.navigationAllPage.Width = fileterpanelWidth + 50 > this.navigationAllPage.Width ? fileterpanelWidth + 50 : this.navigationAllPage.Width;
            }
            catch (Exception ex)
            {
                // Passes the error to cmbStuffGroup_EditValueChanged, which shows it in a message
                // box.
                throw ex;
            }
        }

        private string GetConditions()
        {
            try
            {
                // Collects the store name and the text of each filter panel, in the order code,
                // dynamic fields, batch.
                string condition = "";

                string conditions = "شرایط گزارش : \n";
                if (!string.IsNullOrEmpty(cmbStore.Text))
                {
                    condition = condition + "(انبار: " + cmbStore.Text + " ) ";
                }
                // The second argument is true once any text has been collected, so each panel
                // knows whether earlier conditions came before it.
                condition += objStuffClass.GetConditionsForReport(pnlCode, (condition.Length > 0));
                condition += objStuffClass.GetConditionsForReport(pnlFields, (condition.Length > 0));
                condition += objStuffClass.GetConditionsForReport(pnlBatch, (condition.Length > 0));
                // Substring(0, Length) returns the whole string; a condition of one character or
                // less adds nothing after the heading.
                conditions += condition.Length > 1 ? condition.Substring(0, condition.Length) : "";
                return conditions;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a SQL string literal, e.g. a'b becomes
        /// a''b; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Create Select String to Report From
        /// </summary>
        /// <returns></returns>
        private string GetWhereCluase()
        {


            try
            {
                // Starts with an always-true term so every filter can be added with a leading AND.
                string query = " (1 = 1) ";

                #region Create String
                query += objStuffClass.GetWhereClauseOfDynamicFields(pnlFields);
                if (stuffGoodCodeControl1.GoodCodeID.IsNullOrEmpty() == false)
                {
                    // GoodCodeID is inserted as it is into an IN list, so it must already be a
                    // comma-separated list of IDs.
                    query = query + " AND ( GoodCode.ID IN(" + stuffGoodCodeControl1.GoodCodeID + "))";
                }
                if (stuffGoodCodeControl1.GoodCode != "")
                {
                    query = query + " AND ( GoodCode Like '%" + EscapeSql(stuffGoodCodeControl1.GoodCode) + "%' )";
                }
                if (txtGoodCodeName.Text != "")
                {
                    query = query + " AND ( GoodCodeName Like N'%" + EscapeSql(txtGoodCodeName.Text) + "%' )";
                }
                if (txtGCComment.Text != "")
                {
                    query = query + " AND ( GoodCode.Comment Like N'%" + EscapeSql(txtGCComment.Text) + "%' )";
                }
                decimal orderPoint;
                // Text that does not parse is skipped without an error; invariant formatting
                // writes a dot as the decimal separator whatever the UI culture is.
                if (txtOrderPoint.Text != "" && decimal.TryParse(txtOrderPoint.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out orderPoint))
                {
                    query = query + " AND ( GoodCode.OrderPoint = " + orderPoint.ToString(System.Globalization.CultureInfo.InvariantCulture) + " )";
                }
                if (cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty() == false)
                {
                    query = query + " AND ( GoodCode.StuffGroupID = " + cmbStuffGroup.EditValue?.ToString() + " )";
                }
                if (txtStuffBatchName.Text != "")
                {
                    query = query + " AND ( StuffBatch.StuffBatchName Like N'%" + EscapeSql(txtStuffBatchName.Text) + "%' )";
                }
                if (txtStuffBatchProductionDate.Text != "")
                {
                    query = query + " AND ( StuffBatch.ProductionDate Like N'%" + EscapeSql(txtStuffBatchProductionDate.Text) + "%' )";
                }
                if (!dtpExpireDate.Value.IsNullOrEmpty())
                {
                    // The picker value follows the column name directly, so it has to carry its
                    // own comparison operator and operand.
                    query = query + " AND ( StuffBatch.[ExpireDate] " + dtpExpireDate.Value + ")";
                }
                if (txtStuffBatchComment.Text != "")
                {
                    query = query + " AND ( StuffBatch.Comment Like N'%" + EscapeSql(txtStuffBatchComment.Text) + "%' )";
                }
                if (cmbStuffBatchCompany.EditValue.IsNullOrDBNullOrEmpty() == false)
                {
                    query = query + " AND ( StuffBatch.CompanyID = " + cmbStuffBatchCompany.EditValue?.ToString() + " )";
                }
                #endregion
                // The trailing comment opener matches the closing marker RefreshReport appends, so
                // any query text after the placeholder is commented out.
                return query + "  /*";

            }
            catch (Exception ex)
            {

                rdsMessageBox.Show(ex.Message);
                // On failure the term matches no rows but still opens the comment, so the closing
                // marker still pairs.
                return " (1 = -1)   /*";
            }
        }

        private void RefreshReport()
        {

            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // The template path is relative to the working directory and chosen per company
                // name.
                if (File.Exists(@".\ReportItems\" + General.CompanyName + @"\Stuff\Stored.mrt") == false)
                    throw new Exception("فایل گزارش موجود نیست");

                stiReport1.Load(@".\ReportItems\" + General.CompanyName + @"\Stuff\Stored.mrt");
                stiReport1.Dictionary.Databases.Clear();
                // Replaces any connection stored in the template with the application's connection
                // string; the first data source's SQL then has its store placeholder replaced by
                // the selected store IDs and its filter placeholder by the WHERE fragment, then
                // gets the closing comment marker.
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand.Replace("$StoreIDFilter$", this.cmbStore.StoreID).Replace("--$Filter$", GetWhereCluase()) + "  */";

                // After the SQL changes the dictionary is synchronized and disconnected, then the
                // report is compiled.
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();

                // The two variables are set after Compile and before Render, so the rendered pages
                // show the current conditions and date.
                PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);
                stiReport1.Render();
                stiViewerControl1.Refresh();

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                // Restores the cursor whether rendering worked or failed.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Event


        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the state as "True" or "False", which the Load handler reads back.
            Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForStuffReport", checkBoxDependency.Checked.ToString());
        }
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            // Rebuilds the dynamic filters for the current group without changing the navigation
            // pane width, unlike CreateFilterControls.
            pnlFields.Controls.Clear();
            if (!cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
            {
                objStuffClass.CreateControlsForReport(this.pnlFields, cmbStuffGroup.EditValue.ToInt32(), checkBoxDependency.Checked);
            }
            // Turning AutoScroll off, hiding the horizontal bar and turning it back on leaves only
            // vertical scrolling on the panel.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }


        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }
        /// <summary>
        /// Any change of group, including clearing it, rebuilds the dynamic filter panel; errors
        /// are shown here instead of being passed up.
        /// </summary>
        private void cmbStuffGroup_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CreateFilterControls();

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer fills the form and the navigation pane docks on the right with three pages:
        /// store selection, item filters with the dynamic field panel, and batch filters; the Load,
        /// group change, checkbox and filter-refresh handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label lblOrderPoint;
            System.Windows.Forms.Label lblGCComment;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoredReport));
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPAnbar = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStore = new Reports.Class.StoreControl();
            this.label8 = new System.Windows.Forms.Label();
            this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.lblStuffGroup = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.cmbStuffGroup = new System.Windows.Forms.rdsComboBox();
            this.txtGCComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtOrderPoint = new System.Windows.Forms.rdsTextBox();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.stuffGoodCodeControl1 = new Reports.Class.StuffGoodCodeControl();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlBatch = new System.Windows.Forms.Panel();
            this.dtpExpireDate = new Reports.Class.DateTimeSelector_Op();
            this.txtStuffBatchComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.cmbStuffBatchCompany = new System.Windows.Forms.rdsComboBox();
            this.lblStuffBatchCompany = new System.Windows.Forms.Label();
            this.lblStuffBatchName = new System.Windows.Forms.Label();
            this.txtStuffBatchName = new System.Windows.Forms.rdsTextBox();
            this.lblStuffBatchProductionDate = new System.Windows.Forms.Label();
            this.txtStuffBatchProductionDate = new System.Windows.Forms.rdsTextBox();
            this.lblStuffBatchExpireDate = new System.Windows.Forms.Label();
            this.lblStuffBatchComment = new System.Windows.Forms.Label();
            lblOrderPoint = new System.Windows.Forms.Label();
            lblGCComment = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPAnbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.navigationPCode.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.pnlBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffBatchCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchProductionDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOrderPoint
            // 
            lblOrderPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblOrderPoint.AutoSize = true;
            lblOrderPoint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblOrderPoint.ForeColor = System.Drawing.Color.Black;
            lblOrderPoint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblOrderPoint.Location = new System.Drawing.Point(215, 175);
            lblOrderPoint.Name = "lblOrderPoint";
            lblOrderPoint.Size = new System.Drawing.Size(84, 13);
            lblOrderPoint.TabIndex = 5;
            lblOrderPoint.Text = "نقطه سفارش :";
            // 
            // lblGCComment
            // 
            lblGCComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblGCComment.AutoSize = true;
            lblGCComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblGCComment.ForeColor = System.Drawing.Color.Black;
            lblGCComment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblGCComment.Location = new System.Drawing.Point(215, 117);
            lblGCComment.Name = "lblGCComment";
            lblGCComment.Size = new System.Drawing.Size(62, 13);
            lblGCComment.TabIndex = 3;
            lblGCComment.Text = "توضیحات  :";
            // 
            // stiViewerControl1
            // 
            this.stiViewerControl1.AllowDrop = true;
            this.stiViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiViewerControl1.Location = new System.Drawing.Point(0, 0);
            this.stiViewerControl1.Name = "stiViewerControl1";
            this.stiViewerControl1.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            this.stiViewerControl1.Report = this.stiReport1;
            this.stiViewerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stiViewerControl1.ShowDotMatrixModeButton = false;
            this.stiViewerControl1.ShowEditor = false;
            this.stiViewerControl1.ShowPageDelete = false;
            this.stiViewerControl1.ShowPageDesign = false;
            this.stiViewerControl1.ShowPageNew = false;
            this.stiViewerControl1.ShowZoom = true;
            this.stiViewerControl1.Size = new System.Drawing.Size(678, 605);
            this.stiViewerControl1.TabIndex = 1;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.HttpHeadersContainer = null;
            this.stiReport1.Key = "fd869a9498794cd1bb70ce062ff0693a";
            this.stiReport1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport1.ReportAlias = "Report";
            this.stiReport1.ReportGuid = "468fa2580dcf4732b394f0fb256fd69a";
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = null;
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPAnbar);
            this.navigationAllPage.Controls.Add(this.navigationPCode);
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
            this.navigationPCode,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
            this.navigationAllPage.SelectedPage = this.navigationPAnbar;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
            this.navigationAllPage.TabIndex = 2;
            // 
            // navigationPAnbar
            // 
            this.navigationPAnbar.AutoScroll = true;
            this.navigationPAnbar.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPAnbar.Caption = "انبار";
            this.navigationPAnbar.Controls.Add(this.rdsGroupControl1);
            this.navigationPAnbar.Name = "navigationPAnbar";
            this.navigationPAnbar.Size = new System.Drawing.Size(298, 564);
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.label1);
            this.rdsGroupControl1.Controls.Add(this.cmbStore);
            this.rdsGroupControl1.Controls.Add(this.label8);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(298, 65);
            this.rdsGroupControl1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(286, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbStore
            // 
            this.cmbStore.ActiveMultiSelect = true;
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(5, 23);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(248, 20);
            this.cmbStore.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(254, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "انبار :";
            // 
            // navigationPCode
            // 
            this.navigationPCode.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPCode.Caption = "نوع مواد اولیه";
            this.navigationPCode.Controls.Add(this.panel1);
            this.navigationPCode.Controls.Add(this.pnlCode);
            this.navigationPCode.Name = "navigationPCode";
            this.navigationPCode.Size = new System.Drawing.Size(298, 564);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlFields);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 222);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 342);
            this.panel1.TabIndex = 19;
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 33);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(298, 309);
            this.pnlFields.TabIndex = 35;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(298, 33);
            this.pnlTop.TabIndex = 36;
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(189, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 35;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDependency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(27, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 36;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = false;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.lblStuffGroup);
            this.pnlCode.Controls.Add(lblGCComment);
            this.pnlCode.Controls.Add(lblOrderPoint);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.cmbStuffGroup);
            this.pnlCode.Controls.Add(this.txtGCComment);
            this.pnlCode.Controls.Add(this.txtOrderPoint);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.stuffGoodCodeControl1);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(298, 222);
            this.pnlCode.TabIndex = 33;
            // 
            // lblStuffGroup
            // 
            this.lblStuffGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffGroup.AutoSize = true;
            this.lblStuffGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStuffGroup.ForeColor = System.Drawing.Color.Black;
            this.lblStuffGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStuffGroup.Location = new System.Drawing.Point(215, 201);
            this.lblStuffGroup.Name = "lblStuffGroup";
            this.lblStuffGroup.Size = new System.Drawing.Size(55, 13);
            this.lblStuffGroup.TabIndex = 42;
            this.lblStuffGroup.Text = "نام گروه :";
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCodeName.Location = new System.Drawing.Point(215, 79);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(60, 13);
            this.lblGoodCodeName.TabIndex = 16;
            this.lblGoodCodeName.Text = "شرح کالا :";
            // 
            // cmbStuffGroup
            // 
            this.cmbStuffGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStuffGroup.Location = new System.Drawing.Point(5, 198);
            this.cmbStuffGroup.Name = "cmbStuffGroup";
            this.cmbStuffGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbStuffGroup.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbStuffGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStuffGroup.Properties.NullText = "[بدون مقدار]";
            this.cmbStuffGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbStuffGroup.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbStuffGroup.Properties.ShowFooter = false;
            this.cmbStuffGroup.Size = new System.Drawing.Size(207, 20);
            this.cmbStuffGroup.TabIndex = 41;
            this.cmbStuffGroup.EditValueChanged += new System.EventHandler(this.cmbStuffGroup_EditValueChanged);
            // 
            // txtGCComment
            // 
            this.txtGCComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGCComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGCComment.Location = new System.Drawing.Point(5, 115);
            this.txtGCComment.Name = "txtGCComment";
            this.txtGCComment.Properties.MaxLength = 3000;
            this.txtGCComment.Properties.NullValuePrompt = null;
            this.txtGCComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGCComment.Size = new System.Drawing.Size(207, 55);
            this.txtGCComment.TabIndex = 11;
            // 
            // txtOrderPoint
            // 
            this.txtOrderPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderPoint.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtOrderPoint.Location = new System.Drawing.Point(5, 172);
            this.txtOrderPoint.Name = "txtOrderPoint";
            this.txtOrderPoint.Properties.Mask.EditMask = null;
            this.txtOrderPoint.Properties.MaskSettings.Set("mask", null);
            this.txtOrderPoint.Properties.NullValuePrompt = null;
            this.txtOrderPoint.Size = new System.Drawing.Size(207, 20);
            this.txtOrderPoint.TabIndex = 2;
            this.txtOrderPoint.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtOrderPoint.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(5, 77);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(207, 36);
            this.txtGoodCodeName.TabIndex = 11;
            // 
            // stuffGoodCodeControl1
            // 
            this.stuffGoodCodeControl1.ActiveMultiSelect = true;
            this.stuffGoodCodeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stuffGoodCodeControl1.GoodCode = "";
            this.stuffGoodCodeControl1.IsFillControlGoodCodeName = true;
            this.stuffGoodCodeControl1.LabelX = 0;
            this.stuffGoodCodeControl1.Location = new System.Drawing.Point(5, 3);
            this.stuffGoodCodeControl1.Name = "stuffGoodCodeControl1";
            this.stuffGoodCodeControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stuffGoodCodeControl1.Size = new System.Drawing.Size(274, 72);
            this.stuffGoodCodeControl1.TabIndex = 43;
            // 
            // navigationPFields
            // 
            this.navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Caption = "بچ";
            this.navigationPFields.Controls.Add(this.pnlBatch);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.PageText = "";
            this.navigationPFields.Size = new System.Drawing.Size(298, 564);
            // 
            // pnlBatch
            // 
            this.pnlBatch.AutoScroll = true;
            this.pnlBatch.BackColor = System.Drawing.Color.Transparent;
            this.pnlBatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBatch.Controls.Add(this.dtpExpireDate);
            this.pnlBatch.Controls.Add(this.txtStuffBatchComment);
            this.pnlBatch.Controls.Add(this.cmbStuffBatchCompany);
            this.pnlBatch.Controls.Add(this.lblStuffBatchCompany);
            this.pnlBatch.Controls.Add(this.lblStuffBatchName);
            this.pnlBatch.Controls.Add(this.txtStuffBatchName);
            this.pnlBatch.Controls.Add(this.lblStuffBatchProductionDate);
            this.pnlBatch.Controls.Add(this.txtStuffBatchProductionDate);
            this.pnlBatch.Controls.Add(this.lblStuffBatchExpireDate);
            this.pnlBatch.Controls.Add(this.lblStuffBatchComment);
            this.pnlBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBatch.Location = new System.Drawing.Point(0, 0);
            this.pnlBatch.Name = "pnlBatch";
            this.pnlBatch.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBatch.Size = new System.Drawing.Size(298, 564);
            this.pnlBatch.TabIndex = 36;
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpExpireDate.Location = new System.Drawing.Point(6, 58);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.NameOfDTP = null;
            this.dtpExpireDate.Size = new System.Drawing.Size(212, 20);
            this.dtpExpireDate.TabIndex = 57;
            // 
            // txtStuffBatchComment
            // 
            this.txtStuffBatchComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtStuffBatchComment.Location = new System.Drawing.Point(6, 110);
            this.txtStuffBatchComment.Name = "txtStuffBatchComment";
            this.txtStuffBatchComment.Properties.MaxLength = 3000;
            this.txtStuffBatchComment.Properties.NullValuePrompt = null;
            this.txtStuffBatchComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStuffBatchComment.Size = new System.Drawing.Size(212, 92);
            this.txtStuffBatchComment.TabIndex = 45;
            // 
            // cmbStuffBatchCompany
            // 
            this.cmbStuffBatchCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStuffBatchCompany.Location = new System.Drawing.Point(6, 84);
            this.cmbStuffBatchCompany.Name = "cmbStuffBatchCompany";
            this.cmbStuffBatchCompany.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStuffBatchCompany.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbStuffBatchCompany.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbStuffBatchCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStuffBatchCompany.Properties.NullText = "[بدون مقدار]";
            this.cmbStuffBatchCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cmbStuffBatchCompany.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbStuffBatchCompany.Properties.ShowFooter = false;
            this.cmbStuffBatchCompany.Size = new System.Drawing.Size(212, 20);
            this.cmbStuffBatchCompany.TabIndex = 43;
            // 
            // lblStuffBatchCompany
            // 
            this.lblStuffBatchCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchCompany.AutoSize = true;
            this.lblStuffBatchCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStuffBatchCompany.ForeColor = System.Drawing.Color.Black;
            this.lblStuffBatchCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStuffBatchCompany.Location = new System.Drawing.Point(221, 87);
            this.lblStuffBatchCompany.Name = "lblStuffBatchCompany";
            this.lblStuffBatchCompany.Size = new System.Drawing.Size(66, 13);
            this.lblStuffBatchCompany.TabIndex = 44;
            this.lblStuffBatchCompany.Text = "نام شرکت :";
            // 
            // lblStuffBatchName
            // 
            this.lblStuffBatchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchName.AutoSize = true;
            this.lblStuffBatchName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchName.Location = new System.Drawing.Point(221, 9);
            this.lblStuffBatchName.Name = "lblStuffBatchName";
            this.lblStuffBatchName.Size = new System.Drawing.Size(63, 13);
            this.lblStuffBatchName.TabIndex = 26;
            this.lblStuffBatchName.Text = "شماره بچ :";
            // 
            // txtStuffBatchName
            // 
            this.txtStuffBatchName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStuffBatchName.Location = new System.Drawing.Point(6, 6);
            this.txtStuffBatchName.Name = "txtStuffBatchName";
            this.txtStuffBatchName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtStuffBatchName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStuffBatchName.Size = new System.Drawing.Size(212, 20);
            this.txtStuffBatchName.TabIndex = 25;
            this.txtStuffBatchName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStuffBatchName.ValidChar = null;
            // 
            // lblStuffBatchProductionDate
            // 
            this.lblStuffBatchProductionDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchProductionDate.AutoSize = true;
            this.lblStuffBatchProductionDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchProductionDate.Location = new System.Drawing.Point(221, 35);
            this.lblStuffBatchProductionDate.Name = "lblStuffBatchProductionDate";
            this.lblStuffBatchProductionDate.Size = new System.Drawing.Size(66, 13);
            this.lblStuffBatchProductionDate.TabIndex = 24;
            this.lblStuffBatchProductionDate.Text = "تاریخ تولید :";
            // 
            // txtStuffBatchProductionDate
            // 
            this.txtStuffBatchProductionDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStuffBatchProductionDate.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStuffBatchProductionDate.Location = new System.Drawing.Point(6, 32);
            this.txtStuffBatchProductionDate.Name = "txtStuffBatchProductionDate";
            this.txtStuffBatchProductionDate.Properties.AccessibleDescription = "hgjhjhg";
            this.txtStuffBatchProductionDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStuffBatchProductionDate.Size = new System.Drawing.Size(212, 20);
            this.txtStuffBatchProductionDate.TabIndex = 23;
            this.txtStuffBatchProductionDate.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtStuffBatchProductionDate.ValidChar = null;
            // 
            // lblStuffBatchExpireDate
            // 
            this.lblStuffBatchExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchExpireDate.AutoSize = true;
            this.lblStuffBatchExpireDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchExpireDate.Location = new System.Drawing.Point(221, 61);
            this.lblStuffBatchExpireDate.Name = "lblStuffBatchExpireDate";
            this.lblStuffBatchExpireDate.Size = new System.Drawing.Size(71, 13);
            this.lblStuffBatchExpireDate.TabIndex = 22;
            this.lblStuffBatchExpireDate.Text = "تاریخ انقضا :";
            // 
            // lblStuffBatchComment
            // 
            this.lblStuffBatchComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffBatchComment.AutoSize = true;
            this.lblStuffBatchComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStuffBatchComment.Location = new System.Drawing.Point(221, 112);
            this.lblStuffBatchComment.Name = "lblStuffBatchComment";
            this.lblStuffBatchComment.Size = new System.Drawing.Size(59, 13);
            this.lblStuffBatchComment.TabIndex = 20;
            this.lblStuffBatchComment.Text = "توضیحات :";
            // 
            // StoredReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "StoredReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش موجودی";
            this.Load += new System.EventHandler(this.StoredReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPAnbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            this.navigationPCode.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            this.navigationPFields.ResumeLayout(false);
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStuffBatchCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffBatchProductionDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
