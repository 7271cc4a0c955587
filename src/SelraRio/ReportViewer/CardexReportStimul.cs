/*
 * Builds a stock-card report in a Stimulsoft viewer from filters the user picks on a side
 * navigation pane, and opens a per-item detail report when a group header in it is clicked.
 * Choosing stores refills the period checklist, where ItemCheck allows at most one checked period
 * per store. RefreshReport turns the filters into three SQL fragments, splices them into the first
 * data source of Cardex.mrt at its comment markers, compiles, sets report variables and renders
 * into the viewer. GoodWhereClause is the shared state: RefreshReport rebuilds it, and the
 * drill-down handler reuses whatever the last refresh left there. The product-attribute filter
 * controls in pnlFields are built on the first visit to their page or when the refresh-filters
 * button is pressed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Model.Table.Store;
using Model.View;
using Reports.Class;
using Rds.UI;
using Stimulsoft.Report;
using Utility.Classes;
using Model;
using SharedLibrary;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Stimulsoft.Report.Components;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class CardexReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Structures

        /// <summary>
        /// False while FillchlPeriodID rebinds and checks the active periods, so
        /// chlPeriodID_ItemCheck ignores those checks made in code.
        /// </summary>
        private bool chlPeriodIDIsLoad;
        /// <summary>
        /// Set once in Load as yyyy/MM/dd and passed as ReportDate to both reports, so it stays the
        /// date read when the form loaded.
        /// </summary>
        private string TodeyDate = "";
        /// <summary>
        /// Kept as a field so the drill-down report gets the item filter from the last refresh; it
        /// is empty until the first refresh runs.
        /// </summary>
        private string GoodWhereClause = "";
        /// <summary>
        /// Cleared after the product-attribute controls are built on the first visit to their page.
        /// </summary>
        private bool IsFirst = true;

        #endregion Structures

        public CardexReportStimul()
        {
            InitializeComponent();
        }

        #region Methods

        private void CardexReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                // The report is only rendered on demand, through this button added to the viewer's
                // own toolbar.
                var customAction = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem
                {
                    Text = "به روز رسانی",
                    Image = Reports.Properties.Resources.refresh16,
                    ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left,
                    Tooltip = "به روز رسانی گزارش",
                    Visible = true
                };
                customAction.Click += new EventHandler(btnRefresh_Report_Click);
                stiViewerControl1.ToolBar.Items.Add(customAction);

                // The value is stored as "True" or "False" by checkBoxDependency_CheckedChanged.
                // Setting Checked here raises that handler, which writes the same value back.
                if (SharedLibrary.Extension.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport")) == false)
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport"));
                }
                FromDate.Text = General.SolarDateNow();
                ToDate.Text = FromDate.Text;
                // Only TimeOfDay is read from the time pickers, so the 1990 date part does not
                // matter; 00:00:00 and 23:59:59 together cover a whole day.
                FromTime.Value = new DateTime(1990, 1, 1, 00, 00, 00);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);

                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                TodeyDate = ToDate.GetText("yyyy/MM/dd");

                FillcmbStore();

            }
            catch (Exception ex)
            {
                // The ?. chain yields null when either inner exception is missing, and null
                // concatenates as an empty string.
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void FillcmbStore()
        {
            List<StoreRow> StoreList = new List<StoreRow>();
            // The stores offered are those the current user has access to.
            StoreList = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);
            cmbStore.StoreList = StoreList;
        }

        /// <summary>
        /// Fills the checklist with periods of the given stores, labelled "period | store", and
        /// checks every active one. If two active periods share a store, both stay checked here,
        /// because the one-per-store rule is skipped while the flag is off.
        /// </summary>
        private void FillchlPeriodID(int[] storeID)
        {
            chlPeriodIDIsLoad = false;
            var operationPeriod = PeriodManager.PeriodsAllList.Where(W => storeID.Contains(W.StoreID)).Select(S => new PeriodList4ListBox
            {
                ID = S.ID,
                IsActive = S.IsActive,
                Name = S.Name + " | " + S.StoreName,
                StoreID = S.StoreID
            }).ToList();

            this.chlPeriodID.DataSource = operationPeriod;
            this.chlPeriodID.DisplayMember = "Name";
            this.chlPeriodID.ValueMember = "ID";
            // With no active period FirstOrDefault gives null, IndexOf(null) returns -1, and an
            // index of -1 leaves no item selected.
            this.chlPeriodID.SelectedIndex = operationPeriod.IndexOf(operationPeriod.FirstOrDefault(FD => FD.IsActive));

            foreach (var item in operationPeriod.Where(W => W.IsActive))
            {
                // SetItemChecked raises ItemCheck, which returns at once while chlPeriodIDIsLoad
                // is false.
                chlPeriodID.SetItemChecked(operationPeriod.IndexOf(item), true);
            }
            chlPeriodIDIsLoad = true;
        }

        /// <summary>
        /// Builds readable text of the active filters for the "Conditions" report variable. Each
        /// part reads "(label value)", and parts after the first are joined with " ، ".
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string cond = "";
                string Conditions = "شرایط گزارش : \n";

                #region packingFields

                // Each counted filter control needs a label named "lbl" plus its name minus the
                // first three letters, e.g. cmbColor pairs with lblColor. Without one, Find
                // returns an empty array, indexing it throws, and RefreshReport's catch shows the
                // message.
                foreach (Control item in pnlFields.Controls)
                {
                    if (!item.Name.StartsWith("TypeOfFilter_"))
                    {
                        // GetType() is compared exactly, so only these three control types add
                        // text, and subclasses of them do not.
                        if (item.GetType() == typeof(rdsComboBox) && ((item as DevExpress.XtraEditors.LookUpEdit).ItemIndex) > -1)
                        {
                            cond += ((cond.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + ((item as DevExpress.XtraEditors.LookUpEdit)).Name.Substring(3, ((item as DevExpress.XtraEditors.LookUpEdit)).Name.Length - 3), true)[0].Text
                                + " " + ((item as DevExpress.XtraEditors.LookUpEdit)).Text + " ) ";
                        }
                        else if (item.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty(((item as rdsTextBox)).Text))
                        {
                            cond += ((cond.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + ((item as rdsTextBox)).Name.Substring(3, ((item as rdsTextBox)).Name.Length - 3), true)[0].Text
                                + " " + ((item as rdsTextBox)).Text + " ) ";
                        }
                        else if (item.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && (((DevExpress.XtraEditors.CheckedComboBoxEdit)(item)).Properties.GetItems().GetCheckedValues()).Count > 0)
                        {
                            cond += ((cond.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + ((item as DevExpress.XtraEditors.CheckedComboBoxEdit)).Name.Substring(3, ((item as DevExpress.XtraEditors.CheckedComboBoxEdit)).Name.Length - 3), true)[0].Text
                                + " " + ((item as DevExpress.XtraEditors.CheckedComboBoxEdit)).Text + " ) ";
                        }
                    }
                }

                #endregion packingFields

                // Date selectors find their label as "lbl" plus the full name, so FromDate pairs
                // with lblFromDate. Among the designer's grpFilter controls, only the two date
                // selectors match a branch.
                foreach (Control item in grpFilter.Controls)
                {
                    if (item.GetType() == typeof(rdsComboBox) && ((item as DevExpress.XtraEditors.LookUpEdit)).ItemIndex > -1)
                    {
                        cond += ((cond.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + ((item as DevExpress.XtraEditors.LookUpEdit)).Name.Substring(3, ((item as DevExpress.XtraEditors.LookUpEdit)).Name.Length - 3), true)[0].Text
                            + " " + ((item as DevExpress.XtraEditors.LookUpEdit)).Text + " )";
                    }
                    else if (item.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty(((item as rdsTextBox)).Text))
                    {
                        cond += ((cond.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + ((item as rdsTextBox)).Name.Substring(3, ((item as rdsTextBox)).Name.Length - 3), true)[0].Text
                            + " " + ((item as rdsTextBox)).Text + " ) ";
                    }
                    else if (item.GetType() == typeof(Rds.UI.DateTimeSelector) && !string.IsNullOrEmpty(((item as Rds.UI.DateTimeSelector)).Text))
                    {
                        cond += ((cond.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + ((item as Rds.UI.DateTimeSelector)).Name, true)[0].Text
                            + " " + ((item as Rds.UI.DateTimeSelector)).Text + " ) ";
                    }
                }

                // The accumulated text is appended only when at least one filter added to it.
                Conditions += (cond.Length > 1) ? cond.Substring(0, cond.Length) : "";
                return Conditions;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Methods

        #region events

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }

        /// <summary>
        /// Every fragment built here starts with AND, so each placeholder receives a chain of extra
        /// conditions. Any exception, from validation or from Stimulsoft, is shown as a message and
        /// nothing new is rendered.
        /// </summary>
        private void RefreshReport()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                GoodWhereClause = "";
                string dateTimeWhereClause = "";
                string Serial = txtSerial.Text;

                // The attribute-control fragment comes first; its format is decided by
                // PackingClass.
                GoodWhereClause += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                // The date range applies only while its checkbox is ticked; unticked, no bound is
                // added at all. The date is formatted yyyy/MM/dd and joined with TimeOfDay, which
                // gives e.g. "yyyy/MM/dd 23:59:59", and this is compared with TransDate converted
                // using style 121.
                if (chkEnableFromTime.Checked)
                {
                    if (FromDate.Value.HasValue || FromDate.Value.HasValue)
                    {
                        dateTimeWhereClause += " AND " + string.Format("(Convert(DateTime , TransDate , 121) >= '{0}') ",
                            FromDate.Value.Value.ToEnglishDate("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString());
                    }
                }

                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue || ToDate.Value.HasValue)
                    {
                        dateTimeWhereClause += " AND " + string.Format("(Convert(DateTime , TransDate , 121) <= '{0}') ",
                            ToDate.Value.Value.ToEnglishDate("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString());
                    }
                }

                #region StoreID

                // The store filter is always added, using the IDs the store control returns.
                GoodWhereClause += "AND WarehouseInOut.StoreID IN( " + cmbStore.StoreID + ")";

                #endregion StoreID

                #region Serial

                // The serial must parse as a long; "12a" throws, and the catch shows the message.
                if (Serial.Trim() != "")
                {
                    long serialValue;
                    if (!long.TryParse(Serial.Trim(), out serialValue))
                        throw new Exception("سریال نامعتبر است");

                    GoodWhereClause += "AND Serial=" + serialValue + " ";
                }

                #endregion Serial

                // GoodCode and GoodCodeName match as substrings through LIKE, while the other
                // codes must match exactly. Single quotes are doubled, so O'K becomes O''K inside
                // the literal.
                if (txtGoodCode.Text != "")
                {
                    GoodWhereClause += " AND ( GoodCode Like '%" + txtGoodCode.Text.Replace("'", "''") + "%' )";
                }

                if (txtSecGoodCode.Text != "")
                {
                    GoodWhereClause += " AND ( SecGoodCode = '" + txtSecGoodCode.Text.Replace("'", "''") + "' )";
                }

                if (txtIranCode.Text != "")
                {
                    GoodWhereClause += " AND ( IranCode = '" + txtIranCode.Text.Replace("'", "''") + "' )";
                }

                if (txtGS1.Text != "")
                {
                    GoodWhereClause += " AND ( GS1 = '" + txtGS1.Text.Replace("'", "''") + "' )";
                }

                if (txtGoodCodeName.Text != "")
                {
                    // The N prefix makes the pattern a Unicode literal so Persian text compares
                    // correctly.
                    GoodWhereClause += " AND ( GoodCodeName Like N'%" + txtGoodCodeName.Text.Replace("'", "''") + "%' )";
                }

                // Both radio buttons start unchecked, and with neither chosen waste status is not
                // filtered.
                if (rbIsWeste.Checked)
                {
                    GoodWhereClause += " AND IsWeste = 1 ";
                }

                if (rbIsProduction.Checked)
                {
                    GoodWhereClause += " AND IsWeste = 0 ";
                }

                // Checked period IDs 3 and 7 give " And PeriodID in( 3,7)". With none checked the
                // string stays empty and periods are not filtered.
                string periodWhereClause = string.Empty;
                if (chlPeriodID.CheckedItems.Count > 0)
                {
                    periodWhereClause = " And PeriodID in( ";
                }

                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    periodWhereClause += ((PeriodList4ListBox)chlPeriodID.CheckedItems[i]).ID.ToString() + ((i == chlPeriodID.CheckedItems.Count - 1) ? ")" : ",");
                }

                // The template path is relative to the working directory and has one folder per
                // company name.
                if (!File.Exists(".\\ReportItems\\" + General.CompanyName + "\\Cardex.mrt"))
                    throw new Exception("فایل گزارش موجود نیست");

                this.stiReport1.Load(".\\ReportItems\\" + General.CompanyName + "\\Cardex.mrt");

                this.stiReport1.Dictionary.Databases.Clear();
                // Replacing the dictionary's databases makes the report use the application's
                // connection string rather than any connection saved in the file.
                this.stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand.Replace("--$PeriodWhereClause$--", periodWhereClause);
                ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand.Replace("--$GoodWhereClause$--", GoodWhereClause);
                ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)(this.stiReport1.DataSources.Items[0])).SqlCommand.Replace("--$DateTimeWhereClause$--", dateTimeWhereClause);

                // The markers replaced above are SQL comments, so a marker left unfilled does not
                // break the query. Synchronize updates the dictionary from the edited SQL;
                // variables are set only after Compile, on the compiled report.
                this.stiReport1.Dictionary.Synchronize();
                this.stiReport1.Dictionary.Disconnect();
                this.stiReport1.Compile();

                PackingClass.SetReportVariable(this.stiReport1, "Conditions", GetConditions());
                PackingClass.SetReportVariable(this.stiReport1, "FromDate", this.FromDate.Text);
                PackingClass.SetReportVariable(this.stiReport1, "ToDate", this.ToDate.Text);
                PackingClass.SetReportVariable(this.stiReport1, "ReportDate", TodeyDate);
                PackingClass.SetReportVariable(this.stiReport1, "PeriodWhereClause", periodWhereClause);
                PackingClass.SetReportVariable(this.stiReport1, "GoodWhereClause", GoodWhereClause);
                PackingClass.SetReportVariable(this.stiReport1, "DateTimeWhereClause", dateTimeWhereClause);

                this.stiReport1.Render(false);
                // The viewer was bound to stiReport1 in the designer, so refreshing it shows the
                // newly rendered pages.
                stiViewerControl1.Refresh();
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
        /// Rebuilds the attribute controls with the current dependency setting. Unlike the first
        /// visit to the page, it does not widen the pane.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            this.pnlFields.Controls.Clear();
            var objPackingClass = new PackingClass(this, General.ProductID);

            objPackingClass.CreateControlsForReport(this.pnlFields, checkBoxDependency.Checked, null, null, true);

            //Panel
            pnlFields.AutoScroll = false;
            // AutoScroll is switched off first because the horizontal scroll settings do not hold
            // while it is on; switching it back on leaves only vertical scrolling.
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Read back as a boolean in Load the next time the form opens.
            RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", this.checkBoxDependency.Checked.ToString(), true);
        }

        /// <summary>
        /// Both checkboxes share this handler, so both pickers are updated on every change.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            this.FromTime.Enabled = chkEnableFromTime.Checked;
            this.ToTime.Enabled = chkEnableToTime.Checked;
        }

        private void stiViewerControl1_ClickComponent(object sender, EventArgs e)
        {
            try
            {
                // Only the group header band named GroupHeaderBand2 that carries drill-down
                // parameters opens a detail report; clicks on other components do nothing.
                if (((StiComponent)sender).Name == "GroupHeaderBand2" && ((StiComponent)sender).DrillDownParameters != null)
                {
                    var GoodCodeID = ((StiComponent)sender).DrillDownParameters["GoodCodeID"].ToString();

                    // An ID of "0" produces a warning instead of a detail report.
                    if (GoodCodeID == "0")
                    {
                        rdsMessageBox.Show("در بازه زمانی انتخاب شده هیچ سند وارده و صادره ای وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The period clause is rebuilt from the current checks, but GoodWhereClause
                    // keeps the values from the last refresh.
                    string periodWhereClause = string.Empty;
                    if (chlPeriodID.CheckedItems.Count > 0)
                    {
                        periodWhereClause = " And PeriodID in( ";
                    }

                    for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                    {
                        periodWhereClause += ((PeriodList4ListBox)chlPeriodID.CheckedItems[i]).ID.ToString() + ((i == chlPeriodID.CheckedItems.Count - 1) ? ")" : ",");
                    }

                    string reportPath = ".\\ReportItems\\" + General.CompanyName + "\\CardexDetail.mrt";
                    if (!File.Exists(reportPath))
                        throw new Exception("فایل گزارش موجود نیست");

                    // A new report is built on each click and shown in its own window with
                    // Show(false). Only the period and item markers are replaced, so the date
                    // range reaches this report only as the FromDate and ToDate text variables.
                    var detailReport = new StiReport();
                    detailReport.Load(reportPath);

                    detailReport.Dictionary.Databases.Clear();
                    detailReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                    ((Stimulsoft.Report.Dictionary.StiSqlSource)(detailReport.DataSources.Items[0])).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)(detailReport.DataSources.Items[0])).SqlCommand.Replace("--$PeriodWhereClause$--", periodWhereClause);
                    ((Stimulsoft.Report.Dictionary.StiSqlSource)(detailReport.DataSources.Items[0])).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)(detailReport.DataSources.Items[0])).SqlCommand.Replace("--$GoodWhereClause$--", GoodWhereClause);

                    detailReport.Dictionary.Synchronize();
                    detailReport.Dictionary.Disconnect();
                    detailReport.Compile();
                    // The indexer sets variables on the compiled report, which is why it comes
                    // after Compile.
                    detailReport["GoodCodeID"] = ((StiComponent)sender).DrillDownParameters["GoodCodeID"];
                    detailReport["FromDate"] = this.FromDate.Text;
                    detailReport["ToDate"] = this.ToDate.Text;
                    detailReport["ReportDate"] = TodeyDate;
                    detailReport["GoodCodeDesc"] = ((StiComponent)sender).DrillDownParameters["GoodCodeDesc"];
                    detailReport.Render(false);
                    detailReport.Show(false);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Builds the attribute controls on the first visit only and widens the pane to fit them,
        /// never narrowing it. For example, maxWidth 300 with a vertical scrollbar becomes 315, and
        /// 315 + 50 = 365 exceeds 326, so the width becomes 365. A maxWidth of 200 gives 250, so
        /// the width stays 326.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            if (((NavigationPageBase)e.Page).Name== "navigationPFields")
            {

                if (IsFirst)
                {
                    var objPackingClass = new PackingClass(this, General.ProductID);

                    var maxWidth = objPackingClass.CreateControlsForReport(this.pnlFields, checkBoxDependency.Checked,null, null,true);
                    if (pnlFields.VerticalScroll.Visible)
                    {
                        maxWidth += 15;
                    }
                    this.navigationAllPage.Width = maxWidth + 50 > this.navigationAllPage.Width ? maxWidth + 50 : this.navigationAllPage.Width;
                    IsFirst = false;
                }
            }

        }

        #endregion events

        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is passed on as the array of selected store IDs. With nothing selected, -1
            // is sent, which empties the list unless some period has store ID -1.
            if (this.cmbStore.EditValue != null)
            {
                FillchlPeriodID(cmbStore.EditValue);
            }
            else
            {
                FillchlPeriodID(new int[] { -1 });
            }
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so the item being checked is not yet in
        /// CheckedItems and the search cannot find it. Example: if store 5 has period A checked and
        /// the user checks B, A is unchecked, so each store keeps at most one checked period. That
        /// uncheck raises ItemCheck again with CurrentValue Checked, which returns straight away.
        /// </summary>
        private void chlPeriodID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (chlPeriodIDIsLoad == false) return;
                if (e.CurrentValue == CheckState.Checked) return;

                var ex = chlPeriodID.CheckedItems.Cast<PeriodList4ListBox>().FirstOrDefault(df => df.StoreID == ((PeriodList4ListBox)this.chlPeriodID.Items[e.Index]).StoreID);

                if (ex != null)
                {
                    chlPeriodID.SetItemChecked(this.chlPeriodID.Items.IndexOf(ex), false);
                }
            }
            catch (Exception)
            {
                rdsMessageBox.Show("خطا در تغییر آیتم انتخابی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
