/*
 * Lets the user pick a date range, fiscal periods, product-property filters and document types,
 * then turns those choices into SQL fragments. The fragments are spliced into the data sources of
 * a Stimulsoft template loaded from the company's ReportItems folder, and the compiled report is
 * rendered into the embedded viewer. Clicking a product group header in the rendered report builds
 * the same fragments from the current controls and opens a detail report for that one good code in
 * its own window. The document-type checkboxes and the period list are filled on load before the
 * first render. The property filters in pnlFields are only created on the first visit to the
 * fields page or by the refresh-filters button, so earlier renders get whatever clause
 * GetPropControlWhereClauseForReport builds from an empty panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility.Classes;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class InOutReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the document-type rows that CreateDocTypeControl turns into checkboxes.
        /// </summary>
        private SelraRio.BusinessLogic.DocTypeManager objDocType;
        /// <summary>
        /// Set once on load from ToDate as yyyy/MM/dd and passed as ReportDate to both reports;
        /// later edits to ToDate do not change it.
        /// </summary>
        private string TodeyDate = "";
        public InOutReportStimul()
        {
            InitializeComponent();
            objDocType = new SelraRio.BusinessLogic.DocTypeManager();
        }

        private void InOutReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds a refresh button to the viewer's own toolbar that reruns ReadyReportViewer
                // with the current filter choices.
                Stimulsoft.Controls.Win.DotNetBar.ButtonItem newitem = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                newitem.Text = "به روز رسانی";
                newitem.Image = Reports.Properties.Resources.refresh16;
                newitem.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                newitem.Tooltip = "به روز رسانی گزارش";
                newitem.Click += btnRefresh_Report_Click;
                newitem.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(newitem);
                // The saved value is the "True"/"False" text written by
                // checkBoxDependency_CheckedChanged; any other text makes Convert.ToBoolean throw,
                // which the catch below reports.
                if (!(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty()))
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }
                // Must run before ReadyReportViewer, because the DocTypeID list is read from the
                // checkboxes this creates.
                CreateDocTypeControl();
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                TodeyDate = ToDate.GetText("yyyy/MM/dd");

                // Fills and checks the active periods so the first render is already limited to
                // them.
                FillchlPeriodID();
                ReadyReportViewer();
            }
            catch (Exception ex)
            {
                // Shows the exception message and, on a second line, the inner exception's message
                // when there is one.
                rdsMessageBox.Show(
                   ex.Message + "\n" + (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message) ? ex.InnerException.Message : ""), "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Adds one checked checkbox to grpDocType for each document type of the current product
        /// whose matching menu entry is visible to the user; its Tag holds the type ID used in the
        /// DocTypeID filter.
        /// </summary>
        private void CreateDocTypeControl()
        {
            MenuManager objMenu = new MenuManager();
            List<MenuClass> objMenuClass = new List<MenuClass>();
            objMenuClass = objMenu.GetMenu(General.ProductID.ToString());
            DataTable dt = new DataTable();
            dt = objDocType.GetDocType(General.ProductID.ToString(), "1");
            foreach (DataRow dr in dt.Rows)
            {
                // The menu entry name is "_mnu" + the type's NameEng + the product's English name,
                // so hidden or absent menu items keep a type out of the list.
                if (objMenuClass.Where(p => p.MenuName == "_mnu" + dr["NameEng"].ToString() + General.ProductNameEng && p.Visible).Any())
                {
                    CheckBox chk = new CheckBox();
                    chk.AutoSize = false;
                    chk.Width = 140;
                    chk.Name = dr["NameEng"].ToString();
                    chk.Text = dr["Name"].ToString();
                    chk.Left = 130;
                    // Stacks boxes 23 pixels apart from the panel's current child count; the third
                    // box added gets Top = 10 + 2 × 23 = 56.
                    chk.Top = 10 + (grpDocType.Controls.Count * 23);
                    chk.Tag = dr["ID"].ToString();
                    chk.Checked = true;
                    grpDocType.Controls.Add(chk);
                }
            }
        }
        /// <summary>
        /// Writes a readable summary of the active property filters into Report_Parameter_List,
        /// then copies the document-type checkbox captions and states into the numbered
        /// chkName/chkValue variables the template declares.
        /// </summary>
        private void SetReportParameter()
        {
            try
            {
                int i = 1;
                int count = 0;
                string strParameter = "";
                foreach (Control control in pnlFields.Controls)
                {
                    // Only a combo with a selected item or a checked-combo with at least one
                    // checked value counts as an active filter.
                    if (control.GetType() == typeof(rdsComboBox) && (control as DevExpress.XtraEditors.LookUpEdit).ItemIndex > -1)
                    {
                        // Each filter control needs a label named "lbl" plus its name without the
                        // first three characters; for "cmbColor" that is "lblColor". The label
                        // text is followed by the control's text and tab padding.
                        strParameter += pnlFields.Controls.Find("lbl" + control.Name.Substring(3, control.Name.Length - 3), true)[0].Text + (control as DevExpress.XtraEditors.LookUpEdit).Text + "\t\t\t   ";
                        count++;
                    }
                    if (control.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && (((DevExpress.XtraEditors.CheckedComboBoxEdit)control).Properties.GetItems().GetCheckedValues()).Count > 0)
                    {
                        strParameter += pnlFields.Controls.Find("lbl" + control.Name.Substring(3, control.Name.Length - 3), true)[0].Text + (control as DevExpress.XtraEditors.CheckedComboBoxEdit).Text + "\t\t\t   ";
                        count++;
                    }
                    // Breaks the summary after every four active filters so each line holds at
                    // most four.
                    if (count >= 4)
                    {
                        count = 0;
                        strParameter = strParameter + Environment.NewLine;
                    }

                }
                PackingClass.SetReportVariable(stiReport1, "Report_Parameter_List", strParameter);

                #region حسابداری
                i = 1;
                // Checkboxes are numbered from 1 in panel order, and only as many as the template
                // has chkValue variables are written; with 3 such variables and 5 checkboxes, only
                // the first three fill chkName1..3 and chkValue1..3.
                var variableCount = stiReport1.Dictionary.Variables.ToList().Where(w => w.Name.StartsWith("chkValue")).Count();
                foreach (Control control in grpDocType.Controls)
                {
                    if (control.GetType() == typeof(CheckBox))
                    {
                        if (variableCount >= i) // مواردی که در خود گزارش تعریف شده تر شده
                        {
                            stiReport1["chkName" + i.ToString()] = control.Text;
                            stiReport1["chkValue" + i++.ToString()] = (control as CheckBox).Checked;
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure propagates to ReadyReportViewer, whose catch shows the message.
                throw ex;
            }
        }
        /// <summary>
        /// Returns the PropertyValue of the first entry whose PropertyName matches, or an empty
        /// string when none does.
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
        private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Lists the fiscal periods of the stores the current user may access, shown as "period |
        /// store", and checks every active period.
        /// </summary>
        void FillchlPeriodID()
        {
            int[] lstStore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true).Select(S => S.StoreID).ToArray();
            List<Model.View.PeriodList4ListBox> temp = PeriodManager.PeriodsAllList.Where(W => lstStore.Contains(W.StoreID)).Select(S => new Model.View.PeriodList4ListBox
            {
                ID = S.ID,
                IsActive = S.IsActive,
                Name = S.Name + " | " + S.StoreName,
                StoreID = S.StoreID
            }).ToList();

            chlPeriodID.DataSource = temp;
            chlPeriodID.DisplayMember = "Name";
            chlPeriodID.ValueMember = "ID";
            // With no active period, FirstOrDefault gives null, IndexOf returns -1 and the
            // selection is cleared.
            chlPeriodID.SelectedIndex = temp.IndexOf(temp.FirstOrDefault(FD => FD.IsActive));
            foreach (var W in temp.Where(W => W.IsActive))
            {
                chlPeriodID.SetItemChecked(temp.IndexOf(W), true);
            }
        }

        /// <summary>
        /// Rebuilds the property filter controls from scratch, honoring the dependency setting;
        /// unlike the first visit to the fields page, it does not widen the navigation pane.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            pnlFields.Controls.Clear();
            PackingClass objPacking = new PackingClass(this, General.ProductID);
            objPacking.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
            // Auto-scroll is switched off while the horizontal bar is disabled and hidden, then
            // switched back on, so the panel keeps auto-scrolling with the horizontal bar disabled
            // and hidden.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the setting as "True"/"False" so the next load can restore it.
            Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }
        /// <summary>
        /// Reloads InOut.mrt on every call, so the placeholder comments are present again before
        /// they are replaced.
        /// </summary>
        private void ReadyReportViewer()
        {
            string strDocTypeList = "";
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                strDocTypeList = PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
                // The document-type condition is appended after the property clause.
                strDocTypeList += " AND ((1 <> 1) OR (DocTypeID IN(";


                foreach (Control control in grpDocType.Controls)
                {
                    if (control.GetType() == typeof(CheckBox) && (control as CheckBox).Checked)
                    {
                        strDocTypeList += (control as CheckBox).Tag?.ToString() + ",";
                    }
                }

                // Drops the trailing comma: tags 3 and 7 give "3,7,End", which becomes "3,7" and
                // then "DocTypeID IN(3,7)))".
                strDocTypeList += "End";
                strDocTypeList = strDocTypeList.Replace(",End", "");

                strDocTypeList += ")))";

                string strPeriod = string.Empty;
                if (chlPeriodID.CheckedItems.Count > 0)
                    strPeriod = " And PeriodID in( ";

                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    // Periods 4 and 9 checked give " And PeriodID in( 4,9)"; with none checked the
                    // period clause stays empty.
                    strPeriod += ((Model.View.PeriodList4ListBox)chlPeriodID.CheckedItems[i]).ID.ToString() + (i == chlPeriodID.CheckedItems.Count - 1 ? ")" : ",");
                }

                // The template path is relative to the working directory and includes the company
                // name.
                if (!System.IO.File.Exists(@".\ReportItems\" + General.CompanyName + @"\InOut.mrt"))
                    throw new Exception("فایل گزارش موجود نیست");

                stiReport1.Load(@".\ReportItems\" + General.CompanyName + @"\InOut.mrt");
                // Replaces the template's connections with a single one named "Conn" that uses the
                // application's connection string.
                stiReport1.Dictionary.Databases.Clear();
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                // Every data source is cast to StiSqlSource, so the template's data sources must
                // all be SQL sources for both placeholders to be replaced.
                for (int i = 0; i < stiReport1.DataSources.Items.Count(); i++)
                {
                    (stiReport1.DataSources.Items[i] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand = (stiReport1.DataSources.Items[i] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand.Replace("--$PeriodWhereClause$--", strPeriod);
                    (stiReport1.DataSources.Items[i] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand = (stiReport1.DataSources.Items[i] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand.Replace("--$GoodWhereClause$--", strDocTypeList);
                }
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                // Variables are assigned only after compiling, then the report is rendered and the
                // viewer repainted.
                stiReport1.Compile();
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);
                SetReportParameter();
                stiReport1.Render(false);
                this.stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                // Resets the wait cursor before the message box so it does not linger while the
                // box is open.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles clicks on the band named GroupHeaderBand2 only, taking GoodCodeID and
        /// GoodCodeDesc from the band's drill-down parameters.
        /// </summary>
        private void stiViewerControl1_ClickComponent(object sender, EventArgs e)
        {
            if ((sender as Stimulsoft.Report.Components.StiComponent).Name == "GroupHeaderBand2")
            {
                // A GoodCodeID of "0" gets an information message instead of the detail report.
                if ((sender as Stimulsoft.Report.Components.StiComponent).DrillDownParameters["GoodCodeID"].ToString() == "0")
                {
                    rdsMessageBox.Show("در بازه زمانی انتخاب شده هیچ سند وارده و صادره ای وجود ندارد", "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // The clauses are rebuilt from the controls as they are now, so filters changed
                // since the last render apply to the detail report.
                string strDocTypeList = "";
                strDocTypeList = PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
                strDocTypeList += " AND ((1 <> 1) OR (DocTypeID IN(";


                foreach (Control control in grpDocType.Controls)
                {
                    if (control.GetType() == typeof(CheckBox) && (control as CheckBox).Checked)
                    {
                        strDocTypeList += (control as CheckBox).Tag?.ToString() + ",";
                    }
                }

                strDocTypeList += "End";
                strDocTypeList = strDocTypeList.Replace(",End", "");

                strDocTypeList += ")))";

                string strPeriod = string.Empty;
                if (chlPeriodID.CheckedItems.Count > 0)
                    strPeriod = " And PeriodID in( ";

                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    strPeriod += ((Model.View.PeriodList4ListBox)chlPeriodID.CheckedItems[i]).ID.ToString() + (i == chlPeriodID.CheckedItems.Count - 1 ? ")" : ",");
                }
                string reportPath = @".\ReportItems\" + General.CompanyName + @"\InOutDetail.mrt";
                try
                {
                if (!System.IO.File.Exists(reportPath)) throw new Exception("فایل گزارش موجود نیست");

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                report.Load(reportPath);
                report.Dictionary.Databases.Clear();
                report.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                (report.DataSources.Items[0] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand = (report.DataSources.Items[0] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand.Replace("--$PeriodWhereClause$--", strPeriod);
                (report.DataSources.Items[0] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand = (report.DataSources.Items[0] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand.Replace("--$GoodWhereClause$--", strDocTypeList);
                report.Dictionary.Synchronize();
                report.Dictionary.Disconnect();
                report.Compile();

                report["GoodCodeID"] = (sender as Stimulsoft.Report.Components.StiComponent).DrillDownParameters["GoodCodeID"];
                report["FromDate"] = FromDate.Text;
                report["ToDate"] = ToDate.Text;
                report["ReportDate"] = TodeyDate;
                report["GoodCodeDesc"] = (sender as Stimulsoft.Report.Components.StiComponent).DrillDownParameters["GoodCodeDesc"];
                report.Render(false);
                // Opens the rendered detail report in a separate viewer window, leaving the main
                // viewer unchanged.
                report.Show(false);
                }
                catch (Exception ex)
                {
                    rdsMessageBox.Show(ex.Message, "");
                }
            }
        }
        /// <summary>
        /// Keeps the property filters from being rebuilt on every visit to the fields page; only
        /// the refresh-filters button recreates them afterwards.
        /// </summary>
        bool IsFirst = true;
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (e.Page.Name == "navigationPFields")
            {
                if (IsFirst)
                {
                    // Uses the width returned by CreateControlsForReport, plus 15 when the
                    // vertical scrollbar shows, plus 50; the pane only grows. A width of 260 with
                    // a scrollbar gives 325, which is wider than 302.
                    var width = new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                    if (pnlFields.VerticalScroll.Visible)
                        width += 15;
                    navigationAllPage.Width = width + 50 > navigationAllPage.Width ? width + 50 : navigationAllPage.Width;
                    IsFirst = false;
                }
            }
        }
    }
}
