/*
 * Shows a location report, with a Stimulsoft viewer on one side and a navigation pane of filter
 * pages on the other: location, store, date and serial; product codes; and product-property fields
 * built at run time. Loading the form fills the store list, sets both dates to today, restores the
 * dependency checkbox from the registry and adds a refresh button to the viewer toolbar. That
 * button runs ReadyReportViewer. It loads the company's Location.mrt, puts the SQL filter from
 * WhereClauseReport into the report's first data source, compiles, sets variables that include the
 * summary from GetConditions, and renders. PackingClass fills pnlFields the first time that page
 * is shown, or when filters are refreshed, and both the filter and the summary read those controls
 * back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using SharedLibrary;
using Utility;

namespace SelraRio.ReportViewer
{
    // Note: RibbonForm can be replaced with XtraForm if ribbon interface is not necessary.
    public partial class LocationReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first so the controls and their event wiring exist before Load
        /// fires; the menu id is stored for label customization.
        /// </summary>
        public LocationReportStimul(int menuID)
        {
            InitializeComponent();
            MenuID = menuID;
        }

        /// <summary>
        /// The initializer runs before the constructor body, so -1 only survives if a caller passes
        /// -1; any value above -1 turns on label customization in Load.
        /// </summary>
        private int MenuID = -1;

        private void LocationReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                #region AddButton to Print Toolbar
                // The viewer's own toolbar gets an extra button whose Click runs
                // btnRefresh_Report_Click, so the report is only built when the user asks for it,
                // never automatically on load.
                Stimulsoft.Controls.Win.DotNetBar.ButtonItem UpdateReport = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                UpdateReport.Text = "به روز رسانی";
                UpdateReport.Image = Reports.Properties.Resources.refresh16;
                UpdateReport.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                UpdateReport.Tooltip = "به روز رسانی گزارش";
                UpdateReport.Click += btnRefresh_Report_Click;
                UpdateReport.Visible = true;

                this.stiViewerControl1.ToolBar.Items.Add(UpdateReport);
                #endregion

                if (MenuID > -1)
                    BusinessLogic.LabelCustomizationManager.LoadLabelCustomization(this.Controls, MenuID);

                // The stored text is parsed with Convert.ToBoolean, so it must be "True" or
                // "False". Setting Checked here fires checkBoxDependency_CheckedChanged, which
                // writes the same value back to the registry.
                if (!(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport")).IsNullOrEmpty())
                { checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport")); }

                // Both dates start at today, so WhereClauseReport limits ProductDate to today's
                // date until the user changes the range.
                FromDate.Value= DateTime.Now;
                ToDate.Value = DateTime.Now;

                // Captured once at load in yyyy/MM/dd form and later passed as the ReportDate
                // variable, so it keeps the day the form opened even if the dates are edited.
                TodeyDate = ToDate.GetText("yyyy/MM/dd");
                FillcmbStore();

                // Without the fourth location level the T filter and its label are hidden;
                // WhereClauseReport still reads txtFilterT_, which is then empty and adds nothing.
                if (!General.IsActivelevel4InLoaction)
                {
                    
                    txtFilterT_.Visible = labelT_.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Only the message two levels down the InnerException chain is appended; a single
                // inner exception adds nothing to the text shown.
                string MsgInnerEx = "";
                if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                {
                    MsgInnerEx = "\n" + " msg : " + ex.InnerException.InnerException.Message;
                }
                rdsMessageBox.Show(ex.Message + MsgInnerEx, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Lists the stores the current user can access, showing Name and using StoreID as the
        /// value.
        /// </summary>
        private void FillcmbStore()
        {
            List<Model.Table.Store.StoreRow> Rows = new List<Model.Table.Store.StoreRow>();
            Rows = new BusinessLogic.StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);

            cmbStore.DataSource = Rows;
            cmbStore.DisplayMember = nameof(Model.Table.Store.StoreRow.Name);
            cmbStore.ValueMember = nameof(Model.Table.Store.StoreRow.StoreID);
            // With no store selected, SelectedValue counts as empty and WhereClauseReport filters
            // on StoreID -1.
            cmbStore.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds the text that replaces the --$Filter$ marker in the report SQL. For example,
        /// store 3 with X typed as A'1 gives " WHERE Location.StoreID = 3  AND Location.X =
        /// 'A''1'", since single quotes are doubled.
        /// </summary>
        private string WhereClauseReport()
        {
            try
            {
                // The checkbox switches the base condition to goods with no location and then
                // skips the store and X/Y/Z/T conditions; serial, date, property and code filters
                // still apply.
                string Where = chkb_ShowSerialWithoutLoc.Checked ? $" WHERE Good.LocationID IS NULL "
                    : $" WHERE Location.StoreID = {(cmbStore.SelectedValue.IsNullOrEmpty() ? "-1" : cmbStore.SelectedValue.ToString().Replace("'", "''"))} ";

                if (!chkb_ShowSerialWithoutLoc.Checked)
                {
                    if (!string.IsNullOrEmpty(txtFilterX_.Text))
                    {
                        Where += " AND Location.X = '" + txtFilterX_.Text.Replace("'", "''") + "'";
                    }

                    if (!string.IsNullOrEmpty(txtFilterY_.Text))
                    {
                        Where += " AND Location.Y = '" + txtFilterY_.Text.Replace("'", "''") + "'";
                    }

                    if (!string.IsNullOrEmpty(txtFilterZ_.Text))
                    {
                        Where += " AND Location.Z = '" + txtFilterZ_.Text.Replace("'", "''") + "'";
                    }

                    if (!string.IsNullOrEmpty(txtFilterT_.Text))
                    {
                        Where += " AND Location.T = '" + txtFilterT_.Text.Replace("'", "''") + "'";
                    }
                }
             
                if (!string.IsNullOrEmpty(txtSearchSerial.Text))
                {
                    Where += " AND Good.Serial = '" + txtSearchSerial.Text.Replace("'", "''") + "'";
                }

                // The date selectors' Text is inserted as is, without quote doubling; the designer
                // sets their output format to yyyy/MM/dd.
                if (FromDate.Value.HasValue)
                {
                    Where += " AND Good.ProductDate >= '" + FromDate.Text + "'";
                }

                if (ToDate.Value.HasValue)
                {
                    Where += " AND Good.ProductDate <= '" + ToDate.Text + "'";
                }

                // Adds the conditions for the dynamic property controls in pnlFields, so fields
                // that were never created add nothing.
                Where += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                if (txtGoodCodee.Text != "")
                {
                    Where += " AND ( GoodCode = '" + txtGoodCodee.Text.Replace("'", "''") + "' )";
                }

                if (txtSecGoodCode.Text != "")
                {
                    Where += " AND ( SecGoodCode = '" + txtSecGoodCode.Text.Replace("'", "''") + "' )";
                }

                if (txtGoodCodeName.Text != "")
                {
                    // The description is a Unicode substring match (N'%text%'); the other code
                    // fields need an exact match.
                    Where += " AND ( GoodCodeName Like N'%" + txtGoodCodeName.Text.Replace("'", "''") + "%' )";
                }

                if (txtIranCode.Text != "")
                {
                    Where += " AND ( IranCode = '" + txtIranCode.Text.Replace("'", "''") + "' )";
                }

                if (txtGS1.Text != "")
                {
                    Where += " AND ( GS1 = '" + txtGS1.Text.Replace("'", "''") + "' )";
                }

                Where += "  /*";
                return Where;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
                // On error the filter matches no rows, so the report renders empty instead of
                // unfiltered.
                return " WHERE 1 = -1   /*";
            }
        }

        /// <summary>
        /// Builds the readable list of active filters for the Conditions variable. Each entry is
        /// "(label value)", joined with " ، ( ". A control's label is found by replacing its first
        /// three characters with "lbl": cmbStore gives lblStore, and FromDate, with no prefix,
        /// gives lblFromDate.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string Where = "";
                string st = "شرایط گزارش : \n";
                #region  Keep All Controles That Creatd for Dynamic Controles 
                // Controls whose names start with TypeOfFilter_ are skipped. The checks compare
                // exact runtime types, so a derived type matches none of the branches and is left
                // out.
                foreach (Control C in pnlFields.Controls)
                {
                    if ((!C.Name.StartsWith("TypeOfFilter_")))
                    {
                        // Controls.Find(...)[0] expects a matching label to exist; if none exists,
                        // the exception reaches the caller.
                        if (C.GetType() == typeof(rdsComboBox) && (C as LookUpEdit).ItemIndex > -1)
                        {
                            Where += ((Where.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + (C as LookUpEdit).Name.Substring(3, ((rdsComboBox)C as LookUpEdit).Name.Length - 3), true)[0].Text + " " + (C as rdsComboBox).Text + " ) ";
                        }
                        else if (C.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((C as rdsTextBox).Text))
                        {
                            Where += ((Where.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + (C as rdsTextBox).Name.Substring(3, ((rdsTextBox)C).Name.Length - 3), true)[0].Text + " " + (C as rdsTextBox).Text + " ) ";
                        }
                        else if (C.GetType() == typeof(CheckedComboBoxEdit) && (C as CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues().Count > 0)
                        {
                            Where += ((Where.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + (C as CheckedComboBoxEdit).Name.Substring(3, ((CheckedComboBoxEdit)C).Name.Length - 3), true)[0].Text + " " + (C as CheckedComboBoxEdit).Text + " ) ";
                        }


                    }
                }
                #endregion

                #region Code Filters : Fix
                // Code text boxes use FindLabelText, so a box without a matching label still adds
                // its value, with an empty label.
                foreach (Control C in pnlCode.Controls)
                {
                    if (C.GetType() == typeof(ComboBox) && (C as ComboBox).SelectedIndex > -1)
                    {
                        Where += ((Where.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + (C as ComboBox).Name.Substring(3, (C as ComboBox).Name.Length - 3), true)[0].Text + " " + (C as ComboBox).Text + " ) ";
                    }
                    else if (C.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((C as rdsTextBox).Text))
                    {
                        Where += ((Where.Length > 0) ? " ، ( " : "(") + FindLabelText("lbl" + (C as rdsTextBox).Name.Substring(3, ((rdsTextBox)C).Name.Length - 3)) + " " + (C as rdsTextBox).Text + " ) ";
                    }
                }
                #endregion

                #region Filter Filters : Fix
                foreach (Control C in pnlFilter.Controls)
                {
                    if (C.GetType() == typeof(ComboBox) && (C as ComboBox).SelectedIndex > -1)
                    {
                        Where += ((Where.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + (C as ComboBox).Name.Substring(3, (C as ComboBox).Name.Length - 3), true)[0].Text + " " + (C as ComboBox).Text + " ) ";
                    }
                    else if (C.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((C as rdsTextBox).Text))
                    {
                        // txtFilterT_ would map to lblFilterT_, but its label is named labelT_, so
                        // that label is used directly.
                        Where += ((Where.Length > 0) ? " ، ( " : "(") + (C == txtFilterT_ ? labelT_.Text : FindLabelText("lbl" + (C as rdsTextBox).Name.Substring(3, ((rdsTextBox)C).Name.Length - 3))) + " " + (C as rdsTextBox).Text + " ) ";
                    }
                    else if (C.GetType() == typeof(Rds.UI.DateTimeSelector) && !string.IsNullOrEmpty((C as Rds.UI.DateTimeSelector).Text))
                    {
                        Where += ((Where.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + (C as Rds.UI.DateTimeSelector).Name, true)[0].Text + " " + (C as Rds.UI.DateTimeSelector).Text + " ) ";
                    }
                }
                #endregion

                // Substring(0, Length) copies the whole string. Nothing is appended when no filter
                // is active.
                st += Where.Length > 1 ? Where.Substring(0, Where.Length) : "";

                return st;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Searches all descendants and returns the first match's text, or an empty string when no
        /// control has that name.
        /// </summary>
        private string FindLabelText(string LabelName)
        {
            Control[] Found = Controls.Find(LabelName, true);
            return Found.Length > 0 ? Found[0].Text : "";
        }

        /// <summary>
        /// Rebuilds the property fields with the current dependency setting, dropping any values
        /// already entered.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                pnlFields.Controls.Clear();

                (new PackingClass(this, General.ProductID)).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                // AutoScroll is turned off while the horizontal bar is disabled and hidden, then
                // turned back on, so the panel scrolls only vertically.
                pnlFields.AutoScroll = false;
                pnlFields.HorizontalScroll.Enabled = false;
                pnlFields.HorizontalScroll.Visible = false;
                pnlFields.AutoScroll = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the checkbox state so Load can restore it next time; it does not rebuild fields
        /// already created.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The order matters. The template is loaded, its connection replaced and the filter
        /// injected before Synchronize and Compile; variables are set after Compile and before
        /// Render, so the rendered pages show the current filters.
        /// </summary>
        private void ReadyReportViewer()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                // The template path is relative to the working directory and includes the company
                // name, so each company folder needs its own Location.mrt.
                if (!File.Exists(".\\ReportItems\\" + General.CompanyName + @"\Location.mrt"))
                    throw new Exception("فایل گزارش موجود نیست" + "\n" + @" Location.mrt");

                stiReport1.Load(".\\ReportItems\\" + General.CompanyName + @"\Location.mrt");

                // Заполнение пользовательского словаря
                stiReport1.Dictionary.Databases.Clear();
                // Any connections in the template are replaced by one named Conn using the
                // application's connection string. The filter then goes into the first data
                // source, so the marker must be in that source's SQL.
                stiReport1.Dictionary.Databases.Add(new
                Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$Filter$", WhereClauseReport()) + "  */";

                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();

                PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);
                // An unselected store becomes -1, matching the StoreID -1 used in the SQL filter.
                PackingClass.SetReportVariable(stiReport1, "StoreID", (cmbStore.SelectedValue.IsNullOrEmpty() ? -1 : cmbStore.SelectedValue.ToInt32()));

                stiReport1.Render(false);

                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }

        string TodeyDate = "";
        /// <summary>
        /// The property fields are built the first time their page is shown, and never again on
        /// later visits; only the refresh button rebuilds them.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (e.Page.Name == "navigationPFields" && IsFirst)
            {
                int w = (new PackingClass(this, General.ProductID)).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);

                if (pnlFields.VerticalScroll.Visible)
                    w += 15;

                // The pane only widens. For example, if the fields need 280 pixels and a vertical
                // scroll bar shows, the width becomes 280 + 15 + 50 = 345, which exceeds 326, so
                // 345 is used.
                navigationAllPage.Width = (w + 50 > navigationAllPage.Width) ? (w + 50) : (navigationAllPage.Width);

                IsFirst = false;
            }
        }

        /// <summary>
        /// Cleared after the first lazy build of pnlFields in
        /// navigationAllPage_SelectedPageChanged.
        /// </summary>
        private bool IsFirst = true;
    }
}
