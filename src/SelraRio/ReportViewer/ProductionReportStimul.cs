/*
 * Builds and shows a filtered production report. Load fills the lookup combos, sets default dates
 * and times, and adds a refresh button to the Stimulsoft viewer toolbar. That button runs
 * ReadyReportViewer, which loads the company's .mrt template and points it at the application
 * connection string. It then splices WhereClauseReport's SQL into every data source at a
 * placeholder, compiles, sets variables including the GetConditions summary, and renders. The
 * product-property filter controls in pnlFields are generated by PackingClass the first time that
 * page opens, or again on demand; PackingClass also turns them into SQL. The dependency checkbox
 * state is kept in the registry between sessions.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider;
using static SelraRio.BusinessLogic.FromToManager;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class ProductionReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // کلاس ها
        WarehouseInOutClass objWarehouseInOutClass;
        //متغیرها
        string TodeyDate = "";
        /// <summary>
        /// Stays true until the product-property page has been opened once, so its generated
        /// controls are built only on that first visit; later rebuilds go through
        /// btnRefreshFilters_Click.
        /// </summary>
        bool IsFirst = true;

        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because Load, wired in the designer, uses these
        /// controls; the warehouse object is what Load uses to fill every lookup combo.
        /// </summary>
        public ProductionReportStimul()
        {
            InitializeComponent();
            objWarehouseInOutClass = new WarehouseInOutClass();
        }

        private void ProductionReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                // Load never renders the report, so this added toolbar button is the only path to
                // ReadyReportViewer.
                Stimulsoft.Controls.Win.DotNetBar.ButtonItem btnRefresh = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                btnRefresh.Text = "به روز رسانی";
                btnRefresh.Image = global::Reports.Properties.Resources.refresh16;
                btnRefresh.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                btnRefresh.Tooltip = "به روز رسانی گزارش";
                btnRefresh.Click += btnRefresh_Report_Click;
                btnRefresh.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(btnRefresh);

                // The pickers hold a full DateTime, but WhereClauseReport reads only TimeOfDay, so
                // a fixed date just carries the default whole-day range of 00:00:00 to 23:59:59.
                FromTime.Value = new DateTime(1990, 1, 1, 0, 0, 0);
                ToTime.Value = new DateTime(1990, 1, 1, 23, 59, 59);

                // Applied only when a stored value exists. Text other than True or False makes
                // Convert.ToBoolean throw, which lands in the catch and skips the rest of Load.
                // Setting Checked fires checkBoxDependency_CheckedChanged, which writes the same
                // value back.
                if (!SharedLibrary.Extension.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport")))
                    checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport"));

                // Both bounds default to today. TodeyDate is captured once here in yyyy/MM/dd and
                // later passed as the ReportDate variable, so it keeps the load day however long
                // the form stays open.
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                TodeyDate = ToDate.GetText("yyyy/MM/dd");

                objWarehouseInOutClass.FillcmbUserDevexpress(this.cmbUser);

                objWarehouseInOutClass.FillcmbShiftDevexpress(this.cmbShift);
                objWarehouseInOutClass.FillcmbShiftPersonnelDevexpress(this.cmbShiftPersonnel);
                objWarehouseInOutClass.FillcmbShiftSupervisorDevexpress(this.cmbShiftSupervisor);

                // The cast assumes the fill method binds a List<clsFromTo>. When that list is
                // empty, the combo and its label are hidden; its ItemIndex then stays -1, so no
                // FromToID clause is ever added.
                objWarehouseInOutClass.FillFixedcmbFromTo(this.cmbFromTo);
                if (((List<clsFromTo>)this.cmbFromTo.Properties.DataSource).Count == 0)
                    this.cmbFromTo.Visible = this.lblFromTo.Visible = false;

                // Cleared so the report starts unfiltered, because WhereClauseReport adds a clause
                // only for a non-null, positive value.
                this.cmbUser.EditValue = null;
                this.cmbShift.EditValue = null;
                this.cmbShiftPersonnel.EditValue = null;
                this.cmbShiftSupervisor.EditValue = null;
            }
            catch (Exception ex)
            {
                // When an exception is nested two levels deep, the innermost message is appended
                // to the top-level one in the error box.
                string message = "";
                if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                    message = "\n msg : " + ex.InnerException.InnerException.Message;

                rdsMessageBox.Show(ex.Message + message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Produces the text that replaces the template's filter placeholder. Starting with WHERE 1
        /// = 1 lets every optional filter be appended as an AND. The text ends with an ORDER BY and
        /// an opening block comment.
        /// </summary>
        private String WhereClauseReport()
        {
            try
            {
                string wherestr = " WHERE 1 = 1 ";

                // A null or zero ID means no selection, so only positive IDs add a filter; the
                // same rule holds for the shift, personnel and supervisor combos below.
                if (!this.cmbUser.EditValue.IsNull() && this.cmbUser.EditValue.ToInt32() > 0)
                    wherestr += " AND Good.UserID = " + this.cmbUser.EditValue + "";

                // The two radios share pnlCode, so at most one is checked; with neither checked,
                // both waste and product rows are included.
                if (rbIsWeste.Checked)
                    wherestr += " AND IsWeste = 1 ";

                if (rbIsProduction.Checked)
                    wherestr += " AND IsWeste = 0 ";

                if (!this.cmbShift.EditValue.IsNull() && this.cmbShift.EditValue.ToInt32() > 0)
                    wherestr += " AND Good.ShiftID = " + this.cmbShift.EditValue + "";

                if (!this.cmbShiftPersonnel.EditValue.IsNull() && this.cmbShiftPersonnel.EditValue.ToInt32() > 0)
                    wherestr += " AND Good.ShiftPersonnelID = " + this.cmbShiftPersonnel.EditValue + "";
                if (!this.cmbShiftSupervisor.EditValue.IsNull() && this.cmbShiftSupervisor.EditValue.ToInt32() > 0)
                    wherestr += " AND Good.ShiftSupervisorID = " + this.cmbShiftSupervisor.EditValue + "";

                // Uses ItemIndex rather than a null test on EditValue, so a cleared or hidden
                // combo adds nothing.
                if (cmbFromTo.ItemIndex > -1)
                    wherestr = wherestr + " AND Good.FromToID = " + (cmbFromTo.EditValue) + "";

                // ProductDate is compared as a quoted string against the selector's Text, so the
                // stored format must sort the same way as that text for the range to hold.
                if (FromDate.Value.HasValue)
                    wherestr = wherestr + " AND Good.ProductDate >= '" + FromDate.Text + "'";

                if (ToDate.Value.HasValue)
                    wherestr = wherestr + " AND Good.ProductDate <= '" + ToDate.Text + "'";

                // The time bounds add to the ProductDate filter and apply only when both the
                // checkbox is ticked and the date is set. For example, today's date with FromTime
                // 08:30 yields a literal of the form 'yyyy/MM/dd 08:30:00', compared against
                // CreateDateTime converted with style 121.
                if (chkEnableFromTime.Checked)
                {
                    if (FromDate.Value.HasValue)
                        wherestr = wherestr + " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + FromDate.Value.Value.ToEnglishDate("yyyy/MM/dd").ToString() + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                }

                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue)
                        wherestr = wherestr + " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + ToDate.Value.Value.ToEnglishDate("yyyy/MM/dd").ToString() + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                }

                // فیلترهای مشخصت های کد کالا
                wherestr = wherestr + PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                // Codes, pallet serial, Iran code and GTIN must match exactly; the name uses LIKE
                // with % on both sides and an N prefix for Unicode text. Single quotes are
                // doubled, so ab'c becomes 'ab''c'.
                if (txtGoodCodee.Text != "")
                    wherestr = wherestr + " AND (GoodCode.GoodCode = '" + txtGoodCodee.Text.Replace("'", "''") + "' )";

                if (txtSecGoodCode.Text != "")
                    wherestr = wherestr + " AND (GoodCode.SecGoodCode = '" + txtSecGoodCode.Text.Replace("'", "''") + "' )";

                if (txtGoodCodeName.Text != "")
                    wherestr = wherestr + " AND (GoodCode.GoodCodeName Like N'%" + txtGoodCodeName.Text.Replace("'", "''") + "%' )";

                if (txtSerialPalet.Text != "")
                    wherestr = wherestr + " AND (Good.Palet = '" + txtSerialPalet.Text.Replace("'", "''") + "' )";

                if (txtIranCode.Text != "")
                    wherestr = wherestr + " AND (GoodCode.IranCode = '" + txtIranCode.Text.Replace("'", "''") + "' )";

                if (txtGS1.Text != "")
                    wherestr = wherestr + " AND (GoodCode.GS1 = '" + txtGS1.Text.Replace("'", "''") + "' )";

                // One company name gets ordering by the Types_Collection and Types_Map names, so
                // that company's template must join those tables; every other company orders by
                // creation time.
                if (General.CompanyName == "BraveLin")
                    wherestr = wherestr + " Order BY Types_Collection.Name , Types_Map.Name ";
                else
                    wherestr = wherestr + " Order BY Good.CreateDateTime";

                return wherestr + "  /*";

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message);
                return " WHERE 1 = 1   /*";
            }
        }
        /// <summary>
        /// Builds the readable summary passed as the Conditions variable. Each filled control adds
        /// "(label value)", and every entry after the first is prefixed with " ، ( ". The label is
        /// found by searching the whole form for "lbl" plus the control name minus its first three
        /// characters; for example, txtGS1 maps to lblGS1. Find(...)[0] throws when no such label
        /// exists.
        /// </summary>
        private String GetConditions()
        {
            try
            {
                string condition = "";
                string Result = "شرایط گزارش : \n";

                // Generated controls whose names start with TypeOfFilter_ are skipped. The type
                // tests use exact GetType equality, so only those exact classes match, not
                // subclasses.
                foreach (Control item in this.pnlFields.Controls)
                    if (!item.Name.StartsWith("TypeOfFilter_"))
                    {
                        if (item.GetType() == typeof(rdsComboBox))
                            if ((item as LookUpEdit).ItemIndex > -1)
                                condition +=
                                    (condition.Length > 0 ? " ، ( " : "(")
                                    + this.Controls.Find("lbl" + (item as LookUpEdit).Name.Substring(3, (item as LookUpEdit).Name.Length - 3), true)[0].Text + " " + (item as LookUpEdit).Text + " ) ";

                        if (item.GetType() == typeof(rdsTextBox))
                        {
                            if (!string.IsNullOrEmpty((item as System.Windows.Forms.rdsTextBox).Text))
                                condition +=
                                    (condition.Length > 0 ? " ، ( " : "(")
                                    + this.Controls.Find("lbl" + (item as System.Windows.Forms.rdsTextBox).Name.Substring(3, (item as System.Windows.Forms.rdsTextBox).Name.Length - 3), true)[0].Text + " " + (item as System.Windows.Forms.rdsTextBox).Text + " ) ";
                        }

                        // A checked-combo filter is listed only when at least one of its items is
                        // checked, and its Text shows the checked items.
                        if (item.GetType() == typeof(CheckedComboBoxEdit))
                        {
                            if ((item as CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues().Count > 0)
                                condition +=
                                    (condition.Length > 0 ? " ، ( " : "(")
                                    + this.Controls.Find("lbl" + (item as CheckedComboBoxEdit).Name.Substring(3, (item as CheckedComboBoxEdit).Name.Length - 3), true)[0].Text + " " + (item as CheckedComboBoxEdit).Text + " ) ";
                        }
                    }

                foreach (Control item in this.pnlCode.Controls)
                {
                    if (item.GetType() == typeof(System.Windows.Forms.ComboBox))
                        if ((item as System.Windows.Forms.ComboBox).SelectedIndex > -1)
                            condition +=
                                (condition.Length > 0 ? " ، ( " : "(")
                                + this.Controls.Find("lbl" + (item as System.Windows.Forms.ComboBox).Name.Substring(3, (item as System.Windows.Forms.ComboBox).Name.Length - 3), true)[0].Text + " " + (item as System.Windows.Forms.ComboBox).Text + " ) ";

                    if (item.GetType() == typeof(System.Windows.Forms.rdsTextBox))
                    {
                        if (!string.IsNullOrEmpty((item as System.Windows.Forms.rdsTextBox).Text))
                            condition +=
                                (condition.Length > 0 ? " ، ( " : "(")
                                + this.Controls.Find("lbl" + (item as System.Windows.Forms.rdsTextBox).Name.Substring(3, (item as System.Windows.Forms.rdsTextBox).Name.Length - 3), true)[0].Text + " " + (item as System.Windows.Forms.rdsTextBox).Text + " ) ";
                    }
                }

                // Date selectors have no three-letter prefix, so their label is "lbl" plus the
                // full name; for example, FromDate maps to lblFromDate.
                foreach (Control item in this.grpFilter.Controls)
                {
                    if (item.GetType() == typeof(System.Windows.Forms.ComboBox))
                        if ((item as System.Windows.Forms.ComboBox).SelectedIndex > -1)
                            condition +=
                                (condition.Length > 0 ? " ، ( " : "(")
                                + this.Controls.Find("lbl" + (item as System.Windows.Forms.ComboBox).Name.Substring(3, (item as System.Windows.Forms.ComboBox).Name.Length - 3), true)[0].Text + " " + (item as System.Windows.Forms.ComboBox).Text + " ) ";

                    if (item.GetType() == typeof(System.Windows.Forms.rdsTextBox))
                    {
                        if (!string.IsNullOrEmpty((item as System.Windows.Forms.rdsTextBox).Text))
                            condition +=
                                (condition.Length > 0 ? " ، ( " : "(")
                                + this.Controls.Find("lbl" + (item as System.Windows.Forms.rdsTextBox).Name.Substring(3, (item as System.Windows.Forms.rdsTextBox).Name.Length - 3), true)[0].Text + " " + (item as System.Windows.Forms.rdsTextBox).Text + " ) ";
                    }

                    if (item.GetType() == typeof(Rds.UI.DateTimeSelector))
                    {
                        if (!string.IsNullOrEmpty((item as Rds.UI.DateTimeSelector).Text))
                            condition +=
                                (condition.Length > 0 ? " ، ( " : "(")
                                + this.Controls.Find("lbl" + (item as Rds.UI.DateTimeSelector).Name, true)[0].Text + " " + (item as Rds.UI.DateTimeSelector).Text + " ) ";
                    }
                }

                // Substring(0, Length) is the whole string; when no control contributed, only the
                // header line is returned.
                Result += condition.Length > 1 ? condition.Substring(0, condition.Length) : "";

                return Result;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds the generated property filters from scratch, honoring the current dependency
        /// setting. AutoScroll is switched off, horizontal scrolling is disabled and hidden, and
        /// AutoScroll is switched back on, so the panel scrolls only vertically.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                this.pnlFields.Controls.Clear();
                new PackingClass(this, General.ProductID).CreateControlsForReport(this.pnlFields, this.checkBoxDependency.Checked, null, null, true);
                this.pnlFields.AutoScroll = false;
                this.pnlFields.HorizontalScroll.Enabled = false;
                this.pnlFields.HorizontalScroll.Visible = false;
                this.pnlFields.AutoScroll = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Persists the setting for the next Load; this also runs when Load itself applies the
        /// stored value.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", this.checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shared by both time checkboxes, so it updates both pickers on every change.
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

        /// <summary>
        /// Builds the report in order: load the template, replace its database, inject the filter
        /// into every SQL source, then synchronize, disconnect and compile. Variables are set after
        /// that, and the report is then rendered. Any failure is shown in a message box instead of
        /// propagating.
        /// </summary>
        private void ReadyReportViewer()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                // لود الگوی گزارش

                if (!System.IO.File.Exists(@".\ReportItems\" + General.CompanyName + @"\Production.mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                // The path is relative to the working directory, with one template folder per
                // company name.
                stiReport1.Load(@".\ReportItems\" + General.CompanyName + @"\Production.mrt");
                // The template's own connections are dropped, so its data sources must refer to a
                // database named Conn, which is added with the application connection string.
                stiReport1.Dictionary.Databases.Clear();

                Stimulsoft.Report.Dictionary.StiSqlDatabase database = new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring);
                stiReport1.Dictionary.Databases.Add(database);

                string condition = WhereClauseReport();

                foreach (var item in stiReport1.DataSources.Items)
                {
                    var s = item as Stimulsoft.Report.Dictionary.StiSqlSource;
                    s.SqlCommand = s.SqlCommand.Replace("--$Filter$", condition) + "  */";
                }
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();

                PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);

                // The designer binds stiViewerControl1.Report to stiReport1, so refreshing the
                // viewer shows this render.
                stiReport1.Render(false);

                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                // The cursor is reset here before the message box is shown, and reset again in
                // finally for the success path.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                rdsMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }

        /// <summary>
        /// On the first visit to the property page, the filter controls are generated and the pane
        /// is widened to fit them; it is never shrunk. For example, a width of 300 with a vertical
        /// scrollbar becomes 315 + 50 = 365, which exceeds 326, so the pane becomes 365 wide. A
        /// width of 250 without a scrollbar gives 300, so the pane stays at 326.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (e.Page.Name == "navigationPFields" && IsFirst)
            {
                int controlWidth = new PackingClass(this, General.ProductID).CreateControlsForReport(this.pnlFields, this.checkBoxDependency.Checked, null, null, true);

                if (pnlFields.VerticalScroll.Visible)
                    controlWidth = controlWidth + 15;

                navigationAllPage.Width = controlWidth + 50 > navigationAllPage.Width ? controlWidth + 50 : navigationAllPage.Width;

                IsFirst = false;
            }


        }

    }
}
