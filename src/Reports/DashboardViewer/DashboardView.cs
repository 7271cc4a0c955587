/*
 * Shows a Stimulsoft dashboard for one dashboard record, with a side pane of filter controls. Load
 * finds the record, checks that its .mrt file exists and binds the report to the application's
 * connection. It also keeps each parameter that the dashboard declares as a variable, storing its
 * description in lstProp and its default value in lstDefValueProp. The first change of the pane's
 * state builds the filter controls from lstProp and fills them with those defaults. Search reloads
 * the file, copies every filled control into its variable and shows the new report. The dependency
 * checkbox is kept in a registry value.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using Model;
using Reports.Class;
using Rds.UI;
using SharedLibrary;
using SharedLibrary.DashboardMenu;
using DashboardMenuParameter = SharedLibrary.DashboardMenu.DashboardMenuParameter;
using SharedLibrary.Prop;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Utility;


namespace Reports.DashboardViewer
{
    public partial class DashboardView : Form
    {
        #region Var        
        /// <summary>
        /// Supplies the dashboard record and its parameter list.
        /// </summary>
        SelraRio.BusinessLogic.DashboardManager objDashboard = new SelraRio.BusinessLogic.DashboardManager();
        /// <summary>
        /// Stays null when no record is found; btnSearch then only shows the not-found message.
        /// </summary>
        SharedLibrary.DashboardMenu.ViewModel DashboardViewModel;
        /// <summary>
        /// lstProp holds one entry per kept parameter, and lstDefValueProp maps the same variable
        /// names to a default value or null.
        /// </summary>
        List<GoodPropertyModel> lstProp = new List<GoodPropertyModel>(); Dictionary<string, object> lstDefValueProp = new Dictionary<string, object>();
        /// <summary>
        /// Empty until Load builds the path; btnSearch reads empty as not loaded.
        /// </summary>
        string dashboardPath = "";
        /// <summary>
        /// True until the first pane state change has built the filter controls.
        /// </summary>
        bool IsFirst = true;

        #endregion
        #region Properties
        int DashboardID { get; set; }
        #endregion
        public DashboardView(int _dashboardID)
        {
            InitializeComponent();

            DashboardID = _dashboardID;

            General.AdjustCulture(this);
        }
        #region Event        
        private void DashboardView_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting Checked raises CheckedChanged, which writes the same value back to the
                // registry.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForDashboard").IsNullOrEmpty())
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForDashboard"));

                // With no record, the else branch shows a message and closes the form.
                DashboardViewModel = objDashboard.GetDashboardList(DashboardID, null).FirstOrDefault();
                List<DashboardMenuParameter.ViewModel> pars = objDashboard.GetDashboardMenuParameterByDashboardMenuID(DashboardID);
                if (DashboardViewModel != null)
                {
                    Text = DashboardViewModel.Name;

                    // The path is relative to the working directory: company A and report Sales
                    // give .\Dashboard\A\Sales.mrt.
                    dashboardPath = ".\\Dashboard\\" + General.CompanyName + "\\" + DashboardViewModel.ReportName + ".mrt";

                    if (!File.Exists(dashboardPath))
                    {
                        throw new Exception("فایل داشبورد موجود نیست");
                    }

                    StiReport dashboardReport = StiReport.CreateNewDashboard();
                    dashboardReport.Load(dashboardPath);
                    dashboardReport.DashboardViewerSettings = (StiDashboardViewerSettings)138;

                    // Connections saved in the file are replaced by a single one named Conn, built
                    // from the application's connection string.
                    dashboardReport.Dictionary.Databases.Clear();
                    dashboardReport.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                    foreach (var par in pars)
                    {
                        // Parameters the dashboard does not declare as variables are ignored and
                        // get no filter control.
                        if (dashboardReport.Dictionary.Variables.Contains(par.ParameterName))
                        {
                            // A linked property supplies the control's definition; otherwise a
                            // stand-alone entry with ID -1000 is built from the parameter's name,
                            // alias, input type and FieldTypeID.
                            if (par.LinkToPropID.HasValue)
                            {
                                var prop = GoodPropertyManager.GetPropertiesByID(par.LinkToPropID.Value);

                                if (lstProp != null)
                                    lstProp.Add(prop);
                            }
                            else
                            {
                                lstProp.Add(new GoodPropertyModel
                                {
                                    ID = -1000,
                                    NameEng = par.ParameterName,
                                    Name = par.ParameterAlias,
                                    InputType = (int)par.InputType,
                                    SelectionMode = par.FieldTypeID
                                });
                            }

                            // The default is null when the variable's expression text is empty,
                            // else its ValueObject; a repeated parameter name makes Add throw, and
                            // the catch below reports it.
                            lstDefValueProp.Add(par.ParameterName, ((StiExpression)dashboardReport.Dictionary.Variables[par.ParameterName]).Value.IsNullOrEmpty() ? null : dashboardReport.Dictionary.Variables[par.ParameterName].ValueObject);
                        }
                    }
                    DashboardViewer.Report = dashboardReport;

                }
                else
                {
                    rdsMessageBox.Show("داشبورد یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    Close();
                }

            }
            catch (Exception ex)
            {
                // Errors are reported and the form stays open with whatever was loaded.
                HandleException.GetError(ex);
            }
        }
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds every filter control, which drops the user's entries and restores the
                // defaults.
                LoadParameters();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        private void LoadParameters()
        {
            try
            {
                // With no parameters the pane is collapsed and disabled, so it cannot be opened to
                // show an empty panel.
                if (lstProp.Count == 0)
                {
                    navigationAllPage.State = NavigationPaneState.Collapsed;
                    navigationAllPage.Enabled = false;
                    return;
                }

                pnlFields.Controls.Clear();
                PackingClass packing = new PackingClass(this, General.ProductID);
                // The returned x is the width the generated controls need; the checkbox state is
                // passed through as the dependency flag.
                int x = packing.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, lstProp);
                if (pnlFields.VerticalScroll.Visible)
                {
                    x = x + 15;
                }

                // The pane only grows: x = 260 with a vertical scrollbar gives 275, and 275 + 50 =
                // 325 beats a 300 pane, so the width becomes 325.
                navigationAllPage.Width = x + 50 > navigationAllPage.Width ? x + 50 : navigationAllPage.Width;

                ///جهت دسترس به کنترلها 
                //کنترلها درست لود نمیشوند AutoScroll در صورت مقدار دهی عدد به عرض با خاصیت  
                pnlFields.AutoScroll = false;
                pnlFields.HorizontalScroll.Enabled = false;
                pnlFields.HorizontalScroll.Visible = false;
                pnlFields.AutoScroll = true;

                foreach (Control item in pnlFields.Controls)
                {
                    // Labels and the operator boxes from TextBoxReport have no defaults of their
                    // own.
                    if (!(item.GetType() == typeof(rdsLabel)) && !item.Name.StartsWith("TypeOfFilter_"))
                    {
                        // The first three characters of the control name are dropped to get the
                        // variable name; btnSearch builds the name as that prefix plus the
                        // variable name.
                        bool findValueProp = lstDefValueProp.TryGetValue(item.Name.Substring(3), out object valProp);

                        // A default counts only when it is non-null, so a missing key and a null
                        // default behave the same.
                        findValueProp = valProp != null;

                        switch (item)
                        {
                            case rdsComboBox cb:
                                // "5" becomes 5; a value that is not an integer, or no default,
                                // clears the selection.
                                cb.EditValue = findValueProp ? int.TryParse(valProp.ToString(), out int intValue) ? intValue : (object)null : null;
                                break;
                            case rdsTextBox tb:
                                // With no default the text is set to "".
                                tb.Text = findValueProp ? valProp != null ? valProp.ToString() : null : "";
                                break;
                            case DateTimePicker dt:
                                {
                                    // A non-DateTime default falls back to now; with no default
                                    // the picker is unchecked, and btnSearch skips unchecked
                                    // pickers.
                                    if (findValueProp)
                                        dt.Value = valProp.GetType() == typeof(DateTime) ? valProp.ToDateTime() : DateTime.Now;
                                    else
                                        dt.Checked = false;
                                    break;
                                }
                            case DateTimeSelector dts:
                                {
                                    // Only values containing "/" are read as Persian dates and
                                    // converted; any other value leaves the selector unchanged.
                                    if (findValueProp && valProp.ToString().Contains("/"))
                                    {
                                        dts.Value = !findValueProp ? (DateTime?)null : valProp.ToString().ConvertPersianDateToMiladi();
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Every toggle is saved so the next Load restores it.
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForDashboard", checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void navigationAllPage_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only the first expand or collapse does any work; later rebuilds go through
            // btnRefreshFilters.
            if (IsFirst) ///جهت محاسبه عرض تمام کنترل هاب گزارش نیاز است که یکبار  عرض پنل نمایشی جمع شود, 
                         //همچنین جهت دسترسی به تمام کنترلها نیاز است که کنترل ها لود شوند
            {
                pnlFields.Dock = DockStyle.None;

                pnlFields.Width = navigationAllPage.Width;

                LoadParameters();

                pnlFields.Dock = DockStyle.Fill;

                IsFirst = false;
            }
        }
        #endregion

        /// <summary>
        /// Each search loads a fresh report from the file, so values set by an earlier search never
        /// carry over.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (DashboardViewModel != null && dashboardPath != "")
                {
                    if (!File.Exists(dashboardPath))
                    {
                        throw new Exception("فایل داشبورد موجود نیست");
                    }

                    StiReport dashboardReport = StiReport.CreateNewDashboard();
                    dashboardReport.Load(dashboardPath);
                    dashboardReport.DashboardViewerSettings = (StiDashboardViewerSettings)138;

                    dashboardReport.Dictionary.Databases.Clear();
                    dashboardReport.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                    // Each variable is matched by NameEng to a kept parameter, then to the control
                    // named with the SelectionMode prefix plus the variable name.
                    foreach (StiVariable itm in dashboardReport.Dictionary.Variables)
                    {
                        var prop = lstProp.FirstOrDefault(f => f.NameEng == itm.Name);
                        if (prop != null)
                        {
                            var f_controls = pnlFields.Controls.Find(General.GetPreNameForControl(prop.SelectionMode) + itm.Name, false);
                            if (f_controls.Count() > 0)
                            {
                                switch (f_controls[0])
                                {
                                    case rdsComboBox cb:
                                        {
                                            if (cb.ItemIndex <= -1)
                                                continue;
                                            itm.ValueObject = cb.EditValue;
                                            break;
                                        }
                                    case rdsTextBox tb:
                                        {
                                            if (tb.Text.IsNullOrEmpty())
                                                continue;
                                            itm.ValueObject = tb.Text;
                                            break;
                                        }
                                    case DateTimePicker dt:
                                        {
                                            if (!dt.Checked)
                                                continue;
                                            itm.ValueObject = dt.Value;
                                            break;
                                        }
                                    case DateTimeSelector dts:
                                        {

                                            if (!dts.Value.HasValue || dts.Text.IsNullOrEmpty())
                                                continue;
                                            // The selector's text, not its DateTime, is passed, so
                                            // the variable receives the Persian date string.
                                            itm.ValueObject = dts.Text;
                                            break;
                                        }
                                    case CheckedComboBoxEdit ccb:
                                        {
                                            // With nothing checked the variable keeps the file's
                                            // value; otherwise it receives the string built by the
                                            // General helper.
                                            if (ccb.Properties.GetItems().GetCheckedValues().Count > 0)
                                            {
                                                itm.ValueObject = General.GetStrSelectedItemCheckedComboBoxEdit(ccb);
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // Assigning the new report makes the viewer render it with the filled
                    // variables.
                    DashboardViewer.Report = dashboardReport;
                }
                else
                {
                    rdsMessageBox.Show("داشبورد یافت نشد\n" + dashboardPath, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported, and the viewer keeps its previous report.
                HandleException.GetError(ex);
            }
        }
    }
}
