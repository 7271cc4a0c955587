/*
 * Builds a ledger-style report from the user's filters and shows it in the embedded Stimulsoft
 * viewer. Load fills the store, stuff group and company lists, and picking stores refills the
 * period list through cmbStore_EditValueChanged. btnRefreshFilters rebuilds the dynamic field
 * controls in pnlFields for the chosen group. The refresh button added to the viewer toolbar calls
 * RefreshReport, which turns every filter into SQL text fragments and substitutes them into the
 * first data source of a company-specific .mrt template. It then compiles the report, sets its
 * variables and renders it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Model.Table;
using Reports.Class.Stuff;
using Model.Table.Store;
using Reports.Class;
using Utility.Classes;
using Rds.UI;
using Utility;

namespace Reports.ReportViewer.Stuff
{
    public partial class StuffRialCardexReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region "Fields&Properties"
        /// <summary>
        /// Built in the constructor with this form; it creates the dynamic field controls and reads
        /// them back as a WHERE fragment.
        /// </summary>
        StuffClass objStuffClass;
        /// <summary>
        /// Captured once at load in yyyy/MM/dd form and passed to the report as ReportDate, so it
        /// does not advance if the form stays open past midnight.
        /// </summary>
        private string TodeyDate = "";
        #endregion

        #region "Events"
        public StuffRialCardexReport()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the controls it is given already exist.
            objStuffClass = new StuffClass(this);
        }

        /// <summary>
        /// Reset at the start of every RefreshReport, so clauses from an earlier refresh never pile
        /// up.
        /// </summary>
        private String GoodWhereClause = "";
        private void StuffRialCardexReport_Load(object sender, EventArgs e)
        {
            try
            {
                Stimulsoft.Controls.Win.DotNetBar.ButtonItem al = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                al.Text = "به روز رسانی";
                al.Image = Properties.Resources.refresh16;
                al.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                al.Tooltip = "به روز رسانی گزارش";
                al.Click += new System.EventHandler(this.btnRefresh_Report_Click);
                al.Visible = true;
                // The viewer has no refresh of its own for this form; this toolbar item is the
                // only path shown into RefreshReport.
                stiViewerControl1.ToolBar.Items.Add(al);
                ///////////////Date
                this.FromDate.Text = General.SolarDateNow();
                this.ToDate.Text = this.FromDate.Text;
                // Only TimeOfDay is read from these pickers, so the date part is irrelevant; the
                // defaults span a whole day, 00:00:00 to 23:59:59.
                this.FromTime.Value = new DateTime(1990, 1, 1, 0, 0, 0);
                this.ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);
                //--------------------
                this.FromDate.Value = DateTime.Now;
                this.ToDate.Value = DateTime.Now;
                TodeyDate = ToDate.GetText("yyyy/MM/dd"); ;

                // The saved value must parse as a boolean; anything else makes Convert.ToBoolean
                // throw, and the catch below then skips the remaining list fills.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForAllCardexStuffReport").IsNullOrEmpty())
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForAllCardexStuffReport"));

                this.FillcmbStore();
                StuffClass.FillcmbStuffGroup(this.cmbStuffGroup);
                StuffClass.FillcmbStuffCompany(this.cmbStuffBatchCompany);
            }
            catch (Exception ex)
            {
                // Any failure in the steps above stops the load at that point, so later lists may
                // stay empty.
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void FillcmbStore()
        {
            List<StoreRow> storeList = new List<StoreRow>();
            // Only stores the current user may access are listed, so the store filter can never
            // widen beyond that access.
            storeList = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, false);
            this.cmbStore.StoreList = storeList;
        }

        /// <summary>
        /// Lists the periods of the given stores as "Name | StoreName" and pre-checks every active
        /// one. If none is active, FirstOrDefault yields null, IndexOf gives -1 and nothing is
        /// selected.
        /// </summary>
        private void FillchlPeriodID(int[] storeID)
        {
            List<PeriodList4ListBox> retVal = SelraRio.BusinessLogic.PeriodManager.PeriodsAllList
                                                                            .Where(W => storeID.Contains(W.StoreID))
                                                                            .Select(S => new PeriodList4ListBox()
                                                                            {
                                                                                ID = S.ID,
                                                                                IsActive=S.IsActive,
                                                                                Name = S.Name + " | " + S.StoreName,
                                                                                StoreID = S.StoreID
                                                                            }).ToList();

            chlPeriodID.DataSource = retVal;
            chlPeriodID.DisplayMember = "Name";
            chlPeriodID.ValueMember = "ID";

            chlPeriodID.SelectedIndex = retVal.IndexOf(retVal.FirstOrDefault(FD => FD.IsActive == true));
            foreach (PeriodList4ListBox p in retVal.Where(W => W.IsActive == true))
            {
                // IndexOf finds the position of the same object in the bound list, which matches
                // the position of its item in the list box.
                chlPeriodID.SetItemChecked(retVal.IndexOf(p), true);
            }
        }

        /// <summary>
        /// Builds the "conditions" text shown on the report from controls in grpFilter whose
        /// runtime type is exactly one of the three tested types. Each control must have a label
        /// named by its suffix, otherwise Find(...)[0] throws.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string MessageBody2 = "";
                string conditions = "شرایط گزارش : \n";

                foreach (System.Windows.Forms.Control cntrl in grpFilter.Controls)
                {
                    if (cntrl.GetType() == typeof(rdsComboBox) && ((rdsComboBox)cntrl).ItemIndex > -1)
                    {
                        // For a control named txtFoo or cmbFoo, the first three characters are
                        // dropped, so the label looked up is lblFoo. Entries after the first are
                        // joined with " ، ( ".
                        MessageBody2 += (MessageBody2.Length > 0 ? " ، ( " : "(") +
                                            this.Controls.Find("lbl" + cntrl.Name.Substring(3, cntrl.Name.Length - 3), true)[0].Text + " " +
                                            ((rdsComboBox)cntrl).Text + " )";
                    }
                    else if (cntrl.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty(((rdsTextBox)cntrl).Text))
                    {
                        MessageBody2 += (MessageBody2.Length > 0 ? " ، ( " : "(") +
                                this.Controls.Find("lbl" + cntrl.Name.Substring(3, cntrl.Name.Length - 3), true)[0].Text + " " +
                                ((rdsTextBox)cntrl).Text + " ) ";
                    }
                    else if (cntrl.GetType() == typeof(DateTimeSelector) && (!string.IsNullOrEmpty(((DateTimeSelector)cntrl).Text)))
                    {
                        // Date selectors keep their full name, so FromDate pairs with lblFromDate.
                        MessageBody2 += (MessageBody2.Length > 0 ? " ، ( " : "(") +
                                this.Controls.Find("lbl" + cntrl.Name, true)[0].Text + " " +
                                ((DateTimeSelector)cntrl).Text + " ) ";
                    }
                }
                conditions += MessageBody2.Length > 1 ? MessageBody2.Substring(0, MessageBody2.Length) : "";
                return conditions;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void RefreshReport()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                GoodWhereClause = "";
                String DateTimeWhereClause = "";
                string ViewReport = "StuffWarehouseInOut";

                if (chkEnableFromTime.Checked)
                {
                    // The date part comes from FromDate and the time part from FromTime, giving a
                    // literal such as "yyyy/MM/dd 08:30:00".
                    if (FromDate.Value.HasValue || FromDate.Value.HasValue)
                    {
                        DateTimeWhereClause +=
                         " AND (Convert(DateTime , CreateDateTime , 121) >= '" + FromDate.Value.Value.ToEnglishDate("yyyy/MM/dd")
                        + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }
                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue || ToDate.Value.HasValue)
                    {
                        DateTimeWhereClause +=
                         " AND (Convert(DateTime , CreateDateTime , 121) <= '" + ToDate.Value.Value.ToEnglishDate("yyyy/MM/dd")
                        + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }

                // This clause has no leading space, so the template text before the placeholder
                // must end with whitespace.
                GoodWhereClause += "AND " + ViewReport + ".StoreID IN( " + cmbStore.StoreID + ")";

                string PeriodWhereClause = string.Empty;

                if (chlPeriodID.CheckedItems.Count > 0)
                {
                    PeriodWhereClause = " And PeriodID in( ";
                }
                // With periods 3 and 7 checked this yields " And PeriodID in( 3,7)": the last item
                // closes the parenthesis and the others add a comma. With nothing checked the
                // fragment stays empty.
                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    PeriodWhereClause += ((PeriodList4ListBox)chlPeriodID.CheckedItems[i]).ID.ToString() + (i == chlPeriodID.CheckedItems.Count - 1 ? ")" : ",");
                }

                // Adds the conditions from the dynamic controls that btnRefreshFilters placed in
                // pnlFields; the fragment is empty if they were never built.
                GoodWhereClause += objStuffClass.GetWhereClauseOfDynamicFields(pnlFields);

                if (stuffGoodCodeControl1.GoodCode != "")
                {
                    // Single quotes are doubled so that user text stays inside the SQL string
                    // literal. The N prefix on the later patterns keeps Persian text as Unicode.
                    GoodWhereClause += " AND ( GoodCode Like '%" + stuffGoodCodeControl1.GoodCode.Replace("'", "''") + "%' )";
                }
                if (txtGoodCodeName.Text != "")
                {
                    GoodWhereClause += " AND ( GoodCodeName Like N'%" + txtGoodCodeName.Text.Replace("'", "''") + "%' )";
                }
                if (txtGCComment.Text != "")
                {
                    GoodWhereClause += " AND ( GoodCode.Comment Like N'%" + txtGCComment.Text.Replace("'", "''") + "%' )";
                }
                if (txtOrderPoint.Text != "")
                {
                    // Parsed with the invariant culture, so "1,250.5" becomes 1250.5. Text that
                    // does not parse throws and reaches the message box in the catch below.
                    decimal orderPoint = decimal.Parse(txtOrderPoint.Text, NumberStyles.Number, CultureInfo.InvariantCulture);
                    GoodWhereClause += " AND ( GoodCode.OrderPoint = " + orderPoint.ToString(CultureInfo.InvariantCulture) + " )";
                }

                if (!cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
                {
                    GoodWhereClause += " AND ( GoodCode.StuffGroupID = " + cmbStuffGroup.EditValue + " )";
                }
                if (txtStuffBatchName.Text != "")
                {
                    GoodWhereClause += " AND ( StuffBatch.StuffBatchName Like N'%" + txtStuffBatchName.Text.Replace("'", "''") + "%' )";
                }

                if (txtStuffBatchProductionDate.Text != "")
                {
                    GoodWhereClause += " AND ( StuffBatch.ProductionDate Like N'%" + txtStuffBatchProductionDate.Text.Replace("'", "''") + "%' )";
                }
                if (!dtpExpireDate.Value.IsNullOrEmpty())
                {
                    // Nothing follows the column except this value, so the value must hold the
                    // whole comparison, operator included, for the SQL to be valid.
                    GoodWhereClause += " AND ( StuffBatch.[ExpireDate] " + dtpExpireDate.Value + ")";
                }
                if (txtStuffBatchComment.Text != "")
                {
                    GoodWhereClause += " AND ( StuffBatch.Comment Like N'%" + txtStuffBatchComment.Text.Replace("'", "''") + "%' )";
                }
                if (!cmbStuffBatchCompany.EditValue.IsNullOrDBNullOrEmpty())
                {
                    GoodWhereClause += " AND ( StuffBatch.CompanyID = " + cmbStuffBatchCompany.EditValue + " )";
                }

                // The path is relative to the working directory and holds one template per company
                // name.
                if (!File.Exists(".\\ReportItems\\" + General.CompanyName + "\\Stuff\\AllStuffCardex.mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                stiReport1.Load(".\\ReportItems\\" + General.CompanyName + "\\Stuff\\AllStuffCardex.mrt");
                // Drops any connection stored in the template and uses the application's
                // connection string in its place.
                stiReport1.Dictionary.Databases.Clear();
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                // The cast requires the template's first data source to be an SQL source;
                // otherwise it throws InvalidCastException.
                Stimulsoft.Report.Dictionary.StiSqlSource sqlSource = (Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources[0];
                // The placeholders are SQL comments, so any that are absent leave the query
                // unchanged. The substitutions must happen before Compile.
                sqlSource.SqlCommand = sqlSource.SqlCommand.Replace("--$PeriodWhereClause$--", PeriodWhereClause);
                sqlSource.SqlCommand = sqlSource.SqlCommand.Replace("--$GoodWhereClause$--", GoodWhereClause);
                sqlSource.SqlCommand = sqlSource.SqlCommand.Replace("--$DateTimeWhereClause$--", DateTimeWhereClause);
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();

                // Variables are assigned after Compile and before Render, so the rendered pages
                // show these values.
                PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
                PackingClass.SetReportVariable(stiReport1, "FromDate", this.FromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", this.ToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", this.TodeyDate);

                stiReport1.Render(false);
                // The viewer is bound to stiReport1 in the designer, so refreshing it shows the
                // pages just rendered.
                this.stiViewerControl1.Refresh();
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

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            // Removes the previous group's dynamic controls; with no group chosen the panel stays
            // empty and adds no dynamic conditions.
            pnlFields.Controls.Clear();

            if (!cmbStuffGroup.EditValue.IsNullOrDBNullOrEmpty())
            {
                objStuffClass.CreateControlsForReport(pnlFields, cmbStuffGroup.EditValue.ToInt32(), checkBoxDependency.Checked);
            }

            // AutoScroll is turned off while the horizontal scrollbar is disabled and then turned
            // back on, leaving vertical scrolling only.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }


        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbStore.EditValue != null)
            {
                // The edit value is passed as an int array of store IDs.
                FillchlPeriodID(cmbStore.EditValue);
            }
            else FillchlPeriodID(new int[] { -1 });

        }

        #endregion
    }
}
