/*
 * Shows warehouse in/out documents as a report, through either an RDLC local report in
 * reportViewer1 or a Crystal .rpt document in rptViewer, chosen from
 * AppConfiguration.IsCrystalReport unless the report is "AcceptedDraft". On load, the form checks
 * the user's store access, restores two checkbox states from the registry, loads the chosen engine
 * and lists sibling report files in cmbReport. RefreshReport turns the filter controls into SQL
 * WHERE text, fetches a DataTable through ReportManager.GetWarehouseInOutInfo and binds it to the
 * active engine. The RDLC subreport and drillthrough handlers feed that same data onward, and
 * IsLoading keeps report switching quiet while the form loads.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Security.Authentication.ExtendedProtection;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Model.Table.Store;
using SharedLibrary.Store;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Security;
using SharedLibrary.Period;
using static SelraRio.BusinessLogic.StoreXFromToAreaManager;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class AcceptedDraftReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the constructor with General.ProductID; every data fetch in this form goes
        /// through its GetWarehouseInOutInfo.
        /// </summary>
        private ReportManager objReport;

        /// <summary>
        /// Passed as the language flag to every GetWarehouseInOutInfo call.
        /// </summary>
        public bool IsEnglishField = false;
        /// <summary>
        /// Fills the filter combos (document type, user, cost center, driver, state, subjects,
        /// parties, areas) and supplies the subject label names.
        /// </summary>
        WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        FromToManager objFromTo = new FromToManager();
        private int _WarehouseInOutID;
        private string _ReportName;
        private bool _IsCrystalReport;
        private bool _ReportWithDetail;
        /// <summary>
        /// Loaded from the .rpt path in rptReport_Load; RefreshReport then sets its WithDetail and
        /// ShowSignature formulas and the data of its first table.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument objCrystalReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Holds the last table bound to the RDLC viewer so that reportViewer1_Drillthrough can
        /// hand the same rows to the target report.
        /// </summary>
        DataTable dtReportDataSource = new DataTable();
        /// <summary>
        /// Areas of all stores the user can reach, filled once in FillcmbStore and passed back
        /// whenever the store selection changes.
        /// </summary>
        List<SelraRio.BusinessLogic.StoreXFromToAreaManager.clsStoreXFromToArea> AllFromToAreaList = new List<SelraRio.BusinessLogic.StoreXFromToAreaManager.clsStoreXFromToArea>();
        /// <summary>
        /// Backing list for cmbReport; IDs run 1, 2, 3… in the order the files are found.
        /// </summary>
        List<LabelsClass> lstAllLabels = new List<LabelsClass>();
        /// <summary>
        /// True while the form loads, so that the SelectedIndexChanged raised when FillCmbReport
        /// binds cmbReport does not reload a report.
        /// </summary>
        bool IsLoading = false;
        /// <summary>
        /// Ensures the dynamic field controls are built only on the first visit to the fields page;
        /// btnRefreshFilters_Click rebuilds them on demand afterwards.
        /// </summary>
        bool IsFirst = true;
        /// <summary>
        /// Used only when the filter panels are hidden, to restrict the query to this single
        /// document.
        /// </summary>
        public int WarehouseInOutID
        {
            get { return _WarehouseInOutID; }
            set { _WarehouseInOutID = value; }
        }

        /// <summary>
        /// Report file name without extension; the report path is built from it, its first three
        /// characters select sibling files in FillCmbReport, "AcceptedDraft" forces RDLC and a name
        /// containing "InOut" changes the form title.
        /// </summary>
        public string ReportName
        {
            get { return this._ReportName; }
            set { this._ReportName = value; }
        }

        /// <summary>
        /// Set in the constructor from AppConfiguration and set to false for "AcceptedDraft" on
        /// load or when that report is picked.
        /// </summary>
        public bool IsCrystalReport
        {
            get { return this._IsCrystalReport; }
            set { this._IsCrystalReport = value; }
        }

        /// <summary>
        /// Sent as "1" or "0": to the RDLC WithDetail parameter and to the Crystal WithDetail
        /// formula when the navigation pane is hidden.
        /// </summary>
        public bool ReportWithDetail
        {
            get { return this._ReportWithDetail; }
            set { this._ReportWithDetail = value; }
        }

        /// <summary>
        /// Fields are assigned before InitializeComponent, and the engine choice read afterwards
        /// can still be overridden in StoredReport_Load.
        /// </summary>
        public AcceptedDraftReport(int _WarehouseInOutID, string _ReportName, bool _IsEnglishField)
        {
            this.IsEnglishField = _IsEnglishField;
            this.WarehouseInOutID = _WarehouseInOutID;
            this.ReportName = _ReportName;
            InitializeComponent();
            this.objReport = new ReportManager(General.ProductID);
            IsCrystalReport = AppConfiguration.IsCrystalReport;
        }


        /// <summary>
        /// Builds the text sent to the RDLC ReportConditions parameter. Each filled filter becomes
        /// "(label value)", joined by " ، ( " after the first, under a fixed heading. Labels are
        /// found by "lbl" plus the control name after its first three characters, so a control
        /// named cmbColor is labelled by lblColor. Control types are compared exactly, so
        /// subclasses of these types are not picked up.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string ReportConditions = "";
                string strPeriod = "";
                // Joins the checked period names with commas, e.g. two checked periods A and B
                // give "A,B"; the items are anonymous objects from FillchlPeriodID, so Name is
                // read by reflection.
                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    strPeriod += (chlPeriodID.CheckedItems[i].GetType().GetProperty("Name").GetValue(chlPeriodID.CheckedItems[i], null))?.ToString() + (i != chlPeriodID.CheckedItems.Count - 1 ? "," : "");
                }
                string strConditions = "";
                ReportConditions = "شرایط گزارش : \n";
                foreach (Control control in pnlFields.Controls)
                {
                    // Controls whose names start with TypeOfFilter_ are skipped and never appear
                    // in the conditions text.
                    if (!control.Name.StartsWith("TypeOfFilter_"))
                    {
                        // Matched as rdsComboBox but read as LookUpEdit; it counts only when an
                        // item is selected (ItemIndex above -1).
                        if (control.GetType() == typeof(rdsComboBox) && (control as LookUpEdit).ItemIndex > -1)
                        {
                            strConditions += (strConditions.Length > 0 ? " ، ( " : "(") + Controls.Find("lbl" + (control as LookUpEdit).Name.Substring(3, (control as LookUpEdit).Name.Length - 3), true)[0].Text + " " + (control as LookUpEdit).Text + " )";
                        }
                        else if (control.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((control as rdsTextBox).Text))
                        {
                            strConditions += (strConditions.Length > 0 ? " ، ( " : "(") + Controls.Find("lbl" + (control as rdsTextBox).Name.Substring(3, (control as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (control as rdsTextBox).Text + " ) ";
                        }
                        else if (control.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && ((List<object>)(control as DevExpress.XtraEditors.CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues()).Count > 0)
                        {
                            strConditions += (strConditions.Length > 0 ? " ، ( " : "(") + Controls.Find("lbl" + (control as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Substring(3, (control as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Length - 3), true)[0].Text + " " + (control as DevExpress.XtraEditors.CheckedComboBoxEdit).Text + " ) ";
                        }
                    }
                }
                foreach (Control control in pnlWarehouseFilters.Controls)
                {
                    if (control.GetType() == typeof(ComboBox) && (control as ComboBox).SelectedIndex > -1)
                    {
                        strConditions += (strConditions.Length > 0 ? " ، ( " : "(") + Controls.Find("lbl" + (control as ComboBox).Name.Substring(3, (control as ComboBox).Name.Length - 3), true)[0].Text + " " + (control as ComboBox).Text + " )";

                    }
                    else if (control.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((control as rdsTextBox).Text))
                    {
                        strConditions += (strConditions.Length > 0 ? " ، ( " : "(") + Controls.Find("lbl" + (control as rdsTextBox).Name.Substring(3, (control as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (control as rdsTextBox).Text + " ) ";
                    }
                    else if (control.GetType() == typeof(Rds.UI.DateTimeSelector) && !string.IsNullOrEmpty((control as Rds.UI.DateTimeSelector).Text))
                    {
                        strConditions += (strConditions.Length > 0 ? " ، ( " : "(") + Controls.Find("lbl" + (control as Rds.UI.DateTimeSelector).Name, true)[0].Text + " " + (control as Rds.UI.DateTimeSelector).Text + " ) ";
                    }
                    else if (control.GetType() == typeof(CheckedListBox) && !string.IsNullOrEmpty(strPeriod))
                    {
                        strConditions += (strConditions.Length > 0 ? " ، ( " : "(") + "دوره/انبار : " + strPeriod + " ) ";
                    }
                }
                // The heading is returned alone when no filter has produced text.
                ReportConditions += strConditions.Length > 1 ? strConditions.Substring(0, strConditions.Length) : "";
                return ReportConditions;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the form's start-up. Without access to any store it only shows a message and
        /// renames the subject labels, so neither viewer is loaded. Otherwise it restores the two
        /// checkboxes, loads the chosen engine and fills cmbReport inside the IsLoading window.
        /// </summary>
        private void StoredReport_Load(object sender, EventArgs e)
        {

            try
            {

                BackgroundImage = General.BackgroundImage;
                if (ReportName.Contains("InOut"))
                {
                    this.Text = "گزارش ورود و خروج";
                }

                // Checks whether the user can reach at least one non-stuff store; the list itself
                // is not kept.
                var Store = (new StoreManager()).GetStoreByUserAccess(new SharedLibrary.Store.QueryModel()
                {
                    UserID = General.CurrentUserID,
                    HasFullAccess = true,
                    IsStuffStore = false
                });
                if (Store.Count == 0)
                {
                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1);
                }
                else
                {
                    IsLoading = true;
                    // The registry holds "True" or "False" as written by the two CheckedChanged
                    // handlers below, which Convert.ToBoolean reads back; an empty value leaves
                    // the designer default.
                    if (!Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                    {
                        checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport"));

                    }
                    if (!Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_ShowPairedMovDocInReport").IsNullOrEmpty())
                    {
                        chkShowPairedMovDoc.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_ShowPairedMovDocInReport"));

                    }
                    // "AcceptedDraft" is always shown through RDLC, whatever the configuration
                    // says.
                    if (ReportName == "AcceptedDraft")
                    {
                        this.IsCrystalReport = false;
                    }
                    // Only one viewer stays visible; the RDLC path also hides the Crystal settings
                    // group.
                    if (IsCrystalReport)
                    {
                        this.reportViewer1.Visible = false;
                        rptReport_Load();
                    }
                    else
                    {
                        this.rptViewer.Visible = false;
                        this.grpReportSetting.Visible = false;
                        rdlcReport_Load();
                    }

                    // Filled while IsLoading is still true, so binding cmbReport does not trigger
                    // a second report load.
                    this.FillCmbReport();

                    IsLoading = false;

                }
                FillLableName();
            }
            catch (Exception ex)
            {
                // Adds the innermost message (InnerException.InnerException) when an inner
                // exception exists.
                rdsMessageBox.Show(ex.Message + "\n msg : " + (ex.InnerException.IsNull() ? "" : ex.InnerException.InnerException?.Message), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);
            }

        }
        /// <summary>
        /// Lists every file in .\ReportItems\&lt;CompanyName&gt; (relative to the working
        /// directory) whose name starts with the first three characters of ReportName. For
        /// "AcceptedDraft" the prefix is "Acc", so both AcceptedDraft.rdlc and AcceptedDraft.rpt
        /// appear, with their extensions. A ReportName shorter than three characters makes
        /// Substring throw.
        /// </summary>
        private void FillCmbReport()
        {
            string sInType = ReportName.Substring(0, 3);
            string[] files = System.IO.Directory.GetFiles(".\\ReportItems\\" + General.CompanyName);


            foreach (string file in files)
            {
                // Keeps the file name after the last backslash.
                string fileName = file.SplitAndGetLastOne('\\');
                cmbReport.ValueMember = "ID";
                cmbReport.DisplayMember = "LabelName";

                if (fileName.StartsWith(sInType))
                {
                    lstAllLabels.Add(new LabelsClass()
                    {
                        ID = lstAllLabels.Count == 0 ? 1 : lstAllLabels.Max(p => p.ID) + 1,
                        LabelName = fileName,
                    });
                }
            }
            cmbReport.DataSource = lstAllLabels;
            // Leaves nothing selected, so no report switch happens until the user picks one.
            cmbReport.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the stores the user may reach into cmbStore, then loads the areas of all those
        /// stores at once; store IDs 3 and 7 are passed as "3,7". The returned list is cached in
        /// AllFromToAreaList. Errors are shown in a message box, not thrown.
        /// </summary>
        private void FillcmbStore()
        {
            try
            {
                List<StoreRow> lststore = new List<StoreRow>();
                lststore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);
                cmbStore.StoreList = lststore;
                if (lststore.Count > 0)
                {
                    List<int> AllStoreListID = lststore.Select(s => s.StoreID).ToList();
                    AllFromToAreaList = objWarehouseInOutClass.FillcmbFromToAreaByStoreID(cmbFromToArea, String.Join(",", AllStoreListID), null);
                }
            }
            catch (Exception ex)
            {

                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// Returns the selected store IDs from cmbStore.StoreID and, through the out value, the
        /// checked period IDs in a form ready to close an IN list: IDs 4 and 9 give "4,9)" and no
        /// checked period gives "". RefreshReport depends on that trailing parenthesis.
        /// </summary>
        private string GetStrSelectedStoreAndPeriod(out string strPeriodIds)
        {
            strPeriodIds = "";
            for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
            {
                strPeriodIds += (chlPeriodID.CheckedItems[i].GetType().GetProperty("ID").GetValue(chlPeriodID.CheckedItems[i], null))?.ToString() + (i == chlPeriodID.CheckedItems.Count - 1 ? ")" : ",");
            }
            return cmbStore.StoreID;
        }
        /// <summary>
        /// Sets up the RDLC path: report file
        /// .\ReportItems\&lt;CompanyName&gt;\&lt;ReportName&gt;.rdlc, the subreport handler,
        /// default filters when the navigation pane is shown, and the one data source RefreshReport
        /// fills.
        /// </summary>
        private void rdlcReport_Load()
        {
            this.reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\" + this.ReportName +
                      ".rdlc";
            this.reportViewer1.LocalReport.SubreportProcessing +=
                      new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
            // Both dates default to today, and every combo is filled and then cleared so that no
            // filter applies at first.
            if (navigationAllPage.Visible)
            {
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                objWarehouseInOutClass.FillcmbDocType(cmbDocType, 1, true, false, null);
                objWarehouseInOutClass.FillcmbCostCenterDevexpress(cmbCostCenter);
                objWarehouseInOutClass.FillcmbUserDevexpress(cmbUser);
                objWarehouseInOutClass.FillcmbDriverDevexpress(cmbDriver);
                FillcmbStore();
                cmbStore.ClearSelectedItem();

                cmbUser.EditValue = null;
                cmbFromToArea.EditValue = null;

                cmbDocType.EditValue = null;
                cmbFromTo.EditValue = null;
                cmbCostCenter.EditValue = null;
                objWarehouseInOutClass.FillcmbSubject5(cmbSubject5);
                objWarehouseInOutClass.FillcmbSubject6(cmbSubject6);
                objWarehouseInOutClass.FillcmbStateDevexpress(cmbState);
                cmbSubject5.EditValue = null;
                cmbSubject6.EditValue = null;
                cmbState.EditValue = null;
                // Choosing a state reloads the city list in cmbState_SelectedIndexChanged.
                cmbState.EditValueChanged += new EventHandler(cmbState_SelectedIndexChanged);
            }
            // The name must match the dataset name in the .rdlc; RefreshReport later sets its
            // Value through DataSources[0].
            ReportDataSource ReportDataSource = new ReportDataSource("objReportDataSource");
            this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource);
            if (!IsCrystalReport)
            {
                RefreshParameter();
            }
            // Fetches and binds the data before the viewer renders; RefreshReport sets the
            // parameters again itself.
            RefreshReport();
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// ReportDate is always sent as today's solar date; FromDate, ToDate, WithDetail and
        /// ReportConditions are sent only when the loaded .rdlc declares a parameter of that name,
        /// since GetParameters()[name] is null otherwise. Dates go as the selectors' displayed
        /// text.
        /// </summary>
        private void RefreshParameter()
        {
            List<ReportParameter> paras = new List<ReportParameter>();
            paras.Add(new ReportParameter("ReportDate", General.SolarDateNow()));
            if (this.reportViewer1.LocalReport.GetParameters()["FromDate"] != null)
            {
                paras.Add(new ReportParameter("FromDate", FromDate.Text));
            }
            if (this.reportViewer1.LocalReport.GetParameters()["ToDate"] != null)
            {
                paras.Add(new ReportParameter("ToDate", ToDate.Text));
            }
            if (this.reportViewer1.LocalReport.GetParameters()["WithDetail"] != null)
            {
                paras.Add(new ReportParameter("WithDetail", ReportWithDetail ? "1" : "0"));
            }
            if (this.reportViewer1.LocalReport.GetParameters()["ReportConditions"] != null)
            {
                paras.Add(new ReportParameter("ReportConditions",
                                                                                           GetConditions()));
            }
            this.reportViewer1.LocalReport.SetParameters(paras);
        }

        /// <summary>
        /// Sets up the Crystal path: WithDetail defaults to the first entry, a shorter set of
        /// filters is prepared (no cost center, driver or state), the .rpt is loaded and filled by
        /// RefreshReport and then given to rptViewer. Errors go to HandleException.GetError.
        /// </summary>
        private void rptReport_Load()
        {
            try
            {
                this.cmbWithDetail.SelectedIndex = 0;
                if (navigationAllPage.Visible)
                {
                    FromDate.Value = DateTime.Now;
                    ToDate.Value = DateTime.Now;
                    objWarehouseInOutClass.FillcmbDocType(cmbDocType, 1, true, false, null);
                    objWarehouseInOutClass.FillcmbUserDevexpress(cmbUser);
                    FillcmbStore();
                    cmbDocType.EditValue = null;
                    cmbUser.EditValue = null;
                    cmbFromTo.EditValue = null;
                    cmbStore.ClearSelectedItem();

                    objWarehouseInOutClass.FillcmbSubject5(cmbSubject5);
                    objWarehouseInOutClass.FillcmbSubject6(cmbSubject6);
                    cmbSubject5.EditValue = null;
                    cmbSubject6.EditValue = null;
                }
                objCrystalReport.Load(".\\ReportItems\\" + General.CompanyName + "\\" + this.ReportName + ".rpt");
                RefreshReport();
                if (!IsCrystalReport)
                {
                    RefreshParameter();
                }
                // The source is cleared before the loaded document is assigned.
                this.rptViewer.ReportSource = null;
                this.rptViewer.ReportSource = this.objCrystalReport;
                this.rptViewer.Show();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Supplies data to RDLC subreports. It builds filters like RefreshReport but without area,
        /// state, city, driver or period conditions, and always passes false for the last
        /// GetWarehouseInOutInfo flag. The query runs for every subreport, yet the table is added
        /// only for the one whose ReportPath is "Detail"; any other subreport gets no data because
        /// the list is cleared first.
        /// </summary>
        void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Clear();
            ReportDataSource usersCountryData = new ReportDataSource("DetailDataSet");

            string WhereClause = " 1 = 1 ";
            string WhereClauseGood = " 1 = 1 ";
            string str;
            string StoreID = GetStrSelectedStoreAndPeriod(out str);
            // Filter mode applies when any filter panel or the show-all checkbox is visible;
            // otherwise the report covers one document only.
            if (pnlWarehouseFilters.Visible || pnlFields.Visible || chkShowAllDoc.Visible)
            {

                if (FromDate.Value != null)
                {
                    // Dates are compared as text, using the selectors' displayed form.
                    WhereClause += " AND (DocDate >= '" + FromDate.Text + "')";
                }
                if (ToDate.Value != null)
                {
                    WhereClause += " AND (DocDate <= '" + ToDate.Text + "')";
                }
                if (!string.IsNullOrEmpty(txtDocNoFrom.Text))
                {
                    // Convert.ToInt64 throws FormatException on non-numeric text, and this handler
                    // has no catch.
                    WhereClause += " AND (DocNo >= " + Convert.ToInt64(txtDocNoFrom.Text) + ")";
                }
                if (!string.IsNullOrEmpty(txtDocNoTo.Text))
                {
                    WhereClause += " AND (DocNo <= " + Convert.ToInt64(txtDocNoTo.Text) + ")";
                }
                if (!(cmbDocType.EditValue).IsNullOrDBNullOrEmpty())
                {
                    WhereClause += " AND (DocTypeID = " + (cmbDocType.EditValue)?.ToString() + ")";
                }
                if (!(cmbFromTo.EditValue).IsNullOrDBNullOrEmpty())
                {
                    WhereClause += " AND (WarehouseInOut.FromToID = " + (cmbFromTo.EditValue)?.ToString() + ")";
                }
                if (!(cmbCostCenter.EditValue).IsNullOrDBNullOrEmpty() && (cmbCostCenter.EditValue).ToInt32() > 0)
                {
                    WhereClause += " AND (CostCenter.CostCenterID = " + (cmbCostCenter.EditValue)?.ToString() + ")";
                }
                if (!string.IsNullOrEmpty(txtSubject1.Text))
                {
                    // Doubling single quotes keeps the typed text inside the SQL string literal.
                    WhereClause += " AND (WarehouseInOut.Subject1= '" + txtSubject1.Text.Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(txtSubject2.Text))
                {
                    WhereClause += " AND (WarehouseInOut.Subject2= '" + txtSubject2.Text.Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(txtSubject3.Text))
                {
                    WhereClause += " AND (WarehouseInOut.Subject3= '" + txtSubject3.Text.Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(txtSubject4.Text))
                {
                    WhereClause += " AND (WarehouseInOut.Subject4= '" + txtSubject4.Text.Replace("'", "''") + "')";
                }
                if (!(cmbSubject5.EditValue).IsNullOrDBNullOrEmpty() && (cmbSubject5.EditValue).ToInt32() > 0)
                {
                    WhereClause += " AND (WarehouseSubject5.ID = " + (cmbSubject5.EditValue)?.ToString() + ")";
                }
                if (!(cmbSubject6.EditValue).IsNullOrDBNullOrEmpty() && (cmbSubject6.EditValue).ToInt32() > 0)
                {
                    WhereClause += " AND (WarehouseSubject6.ID = " + (cmbSubject6.EditValue)?.ToString() + ")";
                }
                // With no store selected the IN list becomes IN(-1), so the clause stays
                // well-formed.
                StoreID = StoreID.IsNullOrEmpty() ? "-1" : StoreID;
                WhereClause += " AND (WarehouseInOut.StoreID IN( " + StoreID + "))";
                if (!(cmbUser.EditValue).IsNullOrEmpty() && (cmbUser.EditValue).ToInt32() > 0)
                {
                    WhereClause += " AND (WarehouseInOut.UserID = " + (cmbUser.EditValue)?.ToString() + ")";
                }
                if (!txtDocDescription.Text.IsNullOrEmpty())
                {
                    // The N prefix makes the pattern Unicode, and the % on both sides matches the
                    // text anywhere in the description.
                    WhereClause += " AND (WarehouseInOut.[Description] Like N'%" + txtDocDescription.Text.Replace("'", "''") + "%')";
                }
                // The goods conditions come from the dynamic controls in pnlFields and go to the
                // separate goods WHERE argument.
                WhereClauseGood += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
            }
            else
            {

                // These wide date and number bounds admit any document, so only the ID condition
                // narrows the result to WarehouseInOutID.
                WhereClause += " AND (DocDate >= '1300/01/01')";
                WhereClause += " AND (DocDate <= '1500/01/01')";
                WhereClause += " AND (DocNo >= " + int.MinValue.ToString() + ")";
                WhereClause += " AND (DocNo <= " + int.MaxValue.ToString() + ")";
                WhereClause += " AND (WarehouseInOut.ID = " + this.WarehouseInOutID.ToString() + ")";
            }
            string sOrderBy = " ";
            // Company names containing "Carpet" sort subreport rows by type name; all others sort
            // by Serial.
            if (General.CompanyName.Contains("Carpet"))
            {
                sOrderBy = " Order BY Types_Map.Name";
            }
            else
            {
                sOrderBy = " Order BY Serial";
            }
            DataTable dtM;
            dtM = objReport.GetWarehouseInOutInfo(General.ProductID, WhereClauseGood, WhereClause, sOrderBy, chkShowAllDoc.Checked, this.IsEnglishField, true, false);
            usersCountryData.Value = dtM;
            if (e.ReportPath == "Detail")
            {
                e.DataSources.Add(usersCountryData);
            }
        }

        /// <summary>
        /// Returns the value of the first entry whose PropertyName equals PropName, or "" when none
        /// matches.
        /// </summary>
        string FindParamsByName(List<GoodInfo> Params, string PropName)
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
        /// Refresh from the RDLC viewer's toolbar; RefreshReport sets the parameters once more in
        /// its RDLC branch.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            if (!IsCrystalReport)
            {
                RefreshParameter();
            }
            RefreshReport();

        }

        /// <summary>
        /// Builds the main WHERE text from the filters, or the single-document conditions, fetches
        /// the rows and binds them to the active engine. Compared with the subreport handler it
        /// also filters by area, state, city and driver, and by period when stores are selected.
        /// Store and period strings are read before the try block, so errors there are not caught
        /// here.
        /// </summary>
        private void RefreshReport()
        {

            string WhereClause = " 1 = 1 ";
            string WhereClauseGood = " 1 = 1 ";
            string str;
            string StoreID = GetStrSelectedStoreAndPeriod(out str);
            try
            {
                if (pnlWarehouseFilters.Visible || pnlFields.Visible || chkShowAllDoc.Visible)
                {
                    if (FromDate.Value != null)
                    {
                        WhereClause += " AND (DocDate >= '" + FromDate.Text + "')";
                    }
                    if (ToDate.Value != null)
                    {
                        WhereClause += " AND (DocDate <= '" + ToDate.Text + "')";
                    }
                    if (!string.IsNullOrEmpty(txtDocNoFrom.Text))
                    {
                        WhereClause += " AND (DocNo >= " + Convert.ToInt64(txtDocNoFrom.Text) + ")";
                    }
                    if (!string.IsNullOrEmpty(txtDocNoTo.Text))
                    {
                        WhereClause += " AND (DocNo <= " + Convert.ToInt64(txtDocNoTo.Text) + ")";
                    }
                    if (!(cmbDocType.EditValue).IsNullOrDBNullOrEmpty())
                    {
                        WhereClause += " AND (DocTypeID = " + (cmbDocType.EditValue)?.ToString() + ")";
                    }
                    if (!(cmbFromTo.EditValue).IsNullOrDBNullOrEmpty())
                    {
                        WhereClause += " AND (WarehouseInOut.FromToID = " + (cmbFromTo.EditValue)?.ToString() + ")";
                    }
                    // With no store selected the IN list becomes IN(-1), so the clause stays
                    // well-formed.
                    StoreID = StoreID.IsNullOrEmpty() ? "-1" : StoreID;
                    WhereClause += " AND (WarehouseInOut.StoreID IN( " + StoreID + ") ) ";
                    if (!(cmbFromToArea.EditValue).IsNullOrDBNullOrEmpty() && (cmbFromToArea.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND ( FromToArea.AreaID=" + (cmbFromToArea.EditValue)?.ToString() + ")";
                    }
                    if (!(cmbState.EditValue).IsNullOrEmpty() && (cmbState.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND ( [STATE].ID=" + (cmbState.EditValue)?.ToString() + ")";
                    }
                    if (!(cmbCity.EditValue).IsNullOrEmpty() && (cmbCity.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND ( City.ID=" + (cmbCity.EditValue)?.ToString() + ")";
                    }
                    if (!(cmbDriver.EditValue).IsNullOrEmpty() && (cmbDriver.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND (Driver.ID = " + (cmbDriver.EditValue)?.ToString() + ")";
                    }
                    if (!string.IsNullOrEmpty(txtSubject1.Text))
                    {
                        WhereClause += " AND (WarehouseInOut.Subject1= '" + txtSubject1.Text.Replace("'", "''") + "')";
                    }
                    if (!string.IsNullOrEmpty(txtSubject2.Text))
                    {
                        WhereClause += " AND (WarehouseInOut.Subject2= '" + txtSubject2.Text.Replace("'", "''") + "')";
                    }
                    if (!string.IsNullOrEmpty(txtSubject3.Text))
                    {
                        WhereClause += " AND (WarehouseInOut.Subject3= '" + txtSubject3.Text.Replace("'", "''") + "')";
                    }
                    if (!string.IsNullOrEmpty(txtSubject4.Text))
                    {
                        WhereClause += " AND (WarehouseInOut.Subject4= '" + txtSubject4.Text.Replace("'", "''") + "')";
                    }
                    if (!(cmbSubject5.EditValue).IsNullOrDBNullOrEmpty() && (cmbSubject5.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND (WarehouseSubject5.ID = " + (cmbSubject5.EditValue)?.ToString() + ")";
                    }
                    if (!(cmbSubject6.EditValue).IsNullOrDBNullOrEmpty() && (cmbSubject6.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND (WarehouseSubject6.ID = " + (cmbSubject6.EditValue)?.ToString() + ")";
                    }
                    if (!(cmbCostCenter.EditValue).IsNullOrDBNullOrEmpty() && (cmbCostCenter.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND (CostCenter.CostCenterID = " + (cmbCostCenter.EditValue)?.ToString() + ")";
                    }


                    if (!(cmbUser.EditValue).IsNullOrEmpty() && (cmbUser.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND (WarehouseInOut.UserID = " + (cmbUser.EditValue)?.ToString() + ")";
                    }

                    if (!txtDocDescription.Text.IsNullOrEmpty())
                    {
                        WhereClause += " AND (WarehouseInOut.[Description] Like N'%" + txtDocDescription.Text.Replace("'", "''") + "%')";
                    }
                    WhereClauseGood += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
                }
                else
                {
                    WhereClause += " AND (DocDate >= '1300/01/01')";
                    WhereClause += " AND (DocDate <= '1500/01/01')";
                    WhereClause += " AND (DocNo >= " + int.MinValue.ToString() + ")";
                    WhereClause += " AND (DocNo <= " + int.MaxValue.ToString() + ")";
                    WhereClause += " AND (WarehouseInOut.ID = " + this.WarehouseInOutID.ToString() + ")";
                    // Even a single document can be narrowed by area when one is chosen.
                    if (!(cmbFromToArea.EditValue).IsNullOrEmpty() && (cmbFromToArea.EditValue).ToInt32() > 0)
                    {
                        WhereClause += " AND ( FromToArea.AreaID=" + (cmbFromToArea.EditValue)?.ToString() + ")";
                    }

                }
                // Completes the period IN list: "4,9)" gives " AND WarehouseInOut.periodID IN(4,9)
                // ", and no checked period gives IN(-1). It is applied in both modes but only when
                // a store is selected.
                str = str.IsNullOrEmpty() ? "-1)" : str;
                if (cmbStore.EditValue != null)
                {
                    WhereClause += " AND WarehouseInOut.periodID IN(" + str + " ";
                }

                string sOrderBy = " ";
                // The main report is always sorted by Serial, unlike the subreport's
                // company-dependent order.
                sOrderBy = " Order BY Serial";
                // The wait cursor is reset in both catch and finally.
                System.Windows.Forms.Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                if (IsCrystalReport)
                {
                    // With the navigation pane shown, WithDetail takes cmbWithDetail's index as
                    // text ("0" for the first entry); otherwise ReportWithDetail decides.
                    // ShowSignature is "1" only in single-document mode.
                    if (navigationAllPage.Visible)
                    {
                        (this.objCrystalReport.DataDefinition.FormulaFields["WithDetail"]).Text = this.cmbWithDetail.SelectedIndex.ToString();
                    }
                    else
                    {
                        (this.objCrystalReport.DataDefinition.FormulaFields["WithDetail"]).Text = this.ReportWithDetail ? "1" : "0";
                    }
                    if (pnlWarehouseFilters.Visible || pnlFields.Visible || chkShowAllDoc.Visible)
                    {
                        (this.objCrystalReport.DataDefinition.FormulaFields["ShowSignature"]).Text ="0";
                    }
                    else
                    {
                        (this.objCrystalReport.DataDefinition.FormulaFields["ShowSignature"]).Text = "1";
                    }
                    // Crystal data goes into the document's first table, with the paired-documents
                    // flag always false.
                    objCrystalReport.Database.Tables[0].SetDataSource(objReport.GetWarehouseInOutInfo(General.ProductID, WhereClauseGood, WhereClause, sOrderBy, chkShowAllDoc.Checked, this.IsEnglishField,true,false));
                }
                else
                {
                    DataTable dt = new DataTable();
                    // Refreshes the parameters so ReportConditions matches the current filters,
                    // then binds the rows and keeps them for drillthrough.
                    RefreshParameter();
                    dt = objReport.GetWarehouseInOutInfo(General.ProductID, WhereClauseGood, WhereClause, sOrderBy, chkShowAllDoc.Checked, this.IsEnglishField, true, chkShowPairedMovDocOrNot());
                    this.reportViewer1.LocalReport.DataSources[0].Value = dt; ;
                    this.dtReportDataSource = dt;

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
           
        }

        /// <summary>
        /// Decides whether paired movement documents are fetched: the box must be checked, the
        /// document type must not be -1 or -2, and the open form "Main" must have a ribbon item
        /// CMDMobility that is enabled and has visibility Always. For example, checked with type 5
        /// and such an item gives true; type -1 gives false. The document type is cast with (int),
        /// so EditValue must hold a boxed int.
        /// </summary>
        private bool chkShowPairedMovDocOrNot()
        {
            if (!chkShowPairedMovDoc.Checked)
            {
                return false;
            }

            var PanelObj = (DevExpress.XtraBars.Ribbon.RibbonControl)Application.OpenForms["Main"]
               .Controls.Find("RibbonMain", true)[0];
            DevExpress.XtraBars.BarItem Item = PanelObj.Items.Where(f => f.Name == "CMDMobility" && f.Enabled).FirstOrDefault();

            if (!(cmbDocType.EditValue).IsNullOrEmpty())
                if ((int)(cmbDocType.EditValue) == -2 || (int)(cmbDocType.EditValue) == -1)
                    return false;

            return Item != null && Item.Visibility == DevExpress.XtraBars.BarItemVisibility.Always ? true : false;
        }
        /// <summary>
        /// Crystal refresh only reloads the data; Crystal uses no report parameters.
        /// </summary>
        private void rptViewer_ReportRefresh(object source, ViewerEventArgs e)
        {
            RefreshReport();
        }

        /// <summary>
        /// Rebuilds the dynamic filter controls with the current dependency setting.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            pnlFields.Controls.Clear();
            PackingClass packing = new PackingClass(this, General.ProductID);
            packing.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
            // Turning AutoScroll off while disabling and hiding the horizontal bar, then on again,
            // keeps the panel scrolling vertically only.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }

        /// <summary>
        /// Stored as "True" or "False" so that StoredReport_Load can read it back with
        /// Convert.ToBoolean.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }

        /// <summary>
        /// Gives the drillthrough target the last main table under the same dataset name, so the
        /// target .rdlc must use "objReportDataSource".
        /// </summary>
        private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                LocalReport parentReport = (LocalReport)e.Report;

                parentReport.DataSources.Clear();

                // Add a new datasource to the Drillthrough report. 
                parentReport.DataSources.Add(new ReportDataSource("objReportDataSource", dtReportDataSource));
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

        /// <summary>
        /// Switches to the picked file: the text before the first dot becomes ReportName, e.g.
        /// "AcceptedDraft.rdlc" gives "AcceptedDraft". The switch is skipped while loading or when
        /// nothing is selected, and the engine is chosen as in StoredReport_Load.
        /// </summary>
        private void cmbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsLoading && cmbReport.SelectedIndex != -1)
            {
                this.ReportName = cmbReport.Text.Split('.')[0];
                if (ReportName == "AcceptedDraft")
                {
                    this.IsCrystalReport = false;
                }
                if (IsCrystalReport)
                {
                    this.reportViewer1.Visible = false;
                    rptReport_Load();
                }
                else
                {
                    this.rptViewer.Visible = false;
                    this.grpReportSetting.Visible = false;
                    rdlcReport_Load();
                }
            }
        }

        /// <summary>
        /// Builds the field filter controls on the first visit to the fields page and widens the
        /// pane to fit them, never narrowing it. Controls 400 wide with a vertical scrollbar give
        /// 415 + 50 = 465; a pane already 500 wide stays 500.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (e.Page.Name == "navigationPFields" && IsFirst)
            {
                PackingClass packing = new PackingClass(this, General.ProductID);
                int widthControls = packing.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                if (pnlFields.VerticalScroll.Visible)
                {
                    widthControls += 15;
                }
                navigationAllPage.Width = (widthControls + 50) > navigationAllPage.Width ? (widthControls + 50) : navigationAllPage.Width;
                IsFirst = false;
            }

        }

        /// <summary>
        /// Renames lblSubject1 to lblSubject6 from the rows of form type 1 whose FieldName is 1 to
        /// 6; a number without a row keeps the designer text.
        /// </summary>
        private void FillLableName()
        {
            try
            {
                DataTable dt = objWarehouseInOutClass.GetFieldNameByFormTypeID(1);
                if (dt.Rows.Count > 0)
                {
                    lblSubject1.Text = (dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 1) == null ? lblSubject1.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 1)["Name"].ToString());
                    lblSubject2.Text = (dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 2) == null ? lblSubject2.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 2)["Name"].ToString());
                    lblSubject3.Text = (dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 3) == null ? lblSubject3.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 3)["Name"].ToString());
                    lblSubject4.Text = (dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 4) == null ? lblSubject4.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 4)["Name"].ToString());
                    lblSubject5.Text = (dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 5) == null ? lblSubject5.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 5)["Name"].ToString());
                    lblSubject6.Text = (dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 6) == null ? lblSubject6.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 6)["Name"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A store selection reloads the checked periods, parties and areas for the selected
        /// stores, with areas drawn from the cached list. Clearing it loads periods for store ID
        /// -1, parties for "-1" and areas for "".
        /// </summary>
        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStore.EditValue != null)
                {
                    int[] selectedStorID = cmbStore.EditValue;
                    FillchlPeriodID(selectedStorID);
                    objWarehouseInOutClass.FillcmbFromToByStoreID(cmbFromTo, cmbStore.StoreID, null);
                    objWarehouseInOutClass.FillcmbFromToAreaByStoreID(cmbFromToArea, cmbStore.StoreID, AllFromToAreaList);
                }
                else
                {
                    objWarehouseInOutClass.FillcmbFromToAreaByStoreID(cmbFromToArea, "", AllFromToAreaList);
                    objWarehouseInOutClass.FillcmbFromToByStoreID(cmbFromTo, "-1", null);
                    FillchlPeriodID(new int[] { -1 });
                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// Loads the periods of the given stores from PeriodManager.PeriodsAllList as anonymous
        /// items {ID, IsActive, Name}, which is why GetConditions and GetStrSelectedStoreAndPeriod
        /// read them by reflection. The first active period is selected (none gives index -1), and
        /// every active period is checked. Period "1402" of store "Main" shows as "1402 | Main".
        /// </summary>
        private void FillchlPeriodID(int[] storeID)
        {
            try
            {
                var perioveViewModel = PeriodManager.PeriodsAllList.Where(W => storeID.Contains(W.StoreID)).Select(S => new { S.ID, S.IsActive, Name = S.Name + " | " + S.StoreName }).ToList();
                chlPeriodID.DataSource = perioveViewModel;
                chlPeriodID.DisplayMember = "Name";
                chlPeriodID.ValueMember = "ID";
                chlPeriodID.SelectedIndex = perioveViewModel.IndexOf(perioveViewModel.FirstOrDefault(FD => FD.IsActive == true));
                foreach (var IsActiveperioveViewModel in perioveViewModel.Where(FD => FD.IsActive == true))
                {
                    chlPeriodID.SetItemChecked(perioveViewModel.IndexOf(IsActiveperioveViewModel), true);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// A positive state value loads its cities sorted by name and hides every column but City;
        /// any other value clears the city list.
        /// </summary>
        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!cmbState.EditValue.IsNullOrEmpty() && (cmbState.EditValue).ToInt32() > 0)
                {
                    CityManager objCity = new CityManager();
                    cmbCity.Properties.DisplayMember = "City";
                    cmbCity.Properties.ValueMember = "ID";
                    cmbCity.Properties.DataSource = objCity.GetCitysListByCountyCityID(Convert.ToInt32(cmbState.EditValue))
                                    .OrderBy(ob => ob.City).ToList();
                    cmbCity.Properties.ForceInitialize();
                    cmbCity.Properties.PopulateColumns();
                    if (cmbCity.Properties.Columns.Count > 0)
                    {
                        foreach (var col in cmbCity.Properties.Columns)
                        {
                            if ((col as DevExpress.XtraEditors.Controls.LookUpColumnInfo).FieldName != "City")
                            {
                                (col as DevExpress.XtraEditors.Controls.LookUpColumnInfo).Visible = false;
                            }
                        }

                        cmbCity.Properties.Columns["City"].Caption = "انتخاب";
                    }
                }
                else
                {
                    cmbCity.Properties.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Stored as "True" or "False" for StoredReport_Load to read back.
        /// </summary>
        private void chkShowPairedMovDoc_CheckedChanged(object sender, EventArgs e)
        {
            Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_ShowPairedMovDocInReport", chkShowPairedMovDoc.Checked.ToString(), true);
        }

        /// <summary>
        /// The Close button on the party combo clears its selection, removing the FromToID filter.
        /// </summary>
        private void cmbFromTo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
                {
                    cmbFromTo.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
