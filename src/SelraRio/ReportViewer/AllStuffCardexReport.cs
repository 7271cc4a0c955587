/*
 * Builds a stock cardex report from filters on the right-hand navigation pane and shows it in the
 * embedded viewer. On load the form fills the store, stuff group and company pickers and restores
 * the filter-dependency choice from the registry. Choosing stores refills the period list, with
 * each store's active periods checked. The viewer's refresh button gathers every filter into three
 * SQL fragments: period, goods and date-time. It splices them into marker comments in the first
 * data source of an .mrt file read from disk, then compiles, sets report variables and renders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rds.UI;
using Reports.Class;
using Utility.Classes;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using SelraRio.BusinessLogic;
using Reports.Class.Stuff;
using Model.View;
using SharedLibrary;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class AllStuffCardexReport : RibbonForm
    {
        #region Property
        /// <summary>
        /// Shared helper that both builds the dynamic filter controls inside pnlFields and later
        /// reads back their WHERE fragment, so one instance serves both steps.
        /// </summary>
        private StuffClass objStuffClass;
        /// <summary>
        /// False while FillchlPeriodID checks items from code, so chlPeriodID_ItemCheck leaves
        /// those checks alone and only reacts to user clicks.
        /// </summary>
        private bool chlPeriodIDIsLoad;
        /// <summary>
        /// Today's date taken once at load from ToDate in yyyy/MM/dd form and passed to the report
        /// as ReportDate.
        /// </summary>
        private string TodeyDate = "";
        /// <summary>
        /// Filter text built up during RefreshReport; every piece starts with AND so it can follow
        /// an existing WHERE in the report query. It is cleared at the start of each refresh.
        /// </summary>
        private string GoodWhereClause = "";
        #endregion

        #region Constructor
        public AllStuffCardexReport()
        {
            InitializeComponent();
            objStuffClass = new StuffClass(this);
        }
        #endregion

        #region AllStuffCardexReport_Load
        private void AllStuffCardexReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The refresh button lives on the viewer's own toolbar and is added at run time,
                // so reports are refreshed from the viewer.
                ButtonItem btnRefresh_Report = new ButtonItem();
                btnRefresh_Report.Text = "به روز رسانی"; 
                btnRefresh_Report.Image = Reports.Properties.Resources.refresh16;
                btnRefresh_Report.ImagePosition = eImagePosition.Left;
                btnRefresh_Report.Tooltip = "به روز رسانی گزارش";
                btnRefresh_Report.Click += new System.EventHandler(this.btnRefresh_Report_Click);
                btnRefresh_Report.Visible = true;

                stiViewerControl1.ToolBar.Items.Add(btnRefresh_Report);
                FromDate.Text = General.SolarDateNow();
                ToDate.Text = FromDate.Text;
                // Only TimeOfDay of these pickers is read in RefreshReport, so their date part
                // does not matter; the defaults cover the whole day from 00:00:00 to 23:59:59.
                FromTime.Value = new DateTime(1990, 1, 1, 0, 0, 0);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);

                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                TodeyDate = ToDate.GetText("yyyy/MM/dd");
                // The registry holds "True" or "False", written by
                // checkBoxDependency_CheckedChanged; when the value is absent the checkbox keeps
                // its designer default. Setting Checked here raises CheckedChanged, which writes
                // the same value back.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForAllCardexStuffReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForAllCardexStuffReport"));
                }
                FillcmbStore();
                StuffClass.FillcmbStuffGroup(cmbStuffGroup);
                StuffClass.FillcmbStuffCompany(cmbStuffBatchCompany);
            }
            catch (Exception ex)
            {
                // Shows the outer message and, when it exists, the message two levels down the
                // inner-exception chain; the ?. operators leave that tail empty instead of
                // throwing when either level is null.
                rdsMessageBox.Show(ex.Message+"\n"+" msg : "+ex.InnerException?.InnerException?.Message,
                    "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region FillcmbStore
        private void FillcmbStore()
        {
            List<Model.Table.Store.StoreRow> StoreList = new List<Model.Table.Store.StoreRow>();
            StoreList = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
            this.cmbStore.StoreList = StoreList;
        }
        #endregion

        #region FillchlPeriodID
        /// <summary>
        /// Filters the cached period list to the given stores, labels each entry "period | store",
        /// binds it and checks every active period. For example, stores 3 and 5 with one active
        /// period each give two checked items.
        /// </summary>
        private void FillchlPeriodID(int[] storeID)
        {
            // Cleared so that the SetItemChecked calls below do not trigger the
            // one-period-per-store rule in chlPeriodID_ItemCheck.
            chlPeriodIDIsLoad = false;
            List<Model.View.PeriodList4ListBox> PeriodList = PeriodManager.PeriodsAllList.Where(W => storeID.Contains(W.StoreID)).Select(S => new Model.View.PeriodList4ListBox()
            {
                ID = S.ID,
                IsActive = S.IsActive,
                Name = S.Name + " | " + S.StoreName,
                StoreID = S.StoreID
            }).ToList();

            chlPeriodID.DataSource = PeriodList;
            chlPeriodID.DisplayMember = "Name";
            chlPeriodID.ValueMember = "ID";
            // With no active period, FirstOrDefault gives null and IndexOf returns -1, which
            // leaves nothing selected.
            chlPeriodID.SelectedIndex = PeriodList.IndexOf(PeriodList.FirstOrDefault(FD => FD.IsActive == true));

            // Checking by PeriodList index works because binding keeps the list order as the item
            // order.
            foreach (PeriodList4ListBox period in PeriodList.Where(W => W.IsActive == true))
            {
                chlPeriodID.SetItemChecked(PeriodList.IndexOf(period), true);
            }
            chlPeriodIDIsLoad = true;
        }
        #endregion

        #region GetConditions
        /// <summary>
        /// Builds the "conditions" caption from the direct children of grpFilter only. Type checks
        /// are exact, so subclasses are skipped. Each value is paired with its label by name: the
        /// first three characters are replaced by "lbl", so "cmbX" becomes "lblX". A
        /// DateTimeSelector instead gets "lbl" prefixed to its full name, so FromDate becomes
        /// lblFromDate.
        /// </summary>
        private String GetConditions()
        {
            try
            {
                string str = "";
                string strConditions = "شرایط گزارش : \n";
                foreach (Control item in grpFilter.Controls)
                {
                    if (item.GetType() == typeof(rdsComboBox) && (item as rdsComboBox).ItemIndex > -1)
                    {
                        // Find(...)[0] throws when no matching label exists; the exception goes up
                        // to RefreshReport, which shows the message.
                        str = str + (str.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (item as rdsComboBox).Name.Substring(3, (item as rdsComboBox).Name.Length - 3), true)[0].Text + " " + (item as rdsComboBox).Text + " )";
                    }
                    else if (item.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((item as rdsTextBox).Text))
                    {
                        str = str + (str.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (item as rdsTextBox).Name.Substring(3, (item as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (item as rdsTextBox).Text + " ) ";
                    }
                    else if (item.GetType() == typeof(DateTimeSelector) && !string.IsNullOrEmpty((item as DateTimeSelector).Text))
                    {
                        str = str + (str.Length > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (item as DateTimeSelector).Name, true)[0].Text + " " + (item as DateTimeSelector).Text + " ) ";
                    }
                }
                // Substring(0, str.Length) returns the whole string; with no filled filters only
                // the header line is returned.
                strConditions = strConditions + (str.Length > 1 ? str.Substring(0, str.Length) : "");
                return strConditions;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region btnRefresh_Report_Click
        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }
        #endregion

        #region EscapeSql
        /// <summary>
        /// Doubles single quotes so typed text stays inside its quoted LIKE literal, for example
        /// O'Neil becomes O''Neil; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
        #endregion

        #region RefreshReport
        /// <summary>
        /// Builds the filters, rewrites the report query and renders. Any failure, including a
        /// missing report file or a bad order-point number, ends in the catch, which shows the
        /// message.
        /// </summary>
        private void RefreshReport()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                GoodWhereClause = "";
                string strDateTimeWhereClause = "";
                string ViewName = "StuffWarehouseInOut";

                #region Time && Date Selector and CheckBox
                // A date bound is added only when its time checkbox is ticked; otherwise FromDate
                // and ToDate reach the report only as display variables. The bound joins the
                // picker's date in yyyy/MM/dd with the time text, for example "... 08:30:00".
                if (chkEnableFromTime.Checked)
                {
                    if (FromDate.Value.HasValue || FromDate.Value.HasValue)
                    {
                        strDateTimeWhereClause = strDateTimeWhereClause + " AND (Convert(DateTime , CreateDateTime , 121) >= '" + SharedLibrary.Extension.ToEnglishDate(FromDate.Value.Value, "yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }
                if (chkEnableToTime.Checked)
                {

                    if (ToDate.Value.HasValue || ToDate.Value.HasValue)
                    {
                        strDateTimeWhereClause = strDateTimeWhereClause + " AND (Convert(DateTime , CreateDateTime , 121) <= '" + SharedLibrary.Extension.ToEnglishDate(ToDate.Value.Value, "yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                    }

                }
                #endregion
                // The store filter is always added, with cmbStore.StoreID inserted as-is inside
                // IN( ).
                GoodWhereClause = GoodWhereClause + "AND " + ViewName + ".StoreID IN( " + cmbStore.StoreID + ")";

                #region PeriodID
                // With nothing checked the fragment stays empty and its marker is replaced by
                // nothing. With IDs 4 and 7 checked it becomes " And PeriodID in( 4,7)", the last
                // item closing the parenthesis.
                string strPeriodID = string.Empty;
                if (chlPeriodID.CheckedItems.Count > 0)
                {
                    strPeriodID = " And PeriodID in( ";
                }
                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    strPeriodID = strPeriodID + ((PeriodList4ListBox)chlPeriodID.CheckedItems[i]).ID.ToString() + (i == chlPeriodID.CheckedItems.Count - 1 ? ")" : ",");
                }
                #endregion

                #region استفاده از فیلترهای داینامیک


                // Adds the WHERE fragment for the dynamic field controls currently in pnlFields,
                // which btnRefreshFilters_Click creates.
                GoodWhereClause = GoodWhereClause + objStuffClass.GetWhereClauseOfDynamicFields(pnlFields);


                #endregion

                #region کالا
                if (stuffGoodCodeControl1.GoodCode != "")
                {
                    GoodWhereClause = GoodWhereClause + " AND ( GoodCode Like '%" + EscapeSql(stuffGoodCodeControl1.GoodCode) + "%' )";
                }
                // The group filter from the code control applies only when no specific goods are
                // chosen; once good IDs are chosen they replace it.
                if (!stuffGoodCodeControl1.StuffGroupID.IsNullOrEmpty() && stuffGoodCodeControl1.GoodCodeID.IsNullOrEmpty())
                {
                    GoodWhereClause = GoodWhereClause + " AND StuffGroupID in( " + stuffGoodCodeControl1.StuffGroupID + " ) ";
                }
                else if (!stuffGoodCodeControl1.GoodCodeID.IsNullOrEmpty())
                {
                    GoodWhereClause = GoodWhereClause + " AND GoodCode.ID IN( " + stuffGoodCodeControl1.GoodCodeID + ")";
                }

                if (txtGoodCodeName.Text != "")
                {
                    GoodWhereClause = GoodWhereClause + " AND ( GoodCodeName Like N'%" + EscapeSql(txtGoodCodeName.Text) + "%' )";
                }
                if (txtGCComment.Text != "")
                {
                    GoodWhereClause = GoodWhereClause + " AND ( GoodCode.Comment Like N'%" + EscapeSql(txtGCComment.Text) + "%' )";
                }
                if (txtOrderPoint.Text != "")
                {
                    // Parsing and printing with the invariant culture keeps "." as the decimal
                    // separator in the SQL, so "12.5" becomes 12.5. Text that is not a number
                    // throws FormatException, which is caught below.
                    decimal orderPoint = decimal.Parse(txtOrderPoint.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                    GoodWhereClause = GoodWhereClause + " AND ( GoodCode.OrderPoint = " + orderPoint.ToString(CultureInfo.InvariantCulture) + " )";
                }
                if (!cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
                {
                    GoodWhereClause = GoodWhereClause + " AND ( GoodCode.StuffGroupID = " + cmbStuffGroup.EditValue?.ToString() + " )";
                }
                if (txtStuffBatchName.Text != "")
                {
                    GoodWhereClause = GoodWhereClause + " AND ( StuffBatch.StuffBatchName Like N'%" + EscapeSql(txtStuffBatchName.Text) + "%' )";
                }
                if (txtStuffBatchProductionDate.Text != "")
                {
                    GoodWhereClause = GoodWhereClause + " AND ( StuffBatch.ProductionDate Like N'%" + EscapeSql(txtStuffBatchProductionDate.Text) + "%' )";
                }
                if (!dtpExpireDate.Value.IsNullOrEmpty())
                {
                    // The picker's value follows the column name directly, so it has to supply its
                    // own comparison operator and operand.
                    GoodWhereClause = GoodWhereClause + " AND ( StuffBatch.[ExpireDate] " + dtpExpireDate.Value + ")";
                }
                if (txtStuffBatchComment.Text != "")
                {
                    GoodWhereClause = GoodWhereClause + " AND ( StuffBatch.Comment Like N'%" + EscapeSql(txtStuffBatchComment.Text) + "%' )";
                }
                if (!cmbStuffBatchCompany.EditValue.IsNullOrDBNullOrEmpty())
                {
                    GoodWhereClause = GoodWhereClause + " AND ( StuffBatch.CompanyID = " + cmbStuffBatchCompany.EditValue?.ToString() + " )";
                }
                #endregion

                #region Path
                // A relative path, resolved against the working directory, with one folder per
                // General.CompanyName.
                string strReportFile = ".\\ReportItems\\" + General.CompanyName + "\\Stuff\\AllStuffCardex.mrt";
                #endregion

                #region Report

                if (!File.Exists(strReportFile))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                // The .mrt query must contain the three marker comments; if one is missing,
                // Replace leaves the query unchanged and that filter silently has no effect.
                stiReport1.Load(strReportFile);
                stiReport1.Dictionary.Databases.Clear();
                // Replaces any connection saved in the file with the application's connection
                // string, under the name "Conn".
                stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$PeriodWhereClause$--", strPeriodID);
                ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$GoodWhereClause$--", GoodWhereClause);
                ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$DateTimeWhereClause$--", strDateTimeWhereClause);
                // The SQL edits come before Synchronize and Compile, so both work on the final
                // query; the variables are set on the compiled report just before Render.
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();
                PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);
                // Render(false) renders without a progress window; the viewer shows stiReport1
                // because the designer bound it as its Report.
                stiReport1.Render(false);
                stiViewerControl1.Refresh();


                #endregion
            }
            catch (Exception ex)
            {
                // The cursor is reset here before the modal message and again in finally.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion

        #region chkEnableTime_CheckedChanged
        /// <summary>
        /// Both time checkboxes share this handler, so each change re-syncs both time pickers.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            FromTime.Enabled = chkEnableFromTime.Checked;
            ToTime.Enabled = chkEnableToTime.Checked;
        }
        #endregion
        #region cmbStore_EditValueChanged

        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cmbStore.EditValue != null)
                FillchlPeriodID(cmbStore.EditValue);
            else
                FillchlPeriodID(new int[] { -1 });
        }
        #endregion

        #region chlPeriodID_ItemCheck
        /// <summary>
        /// ItemCheck fires before the state changes, so CheckedItems does not yet include the item
        /// being checked. When a user checks a period, any already-checked period of the same store
        /// is unchecked, keeping at most one per store. Unchecking passes straight through.
        /// </summary>
        private void chlPeriodID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (chlPeriodIDIsLoad && e.CurrentValue != CheckState.Checked)
                {
                    PeriodList4ListBox objStTmp = (chlPeriodID.CheckedItems.Cast<PeriodList4ListBox>().FirstOrDefault(df => df.StoreID == ((PeriodList4ListBox)chlPeriodID.Items[e.Index]).StoreID));
                    if (objStTmp != null)
                    {
                        // This call raises ItemCheck again for the other item, whose CurrentValue
                        // is Checked, so the guard above stops the handler from running again.
                        chlPeriodID.SetItemChecked(chlPeriodID.Items.IndexOf(objStTmp), false);
                    }
                }
            }
            catch
            {
                rdsMessageBox.Show("خطا در تغییر آیتم انتخابی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region btnRefreshFilters_Click
        /// <summary>
        /// Rebuilds the dynamic filters for the chosen group, passing the current dependency
        /// choice; with no group the panel is left empty.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            this.pnlFields.Controls.Clear();
            if(!cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
            {
                objStuffClass.CreateControlsForReport(pnlFields, cmbStuffGroup.EditValue.ToInt32(), this.checkBoxDependency.Checked);
            }
            // Turning AutoScroll off before hiding the horizontal bar lets those settings take
            // effect; turning it back on keeps vertical scrolling only.
            this.pnlFields.AutoScroll = false;
            this.pnlFields.HorizontalScroll.Enabled = false;
            this.pnlFields.HorizontalScroll.Visible = false;
            this.pnlFields.AutoScroll = true;
        
        }
        #endregion

        #region checkBoxDependency_CheckedChanged
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {

            // Saves each toggle for the next load; the new value affects the filters only when
            // they are rebuilt with btnRefreshFilters.
            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForAllCardexStuffReport", this.checkBoxDependency.Checked.ToString(), true);
        }
        #endregion
    }
}
