/*
 * Shows warehouse in/out documents in a Stimulsoft report viewer, with filter pages beside it
 * whose values are turned into SQL text and spliced into the report's stored query. On load the
 * form fills the filter combos and restores the filter dependency checkbox from the registry. It
 * then calls MRTReport_Load, which reloads the .mrt file from the company's Stuff folder, replaces
 * placeholders in its SQL with the clause built by WhereClauseReport, and then compiles and
 * renders the report. Store selection drives the period list and the counterparty and area combos,
 * state selection drives the city combo, and stuff group selection rebuilds the dynamic field
 * filters through StuffClass. IsLoading stops the report list, while it is being bound during
 * load, from starting a second report load.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using Model.Table.Store;
using SharedLibrary;
using SharedLibrary.Period;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Utility.Classes;
using Utility;

namespace SelraRio.ReportViewer.Stuff
{
    public partial class AcceptedDraftReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Full area list returned when the area combo is first filled for every accessible store;
        /// cmbStore_EditValueChanged passes it back so the area combo can be refiltered per store
        /// without reloading it.
        /// </summary>
        private List<BusinessLogic.StoreXFromToAreaManager.clsStoreXFromToArea> AllFromToAreaList = new List<
            BusinessLogic.StoreXFromToAreaManager.clsStoreXFromToArea>();

        /// <summary>
        /// Helper that builds the dynamic field filter controls in pnlFields and turns panel
        /// contents into both SQL conditions and readable condition text; it receives this form.
        /// </summary>
        private Reports.Class.Stuff.StuffClass objStuffClass;
        FromToManager objFromTo = new FromToManager();
        private List<LabelsClass> lstAllLabels = new List<LabelsClass>();
        WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        /// <summary>
        /// True only while StoredReport_Load fills the form. MRTReport_Load uses it to run the
        /// one-time combo setup, and cmbReport_SelectedIndexChanged uses it to ignore index changes
        /// raised while the report list is being bound.
        /// </summary>
        bool IsLoading;
        /// <summary>
        /// Document ID used only when no filter page or the report selector is visible;
        /// WhereClauseReport then limits the report to this one document.
        /// </summary>
        public int WarehouseInOutID { set; get; }
        /// <summary>
        /// Base name of the .mrt file in the company's Stuff report folder, without extension. Its
        /// first three characters also decide which sibling files appear in cmbReport, and choosing
        /// one there overwrites it.
        /// </summary>
        public string ReportName { set; get; }
        /// <summary>
        /// Set once, during the first load, to today's date as yyyy/MM/dd and passed as the
        /// ReportDate variable; it stays empty if that first-load branch never ran.
        /// </summary>
        private string TodeyDate = "";
        /// <summary>
        /// ReportName must hold at least three characters, because FillCmbReport takes its first
        /// three as a prefix.
        /// </summary>
        public AcceptedDraftReport(int _WarehouseInOutID, string _ReportName)
        {
            WarehouseInOutID = _WarehouseInOutID;
            ReportName = _ReportName;
            InitializeComponent();
            // Created only after InitializeComponent, once the panels it reads and fills exist.
            objStuffClass = new Reports.Class.Stuff.StuffClass(this);
        }

        /// <summary>
        /// Builds the text passed to the report's Conditions variable: a fixed heading followed by
        /// the description of every filled filter, collected panel by panel, plus the names of the
        /// checked periods.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                #region period
                string Period = "";
                foreach (ViewModelForGetAllPeriodCache p in chlPeriodID.CheckedItems)
                {
                    // Two checked periods named A and B give "A,B" once the trailing comma is
                    // trimmed.
                    Period += p.Name + ",";
                }
                Period = Period.TrimEnd(',');
                #endregion
                string GOF = "";
                string condition = "شرایط گزارش : \n";
                // The second argument tells StuffClass whether earlier panels already contributed
                // text, so it can join its part to what came before.
                GOF += objStuffClass.GetConditionsForReport(pnlFields, (GOF.Length > 0), null);
                GOF += objStuffClass.GetConditionsForReport(pnlWarehouseFilters, (GOF.Length > 0), null);
                GOF += objStuffClass.GetConditionsForReport(panelSubjects, (GOF.Length > 0), null);
                GOF += objStuffClass.GetConditionsForReport(pnlBatch, (GOF.Length > 0), null);
                GOF += objStuffClass.GetConditionsForReport(pnlCode, (GOF.Length > 0), null);
                if (!string.IsNullOrEmpty(Period))
                {
                    // The period part gets a leading separator only when some panel already
                    // produced text.
                    GOF += (GOF.Length > 0 ? " ، ( " : "(") + "دوره/انبار : " + Period + " ) ";
                }
                condition += GOF.Length > 1 ? GOF.Substring(0, GOF.Length) : "";
                return condition;
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the report gets an empty Conditions
                // value instead of the load being stopped.
                rdsMessageBox.Show(ex.Message, "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

        }

        /// <summary>
        /// Runs once when the form opens; every failure is reported in a message box together with
        /// the inner exception's message, if there is one.
        /// </summary>
        private void StoredReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds a refresh button to the viewer's own toolbar; clicking it reruns
                // MRTReport_Load with the current filter values.
                Stimulsoft.Controls.Win.DotNetBar.ButtonItem btnRefreshReport = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                btnRefreshReport.Text = "به روز رسانی";
                btnRefreshReport.Image = Reports.Properties.Resources.refresh16;
                btnRefreshReport.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                btnRefreshReport.Tooltip = "به روز رسانی گزارش";
                btnRefreshReport.Click += btnRefresh_Report_Click;
                btnRefreshReport.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(btnRefreshReport);
                if (ReportName.Contains("InOut"))
                {
                    this.Text = "گزارش ورود و خروج";
                }
                // Only stuff stores the current user can reach are counted here; the list serves
                // just as the gate for the rest of the setup.
                List<SharedLibrary.Store.ViewModel> StoreList = new BusinessLogic.StoreManager().GetStoreByUserAccess(
                    new SharedLibrary.Store.QueryModel()
                    {
                        UserID = General.CurrentUserID,
                        HasFullAccess = true,
                        IsStuffStore = true,
                    }).ToList();
                // Without any store the combos are never filled and no report is loaded, but the
                // subject labels are still renamed below.
                if (StoreList.Count == 0)
                {
                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    IsLoading = true;
                    // The checkbox state is stored as the text of a bool, as
                    // checkBoxDependency_CheckedChanged writes it, so Convert.ToBoolean reads back
                    // "True" or "False". Setting Checked here raises that handler, which writes
                    // the same value again.
                    if (!Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForStuffReport").IsNullOrEmpty())
                        checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForStuffReport"));
                    // Must run while IsLoading is true so the one-time filling of the filter
                    // combos happens, and before FillCmbReport so the report list does not start
                    // another load.
                    MRTReport_Load();
                    FillCmbReport();
                    IsLoading = false;
                }


                FillLableName();

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n msg : " + (!ex.InnerException.IsNull() ? ex.InnerException.Message : ""), "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            MRTReport_Load();
        }
        private void FillCmbReport()
        {
            // Every report sharing these three leading characters is treated as a variant of the
            // current one. For "InOutByFromToReport" the prefix is "InO", so "InOutA.mrt" is
            // listed and "Acc.mrt" is not.
            string key = ReportName.Substring(0, 3);

            // The relative path depends on the process working directory; a missing folder throws,
            // and StoredReport_Load's handler catches it.
            string[] _files = Directory.GetFiles($@".\ReportItems\{General.CompanyName}\Stuff");
            foreach (var item in _files)
            {
                // Keeps only the file name, extension included, which is why
                // cmbReport_SelectedIndexChanged cuts the text at the first dot.
                string Name = item.SplitAndGetLastOne('\\');
                cmbReport.ValueMember = "ID";
                cmbReport.DisplayMember = "LabelName";
                if (Name.StartsWith(key))
                {
                    // IDs run 1, 2, 3 in the order the files are listed.
                    lstAllLabels.Add(
                        new LabelsClass()
                        {
                            ID = lstAllLabels.Count == 0 ? 1 : lstAllLabels.Max(p => p.ID) + 1,
                            LabelName = Name
                        });
                }
            }
            cmbReport.DataSource = lstAllLabels;
            // Leaves nothing selected, so the report already loaded from ReportName stays in view
            // until the user picks one.
            cmbReport.SelectedIndex = -1;
        }
        private void FillcmbStore()
        {
            try
            {
                List<StoreRow> StoreList = new List<StoreRow>();

                // The store list is handed to the store control, and the area combo is filled for
                // all of those stores at once.
                StoreList = new BusinessLogic.StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, false);
                cmbStore.StoreList = StoreList;
                if (StoreList.Count > 0)
                {
                    // The store IDs are joined into a comma list such as "2,5,9"; the returned
                    // full area list is cached for later per-store refiltering.
                    AllFromToAreaList = objWarehouseInOutClass.FillcmbFromToAreaByStoreID(cmbFromToArea, string.Join(",", StoreList.Select(s => s.StoreID).ToArray()), null);

                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Returns the store ID text from the store control and the checked period IDs as a comma
        /// list that already ends with ")". For periods 3 and 7 it returns "3,7)", closing the
        /// "IN(" that WhereClauseReport opens. With no period checked the second value is empty.
        /// </summary>
        private (string, string) GetStrSelectedStoreAndPeriod()
        {
            string strSelectedPeriod = "";

            //Period
            if (chlPeriodID.CheckedItems.Count > 0)
            {
                foreach (ViewModelForGetAllPeriodCache period in chlPeriodID.CheckedItems)
                {
                    strSelectedPeriod += period.ID.ToString() + ",";
                }
                strSelectedPeriod = strSelectedPeriod.TrimEnd(',') + ")";
            }

            return (cmbStore.StoreID, strSelectedPeriod);
        }

        /// <summary>
        /// Reloading the .mrt file on every call restores the placeholders in its SQL, so the text
        /// replacements below always work on a fresh copy. Any failure is shown in a message box
        /// and the cursor is reset in finally.
        /// </summary>
        private void MRTReport_Load()
        {
            try
            {
                if (!File.Exists($@".\ReportItems\{General.CompanyName}\Stuff\{ReportName}" + ".mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                stiReport1.Load($@".\ReportItems\{General.CompanyName}\Stuff\{ReportName}" + ".mrt");
                // The combos are filled and cleared only during the form's first load, so a later
                // refresh or report switch keeps the user's filter choices.
                if (navigationAllPage.Visible && IsLoading)
                {
                    dpkFromDate.Value = DateTime.Now;
                    dpkToDate.Value = DateTime.Now;
                    // Read back from the date control in a fixed format, to become the ReportDate
                    // variable.
                    TodeyDate = dpkToDate.GetText("yyyy/MM/dd");
                    objWarehouseInOutClass.FillcmbDocType(cmbDocType, 2, true, true, null);
                    objWarehouseInOutClass.FillcmbUserDevexpress(cmbUser);
                    objWarehouseInOutClass.FillcmbDriverDevexpress(cmbDriver);
                    FillcmbStore();
                    cmbDocType.EditValue = null;
                    cmbUser.EditValue = null;
                    cmbFromTo.EditValue = null;
                    cmbFromToArea.EditValue = null;

                    cmbStore.ClearSelectedItem();
                    objWarehouseInOutClass.FillcmbStateDevexpress(cmbState);
                    cmbState.EditValue = null;
                    // Attached here rather than in the designer, after the state combo is filled
                    // and cleared; because this branch runs only during the first load, the
                    // handler is attached once.
                    cmbState.EditValueChanged += cmbState_SelectedIndexChanged;

                    objWarehouseInOutClass.FillStuffcmbSubject5_6(cmbSubject5);
                    objWarehouseInOutClass.FillStuffcmbSubject5_6(cmbSubject6);
                    objWarehouseInOutClass.FillcmbCostCenterDevexpress(cmbCostCenter);
                    cmbSubject5.EditValue = null;
                    cmbSubject6.EditValue = null;
                    cmbCostCenter.EditValue = null;
                    Reports.Class.Stuff.StuffClass.FillcmbStuffGroup(cmbStuffGroup);
                    Reports.Class.Stuff.StuffClass.FillcmbStuffCompany(cmbStuffBatchCompany);
                    // An item index of -1 leaves the batch company lookup with no selection after
                    // it is filled.
                    cmbStuffBatchCompany.ItemIndex = -1;


                }
                // Whatever connection the .mrt file carries is replaced by a single connection
                // named "Conn" built from the application's connection string.
                stiReport1.Dictionary.Databases.Clear();
                stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                // شرط استفاده از نتایج مرتب شده توسط کاربر در انتهای نتایج
                Tuple<bool, string> IsCustomOrderBy = new Tuple<bool, string>(false, "");
                var StiResourcesCollection = stiReport1.Dictionary.Resources;
                if (StiResourcesCollection.Count > 0)
                {
                    // A report may carry a text resource named "OrderBy". Its UTF-8 content is
                    // used only when it begins with "ORDER BY" in any letter case, and it is then
                    // appended after the built WHERE clause.
                    var StiResource = StiResourcesCollection.Cast<Stimulsoft.Report.Dictionary.StiResource>().FirstOrDefault(fd => fd.Name == "OrderBy");
                    if (!StiResource?.Content.IsNull() == true)
                    {
                        var cs = Encoding.UTF8.GetString(StiResource.Content);
                        
                        if (cs != "" && cs.ToUpper().StartsWith("ORDER BY"))
                        {
                            IsCustomOrderBy = new Tuple<bool, string>(true, cs);
                        }
                    }
                }

                //Period
                string strSelectedPeriod = string.Empty;
                // Builds its own period clause, such as " And PeriodID in( 3,7)", separate from
                // the period list WhereClauseReport adds for StuffWarehouseInOut.
                if (chlPeriodID.CheckedItems.Count > 0)
                {
                    strSelectedPeriod = " And PeriodID in( ";
                    foreach (SharedLibrary.Period.ViewModelForGetAllPeriodCache period in chlPeriodID.CheckedItems)
                    {
                        strSelectedPeriod += period.ID.ToString() + ",";
                    }
                    strSelectedPeriod = strSelectedPeriod.TrimEnd(',') + ")";
                }
                // Reports of this family may use the placeholders in every data source, and each
                // gets a clause without a WHERE keyword or trailing comment opener (multi is
                // true).
                if (ReportName.StartsWith("InOutByFromToReport"))
                {
                    // The period clause and the goods clause go into two separate markers, so the
                    // .mrt query itself decides where each one lands.
                    for (int index = 0; index < stiReport1.DataSources.Items.Count(); index++)
                    {
                        ((StiSqlSource)stiReport1.DataSources.Items[index]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[index]).SqlCommand.Replace("--$PeriodWhereClause$--", strSelectedPeriod);
                        ((StiSqlSource)stiReport1.DataSources.Items[index]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[index]).SqlCommand.Replace("--$GoodWhereClause$--", WhereClauseReport(true, IsCustomOrderBy));
                    }
                }
                else
                {
                    ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$Filter$", WhereClauseReport(false, IsCustomOrderBy)) + "  */";
                }
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                // Only reports with a group header band named GHBandMain ask this question.
                if (!stiReport1.GetComponentByName("GHBandMain").IsNullOrEmpty())
                {
                    // Yes clears the band's Collapsed expression; No sets it to "{GroupLine!=0}",
                    // which the report evaluates against its GroupLine field for each group.
                    if (rdsMessageBox.Show("آیا گزارش با جزئیات نمایش داده شود؟", "نمایش",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        ((Stimulsoft.Report.Components.StiGroupHeaderBand)stiReport1.GetComponentByName("GHBandMain")).Collapsed.Value = null;
                    else
                        ((Stimulsoft.Report.Components.StiGroupHeaderBand)stiReport1.GetComponentByName("GHBandMain")).Collapsed.Value = "{GroupLine!=0}";
                }

                Cursor.Current = AdvancedCursors.WaitCursor01;
                // The report is compiled before the variables are set, and the variables are set
                // before rendering, so the rendered pages use the values set here.
                stiReport1.Compile();
                PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
                // The date variables take the controls' display text, while ReportDate takes the
                // date fixed during the first load.
                PackingClass.SetReportVariable(stiReport1, "FromDate", dpkFromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", dpkToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);

                stiReport1.Render(false);

                ((Control)stiViewerControl1).Refresh();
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
        /// Doubles single quotes so text can sit inside a quoted SQL literal: "O'Neil" becomes
        /// "O''Neil".
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with invariant culture, allowing thousands separators and a decimal point.
        /// "1,250" becomes "1250" and "abc" becomes "NULL"; a comparison with NULL is never true in
        /// SQL, so such input matches no row.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }

        private string WhereClauseReport(bool multi, Tuple<bool, string> IsCustomOrderBy)
        {
            // Both parts start as " 1 = 1 " so every condition can be added with a leading AND,
            // and an empty part still joins correctly.
            string Filter = " 1 = 1 ";
            string GCFilter = " 1 = 1 ";
            (string StoreID, string Period) = GetStrSelectedStoreAndPeriod();
            try
            {
                // When none of these is visible, the branch below limits the report to the single
                // document passed to the constructor.
                if (pnlWarehouseFilters.Visible || pnlFields.Visible || pnlBatch.Visible || cmbReport.Visible)
                {
                    #region Filter
                    //Filter
                    if (dpkFromDate.Value.HasValue)
                    {
                        Filter += " AND (DocDate >= '" + dpkFromDate.Text + "')";
                    }
                    if (dpkToDate.Value.HasValue)
                    {
                        Filter += " AND (DocDate <= '" + dpkToDate.Text + "')";
                    }
                    if (!string.IsNullOrEmpty(txtDocNoFrom.Text))
                    {
                        // DocNo bounds go through SqlNumber, so "100" gives " AND (DocNo >= 100)".
                        Filter += " AND (DocNo >= " + SqlNumber(txtDocNoFrom.Text) + ")";
                    }
                    if (!string.IsNullOrEmpty(txtDocNoTo.Text))
                    {
                        Filter += " AND (DocNo <= " + SqlNumber(txtDocNoTo.Text) + ")";
                    }
                    if (!cmbDocType.EditValue.IsNull())
                    {
                        Filter += " AND (DocTypeID = " + cmbDocType.EditValue + ")";
                    }
                    if (!cmbFromTo.EditValue.IsNullOrDBNullOrEmpty())
                    {
                        Filter += " AND (StuffWarehouseInOut.FromToID = " + cmbFromTo.EditValue + ")";
                    }
                    // Always added. StoreID is inserted as it comes from the store control, and
                    // the list must not be empty or the IN clause would not parse.
                    Filter += " AND (StuffWarehouseInOut.StoreID IN( " + StoreID + ") ) ";

                    // Lookup filters are added only for values above zero, so an empty or cleared
                    // selection adds nothing.
                    if (!cmbFromToArea.EditValue.IsNullOrEmpty() && cmbFromToArea.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND ( FromToArea.AreaID=" + cmbFromToArea.EditValue + ")";
                    }
                    if (!cmbState.EditValue.IsNullOrEmpty() && cmbState.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND ( [STATE].ID=" + cmbState.EditValue + ")";
                    }
                    if (!cmbCity.EditValue.IsNullOrEmpty() && cmbCity.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND ( City.ID=" + cmbCity.EditValue + ")";
                    }
                    if (!cmbDriver.EditValue.IsNullOrEmpty() && cmbDriver.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND (Driver.ID = " + cmbDriver.EditValue + ")";
                    }
                    if (!string.IsNullOrEmpty(txtSubject1.Text))
                    {
                        // The free-text subject fields must match exactly, with quotes doubled by
                        // SqlText.
                        Filter += " AND (StuffWarehouseInOut.Subject1= '" + SqlText(txtSubject1.Text) + "')";
                    }
                    if (!string.IsNullOrEmpty(txtSubject2.Text))
                    {
                        Filter += " AND (StuffWarehouseInOut.Subject2= '" + SqlText(txtSubject2.Text) + "')";
                    }
                    if (!string.IsNullOrEmpty(txtSubject3.Text))
                    {
                        Filter += " AND (StuffWarehouseInOut.Subject3= '" + SqlText(txtSubject3.Text) + "')";
                    }
                    if (!string.IsNullOrEmpty(txtSubject4.Text))
                    {
                        Filter += " AND (StuffWarehouseInOut.Subject4= '" + SqlText(txtSubject4.Text) + "')";
                    }
                    if (!cmbSubject5.EditValue.IsNullOrEmpty() && cmbSubject5.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND (WarehouseSubject5.ID = " + cmbSubject5.EditValue + ")";
                    }
                    if (!cmbSubject6.EditValue.IsNullOrEmpty() && cmbSubject6.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND (WarehouseSubject6.ID = " + cmbSubject6.EditValue + ")";
                    }
                    if (!cmbCostCenter.EditValue.IsNullOrEmpty() && cmbCostCenter.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND (CostCenter.CostCenterID = " + cmbCostCenter.EditValue + ")";
                    }
                    if (!cmbUser.IsNullOrEmpty() && cmbUser.EditValue.ToInt32() > 0)
                    {
                        Filter += " AND (StuffWarehouseInOut.UserID = " + cmbUser.EditValue + ")";
                    }
                    #endregion

                    // Conditions for the dynamic field controls come from StuffClass and are
                    // expected to begin with their own AND.
                    GCFilter += objStuffClass.GetWhereClauseOfDynamicFields(pnlFields);
                    //Code properties.
                    var StuffGoodCode = stuffGoodCodeControl1.GoodCodeID;
                    // A chosen list of good IDs filters by ID, while the typed good code filters
                    // by substring; both can apply together.
                    var GoodCode = stuffGoodCodeControl1.GoodCode;
                    if (!StuffGoodCode.IsNullOrEmpty())
                    {
                        GCFilter += " AND ( GoodCode.ID IN(" + StuffGoodCode + "))";
                    }

                    if (GoodCode != "")
                    {
                        GCFilter += " AND ( GoodCode.GoodCode Like '%" + SqlText(GoodCode) + "%' )";
                    }
                    if (txtGoodCodeName.Text != "")
                    {
                        GCFilter += " AND ( GoodCode.GoodCodeName Like N'%" + SqlText(txtGoodCodeName.Text) + "%' )";
                    }
                    if (txtGCComment.Text != "")
                    {
                        GCFilter += " AND ( GoodCode.Comment Like N'%" + SqlText(txtGCComment.Text) + "%' )";
                    }
                    if (txtMinNumber.Text != "")
                    {
                        // Minimum and maximum are matched exactly, not treated as a range.
                        GCFilter += " AND ( GoodCode.MinNumber = " + SqlNumber(txtMinNumber.Text) + " )";
                    }
                    if (txtMaxNumber.Text != "")
                    {
                        GCFilter += " AND ( GoodCode.MaxNumber = " + SqlNumber(txtMaxNumber.Text) + " )";
                    }
                    if (!cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
                    {
                        GCFilter += " AND ( GoodCode.StuffGroupID = " + cmbStuffGroup.EditValue + " )";
                    }


                    //Batch properties
                    if (txtStuffBatchName.Text != "")
                    {
                        GCFilter += " AND ( StuffBatch.StuffBatchName Like N'%" + SqlText(txtStuffBatchName.Text) + "%' )";
                    }
                    if (txtStuffBatchProductionDate.Text != "")
                    {
                        GCFilter += " AND ( StuffBatch.ProductionDate Like N'%" + SqlText(txtStuffBatchProductionDate.Text) + "%' )";
                    }
                    if (!dtpExpireDate.Value.IsNullOrEmpty())
                    {
                        // The expiry control's Value is placed directly after the column name, so
                        // it has to carry its own comparison operator and operand.
                        GCFilter += " AND ( StuffBatch.[ExpireDate] " + dtpExpireDate.Value + ")";
                    }
                    if (txtStuffBatchComment.Text != "")
                    {
                        GCFilter += " AND ( StuffBatch.Comment Like N'%" + SqlText(txtStuffBatchComment.Text) + "%' )";
                    }
                    if (!cmbStuffBatchCompany.EditValue.IsNullOrDBNullOrEmpty())
                    {
                        GCFilter += " AND ( StuffBatch.CompanyID = " + cmbStuffBatchCompany.EditValue + " )";
                    }
                }
                else
                {
                    // The same ID filter is used whatever the user has chosen, since no filter
                    // page is visible.
                    Filter += " AND (StuffWarehouseInOut.ID = " + WarehouseInOutID.ToString() + ")";
                }
                // With no checked period the list becomes "-1)", so the IN clause stays
                // well-formed. The period filter is skipped entirely when the store ID text is
                // "-1".
                Period = Period.IsNullOrEmpty() ? "-1)" : Period;
                if (StoreID != "-1")
                    Filter += " AND StuffWarehouseInOut.periodID IN(" + Period + @" ";

                string OrderBy = IsCustomOrderBy.Item1 ? IsCustomOrderBy.Item2 : "";

                var query = (multi ? "" : "  WHERE  ") + Filter + @" AND " + GCFilter + " \n " + OrderBy;
                return query + (multi ? "" : "  /*");
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + ex.Message, "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return " WHERE 1 = 1  " + (multi ? "" : "  /*");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            // Rebuilds the dynamic filters for the current stuff group, using the dependency
            // checkbox; with no group the panel stays empty.
            pnlFields.Controls.Clear();
            if (!cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
            {
                objStuffClass.CreateControlsForReport(pnlFields, cmbStuffGroup.EditValue.ToInt32(), checkBoxDependency.Checked);
            }
            // Turning AutoScroll off before hiding the horizontal bar and back on afterwards
            // leaves the panel with vertical scrolling only.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as "True" or "False", the same text StoredReport_Load reads back with
            // Convert.ToBoolean.
            Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForStuffReport", checkBoxDependency.Checked.ToString(), true);
        }

        private void cmbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during the form's first load and when the selection is cleared.
            if (IsLoading == false && cmbReport.SelectedIndex != -1)
            {
                // The list shows file names with extensions, so "InOutA.mrt" becomes "InOutA"; a
                // name with more dots keeps only the part before the first one.
                ReportName = cmbReport.Text.Split('.')[0];
                MRTReport_Load();
            }
        }

        /// <summary>
        /// Clears the dynamic filter panel and, when a stuff group is selected, recreates its field
        /// controls and widens the filter pane to fit them.
        /// </summary>
        private void CreateFilterControls()
        {
            try
            {
                pnlFields.Controls.Clear();

                if (cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
                {
                    return;
                }

                var SsuffGroupWidth = objStuffClass.CreateControlsForReport(pnlFields, cmbStuffGroup.EditValue.ToInt32(), checkBoxDependency.Checked);

                // Room is added for the vertical scrollbar when one is showing.
                if (pnlFields.VerticalScroll.Visible)
                    SsuffGroupWidth += 15;

                // The pane only grows, never shrinks. A returned width of 300 with the scrollbar
                // showing gives 315, and 315 + 50 = 365, which is larger than 302, so the pane
                // becomes 365 wide.
                navigationAllPage.Width =
                    (SsuffGroupWidth + 50) > navigationAllPage.Width ? (SsuffGroupWidth + 50) : navigationAllPage.Width;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void FillLableName()
        {
            try
            {
                // Reads the configured captions for form type 3; rows whose FieldName is 14 to 19
                // rename subject labels 1 to 6 in that order.
                System.Data.DataTable dt = objWarehouseInOutClass.GetFieldNameByFormTypeID(3);
                if (dt.Rows.Count > 0)
                {
                    // When no row matches, the label keeps its designer text.
                    lblSubject1.Text = dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 14) == null ? lblSubject1.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 14)["Name"].ToString();
                    lblSubject2.Text = dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 15) == null ? lblSubject2.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 15)["Name"].ToString();
                    lblSubject3.Text = dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 16) == null ? lblSubject3.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 16)["Name"].ToString();
                    lblSubject4.Text = dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 17) == null ? lblSubject4.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 17)["Name"].ToString();
                    lblSubject5.Text = dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 18) == null ? lblSubject5.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 18)["Name"].ToString();
                    lblSubject6.Text = dt.AsEnumerable().FirstOrDefault(fd => fd["FieldName"].ToInt32() == 19) == null ? lblSubject6.Text : dt.AsEnumerable().First(fd => fd["FieldName"].ToInt32() == 19)["Name"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // EditValue holds the selected store IDs. Periods are listed for those IDs, while
                // the counterparty and area combos are filtered by the control's StoreID text.
                if (cmbStore.EditValue != null)
                {
                    int[] storeIDs = cmbStore.EditValue;
                    FillchlPeriodID(storeIDs);
                    objWarehouseInOutClass.FillcmbFromToByStoreID(cmbFromTo, string.Join(",", new string[] { cmbStore.StoreID }), null);
                    objWarehouseInOutClass.FillcmbFromToAreaByStoreID(cmbFromToArea, string.Join(",", new string[] { cmbStore.StoreID }), AllFromToAreaList);
                }
                else
                {
                    // When the selection is cleared, the area combo is refilled from the cached
                    // list with an empty store filter, the counterparty combo is filtered with
                    // "-1", and the period list is rebuilt for store ID -1.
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

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Only a state ID above zero loads cities; clearing the state removes the city
                // list.
                if (!cmbState.EditValue.IsNullOrEmpty() && cmbState.EditValue.ToInt32() > 0)
                {
                    CityManager objCityList = new CityManager();
                    cmbCity.Properties.DisplayMember = "City";
                    cmbCity.Properties.ValueMember = "ID";
                    // Cities are sorted by name. Only the City column is kept visible in the
                    // popup, and its caption is replaced.
                    cmbCity.Properties.DataSource = objCityList.GetCitysListByCountyCityID(cmbState.EditValue.ToInt32()).OrderBy(ob => ob.City).ToList();
                    cmbCity.Properties.ForceInitialize();
                    cmbCity.Properties.PopulateColumns();
                    if (cmbCity.Properties.Columns.Count > 0)
                    {
                        foreach (LookUpColumnInfo item in cmbCity.Properties.Columns)
                        {
                            if (item.FieldName != "City")
                            {
                                item.Visible = false;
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
                // Errors here go to the shared exception handler rather than a message box.
                SelraRio.BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void cmbStuffGroup_EditValueChanged(object sender, EventArgs e)
        {

            try
            {

                CreateFilterControls();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void FillchlPeriodID(int[] storeID)
        {
            try
            {
                // Lists the cached periods belonging to the given stores and labels each as
                // "period name | store name" so periods of different stores can be told apart.
                List<ViewModelForGetAllPeriodCache> Periods = BusinessLogic.PeriodManager.PeriodsAllList.Where(W => storeID.Contains(W.StoreID)).Select(S =>
                                                          new ViewModelForGetAllPeriodCache()
                                                          {
                                                              ID = S.ID,
                                                              IsActive = S.IsActive,
                                                              Name = S.Name + " | " + S.StoreName
                                                          }).ToList();
                chlPeriodID.DataSource = Periods?.ToList<ViewModelForGetAllPeriodCache>() ?? null;
                chlPeriodID.DisplayMember = "Name";
                chlPeriodID.ValueMember = "ID";
                // Focuses the first active period; with none active, IndexOf(null) gives -1 and
                // nothing is focused.
                chlPeriodID.SelectedIndex = Periods.IndexOf(Periods.FirstOrDefault(FD => FD.IsActive));
                // Every active period starts checked, so by default the report covers the active
                // period of each selected store.
                foreach (ViewModelForGetAllPeriodCache period in Periods.Where(FD => FD.IsActive))
                {
                    chlPeriodID.SetItemChecked(Periods.IndexOf(period), true);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void cmbFromTo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only the delete button clears the counterparty; the drop-down button keeps its
                // normal behaviour.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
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
