/*
 * Shows a stock-on-hand matrix report in a ReportViewer, filtered by product property controls
 * built into pnlFields and by the stores checked in cmbStore. On load it restores the
 * filter-dependency setting from the registry, points the viewer at a per-company RDLC file,
 * builds the filter controls, binds data and fills the report parameters. The data comes from one
 * of two paths, chosen by the company name: ReportManager.GetStoredInfo with a store list and
 * WHERE clause, or a hand-built grouped SQL query. The viewer's refresh and drillthrough events
 * reuse the same helpers, so every path reads the current filter panel and store selection when it
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Model.Table.Store;
using SharedLibrary;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// Ribbon form that owns the filter panel, the store picker and the report viewer; every data
    /// load goes through RefreshReport, RefreshBraveLinReport or the drillthrough handler.
    /// </summary>
    public class MatrixStoredReport : RibbonForm
    {
        /// <summary>
        /// Built in the constructor for the current product and used for every data query on this
        /// form.
        /// </summary>
        private BusinessLogic.ReportManager objReportManager;

        /// <summary>
        /// Supplies the product's property rows that Load turns into report parameter values.
        /// </summary>
        BusinessLogic.GoodPropertyManager objProperty = new BusinessLogic.GoodPropertyManager();
        private System.ComponentModel.IContainer components;        
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.rdsGroupControl grpFields;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbStore;

        public MatrixStoredReport()
        {
            InitializeComponent();            
            objReportManager = new BusinessLogic.ReportManager(General.ProductID);
        }

        #region ----------------------------- Events -----------------------------

        private void MatrixStoredReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The dependency flag is stored as the text of a bool ("True"/"False"), written by
                // checkBoxDependency_CheckedChanged; if it is missing or empty the designer
                // default stays.
                if (!Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    this.checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }

                // The RDLC file is chosen per company under .\ReportItems, so each company folder
                // must contain MatrixStored.rdlc.
                this.reportViewer1.LocalReport.ReportPath = @".\ReportItems\" + General.CompanyName + "\\MatrixStored.rdlc";

                PackingClass objPack = new PackingClass(this, General.ProductID);
                // The filter controls must exist before any refresh, because both refresh paths
                // build their WHERE clause from pnlFields.
                objPack.CreateControlsForReport(this.pnlFields, this.checkBoxDependency.Checked, null, null, true);

                string PropName = null;
                int j = 0;

                // Both refresh methods write to DataSources[0], so this must be the first data
                // source added to the local report.
                Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("objReportDataSource");
                this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);

                // One slot per report parameter: every slot but the last is filled by name from
                // ParamsList, and the last gets ReportDate. If the report has no parameters, the
                // write to index 0 below throws and the catch shows it.
                Microsoft.Reporting.WinForms.ReportParameter[] reportParameter = new Microsoft.Reporting.WinForms.ReportParameter[this.reportViewer1.LocalReport.GetParameters().Count];
                List<GoodInfo> ParamsList = new List<GoodInfo>();

                DataTable dtbl = new DataTable();
                dtbl = objProperty.GetPropByProductID(General.ProductID, false, null);

                if (dtbl.Rows.Count > 0)
                {
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        // Only properties whose SelectionMode is 1 or 2 become parameter values;
                        // all other rows are skipped.
                        if (dtbl.Rows[i]["SelectionMode"].ToString() != (1).ToString() && dtbl.Rows[i]["SelectionMode"].ToString() != (2).ToString())
                        {
                            continue;
                        }

                        PropName = dtbl.Rows[i]["NameEng"].ToString();
                        // Maps the English property name to the value in the row's first column;
                        // FindParamsByName later looks these up by report parameter name.
                        GoodInfo gi = new GoodInfo() { PropertyName = dtbl.Rows[i]["NameEng"].ToString(), PropertyValue = dtbl.Rows[i][0].ToString() };
                        ParamsList.Add(gi);
                    }

                    // This runs before FillcmbStore, so no store is checked yet and RefreshReport
                    // passes "-1" as the store list on the first load.
                    if(General.CompanyName != "BraveLin")
                        this.RefreshReport();
                    else
                        this.RefreshBraveLinReport(this.reportViewer1.LocalReport);
                }

                //Report We's Parameters
                j = 0;
                // Stops one short of the last parameter; that slot is set to ReportDate below. For
                // example, with 4 parameters, indexes 0–2 are filled from properties and index 3
                // gets the date.
                for ( ; j < this.reportViewer1.LocalReport.GetParameters().Count - 1; j++)
                {
                    reportParameter[j] = new Microsoft.Reporting.WinForms.ReportParameter(this.reportViewer1.LocalReport.GetParameters()[j].Name, FindParamsByName(ParamsList, this.reportViewer1.LocalReport.GetParameters()[j].Name));
                }


                // Loads the store list after the first data fetch; later refreshes use whatever
                // the user has checked.
                FillcmbStore();
                reportParameter[j] = new Microsoft.Reporting.WinForms.ReportParameter("ReportDate", General.SolarDateNow());
                this.reportViewer1.LocalReport.SetParameters(reportParameter);

                //For drill through reports
                this.reportViewer1.Drillthrough += new Microsoft.Reporting.WinForms.DrillthroughEventHandler(reportViewer1_Drillthrough);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception objException)
            {
                // Adds the message from two levels down only when both inner exceptions exist;
                // otherwise only the outer message is shown.
                string innerMessage = (objException.InnerException != null && objException.InnerException.InnerException != null) ? objException.InnerException.InnerException.Message : "";
                rdsMessageBox.Show(objException.Message + "\n msg : " + innerMessage, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Lists the stores the current user may access; Name is displayed and StoreID is the value
        /// that GetStrSelectedStore collects.
        /// </summary>
        void FillcmbStore()
        {
            List<Model.Table.Store.StoreRow> StoreList = new List<StoreRow>();

            StoreList =  new BusinessLogic.StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);
            cmbStore.Properties.DataSource = StoreList;
            cmbStore.Properties.DisplayMember = "Name";
            cmbStore.Properties.ValueMember = "StoreID";
            // The ';' only separates items in the editor's text; the store list sent to queries is
            // joined with commas.
            cmbStore.Properties.SeparatorChar = ';';
        }

        /// <summary>
        /// Joins the checked StoreID values with commas and removes the trailing comma. For
        /// example, checked IDs 3 and 7 build "3,7," and return "3,7"; with nothing checked it
        /// returns "".
        /// </summary>
        string GetStrSelectedStore()
        {
            var checkedItems = cmbStore.Properties.GetItems().GetCheckedValues().ToArray();
            string StrSelectedStore = "";
            if (checkedItems != null)
            {
                foreach (object StoreIDS in checkedItems)
                {
                    StrSelectedStore += (StoreIDS != null ? StoreIDS.ToString() : null) + ",";
                }
            }
            if (StrSelectedStore.Length > 1)
            {
                StrSelectedStore = StrSelectedStore.Substring(0, StrSelectedStore.Length - 1);
            }

            return StrSelectedStore;
        }

        // for drillthrough reports
        private void reportViewer1_Drillthrough(object sender, Microsoft.Reporting.WinForms.DrillthroughEventArgs e)
        {
            // Handles drill-down by the target report's path: StoredDetail, SerialCardex, or any
            // other report, which gets the grouped company query.
            try
            {
                System.Windows.Forms.Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                Microsoft.Reporting.WinForms.LocalReport localReport = (Microsoft.Reporting.WinForms.LocalReport)e.Report;
                Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("objSubReportDataSource");
                localReport.DataSources.Add(reportDataSource1);

                string StrSelectedStore = GetStrSelectedStore();

                // Detail
                if (e.ReportPath == "StoredDetail")
                {
                    // Single quotes in the parameter value are doubled so the value can sit inside
                    // the quoted SQL literal below.
                    string goodCode = Convert.ToString(localReport.GetParameters()["GoodCode"].Values[0]).Replace("'", "''");
                    // As in RefreshReport, "-1" is sent when no store is checked instead of the
                    // empty string.
                    reportDataSource1.Value = objReportManager.GetStoredInfo(General.ProductID, cmbStore.Properties.GetItems().GetCheckedValues().ToArray().Length == 0? "-1" : StrSelectedStore, true, " WHERE GoodCode = '" + goodCode + "'", true, false, false, false);
                }
                // Serial Cardex
                else if (e.ReportPath == "SerialCardex")
                {
                    Microsoft.Reporting.WinForms.ReportDataSource reportDataSource_GoodReport = new Microsoft.Reporting.WinForms.ReportDataSource("objGoodReportDataSource");
                    Microsoft.Reporting.WinForms.ReportDataSource reportDataSource_WarehouseReport = new Microsoft.Reporting.WinForms.ReportDataSource("objWarehouseReportDataSource");
                    // The serial cardex report binds two named data sources, so the generic
                    // sub-report source added above is removed first.
                    localReport.DataSources.Clear();
                    localReport.DataSources.Add(reportDataSource_GoodReport);
                    localReport.DataSources.Add(reportDataSource_WarehouseReport);

                    string serial = Convert.ToString(localReport.GetParameters()["Serial"].Values[0]).Replace("'", "''");
                    localReport.DataSources["objGoodReportDataSource"].Value = objReportManager.GetProductInfo(" WHERE SERIAL = '" + serial + "'", true, true);
                    localReport.DataSources["objWarehouseReportDataSource"].Value = objReportManager.GetSerialCardexInfo(General.ProductID, localReport.GetParameters()["Serial"].Values[0], "");
                }
                else
                {
                    // The grouped query writes to DataSources[0], which here is the
                    // objSubReportDataSource just added to the drill-through report.
                    RefreshBraveLinReport(localReport);
                }

            }
            catch (Exception objException)
            {
                // The cursor is reset here and again in finally, so it is restored before the
                // message box opens as well as after any exit.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + objException.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Linear search that returns the value of the first entry with a matching name, so if a
        /// name appears twice the first wins; it returns "" when there is no match.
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
        /// Fires when the user refreshes the viewer and repeats the company choice made in Load, so
        /// the data is fetched again with the current filters and stores.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            if (General.CompanyName != "BraveLin")
                this.RefreshReport();
            else
                this.RefreshBraveLinReport(reportViewer1.LocalReport);
        }

        /// <summary>
        /// Builds and runs a grouped stock query and binds the result to the given report's first
        /// data source; used by Load, refresh and drillthrough.
        /// </summary>
        private void RefreshBraveLinReport(Microsoft.Reporting.WinForms.LocalReport report)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                StringBuilder stbSql = new StringBuilder();
                // Each item code is shown with its type names for map, back color, size, width,
                // length, collection and degree; Number and Surface add up per-good database
                // functions over every good in the group.
                stbSql.Append(" SELECT      GoodCode.GoodCode, Types_Map.Name AS Map, Types_BackColor.Name AS BackColor, Types_Size.Name AS Size, Types_Width.Name AS Width, Types_Length.Name AS Length, Types_Collection.Name AS Collection, Types_Degree.Name AS Degree ");
                stbSql.Append(" 						,SUM(dbo.GetNumberByGoodID(Good.ID)) AS Number, Sum(dbo.GetSurfaceByGoodID(Good.ID)) AS Surface ");
                stbSql.Append(" FROM         Good INNER JOIN ");
                stbSql.Append(" GoodCode ON Good.GoodCodeID = GoodCode.ID INNER JOIN ");
                stbSql.Append(" Types AS Types_Map ON GoodCode.MapID = Types_Map.ID INNER JOIN ");
                stbSql.Append(" Types AS Types_BackColor ON GoodCode.BackColorID = Types_BackColor.ID INNER JOIN ");
                stbSql.Append(" Types AS Types_Length ON Good.LengthID = Types_Length.ID INNER JOIN ");
                stbSql.Append(" Types AS Types_Width ON Good.WidthID = Types_Width.ID INNER JOIN ");
                stbSql.Append(" Types AS Types_Size ON GoodCode.SizeID = Types_Size.ID INNER JOIN ");
                stbSql.Append(" Types AS Types_Collection ON GoodCode.CollectionID = Types_Collection.ID INNER JOIN ");
                stbSql.Append(" Types AS Types_Degree ON GoodCode.DegreeID = Types_Degree.ID INNER JOIN ");
                // Subquery K keeps goods whose DocAction total over their warehouse lines is above
                // zero. Goods with no lines survive the right join, but their sum is NULL, so
                // HAVING drops them too.
                stbSql.Append(" (SELECT     Good.ID ");
                stbSql.Append(" FROM          DocType INNER JOIN ");
                stbSql.Append(" WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID INNER JOIN ");
                stbSql.Append(" WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID RIGHT OUTER JOIN ");
                stbSql.Append("                                                    Good ON WarehouseInOutLine.GoodID = Good.ID ");
                stbSql.Append(" GROUP BY Good.ID ");
                stbSql.Append(" HAVING      (SUM(DocType.DocAction) > 0)) AS K ON K.ID = Good.ID ");
                // A fixed WHERE so the filter panel's clause can be appended directly after it.
                stbSql.Append(" WHERE (1 = 1) " );
               
             
                stbSql.AppendLine(PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false));
                stbSql.Append(" GROUP BY  GoodCode.GoodCode, Types_Map.Name , Types_BackColor.Name, Types_Size.Name , Types_Length.Name , Types_Width.Name , Types_Collection.Name , Types_Degree.Name ");

                
                // Runs the query and binds the result to the report's first data source; any error
                // is shown by the catch, and the report keeps its previous data.
                report.DataSources[0].Value = objReportManager.ExecuteQuery(stbSql);
            }
            catch (Exception objException)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + objException.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void RefreshReport()
        {
            // Read outside the try, so an error in reading the store editor is not caught here.
            string StrSelectedStore = GetStrSelectedStore();



            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                #region SQL

                string strWhereClause = " WHERE (1 = 1) ";

                strWhereClause += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                // Sends "-1" for the stores when none are checked, and otherwise the comma-joined
                // StoreIDs, together with the filter-panel WHERE clause.
                this.reportViewer1.LocalReport.DataSources[0].Value = objReportManager.GetStoredInfo(General.ProductID, cmbStore.Properties.GetItems().GetCheckedValues().ToArray().Length == 0 ? "-1" : StrSelectedStore, true, strWhereClause, true, false, false, false);

                #endregion
            }
            catch (Exception objException)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + objException.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        #region ------------------------------------ Controls Events -------------------------------------

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            // The old filter controls are removed first so CreateControlsForReport does not add a
            // second set.
            pnlFields.Controls.Clear();
            PackingClass objPack = new PackingClass(this, General.ProductID);
            objPack.CreateControlsForReport(pnlFields, this.checkBoxDependency.Checked, null, null, true);
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the flag right away so the next Load restores it; the current filters change
            // only after btnRefreshFilters rebuilds them.
            Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", this.checkBoxDependency.Checked.ToString(), true);
        }

        #endregion

        #region ------------------------------------ Component Designer generated code -------------------------------------

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container; the controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                   components.Dispose();
              
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter group and store picker sit in the left panel and the viewer
        /// fills the right panel. It also wires Load, ReportRefresh, CheckedChanged and Click to
        /// the handlers above; cmbStore gets its data in FillcmbStore.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixStoredReport));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.cmbStore = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpFields);
            this.splitContainer1.Panel1.Controls.Add(this.rdsGroupControl1);
            this.splitContainer1.Panel1.Controls.Add(this.splitter1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.reportViewer1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1004, 605);
            this.splitContainer1.SplitterDistance = 279;
            this.splitContainer1.TabIndex = 2;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.cmbStore);
            this.rdsGroupControl1.Controls.Add(this.label8);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl1.Location = new System.Drawing.Point(3, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(276, 53);
            this.rdsGroupControl1.TabIndex = 5;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.EditValue = "";
            this.cmbStore.Location = new System.Drawing.Point(6, 23);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStore.Properties.IncrementalSearch = true;
            this.cmbStore.Properties.ShowButtons = false;
            this.cmbStore.Size = new System.Drawing.Size(221, 20);
            this.cmbStore.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(233, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "انبار :";
            // 
            // splitter1
            // 
            this.splitter1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 605);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.Controls.Add(this.checkBoxDependency);
            this.grpFields.Controls.Add(this.btnRefreshFilters);
            this.grpFields.Controls.Add(this.pnlFields);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFields.Location = new System.Drawing.Point(3, 53);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(276, 552);
            this.grpFields.TabIndex = 3;
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(4, 18);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 28;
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
            this.btnRefreshFilters.Location = new System.Drawing.Point(163, 10);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 27;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(2, 39);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(271, 510);
            this.pnlFields.TabIndex = 24;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(721, 605);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
            // 
            // MatrixStoredReport
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.splitContainer1);
            this.Name = "MatrixStoredReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش موجودی";
            this.Load += new System.EventHandler(this.MatrixStoredReport_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            this.grpFields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
