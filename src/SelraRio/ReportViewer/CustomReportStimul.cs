/*
 * Shows one custom report, chosen by its id, in a report viewer, with a side pane of filter inputs
 * that feed the report's variables. On load, the form reads the report's settings and parameter
 * rows. RefreshReport then loads the .mrt file, builds lstProp and lstDefValueProp the first time
 * it runs, and renders the report. LoadParameters builds filter controls from lstProp and fills
 * them with those defaults. Each later refresh reloads the file and copies non-empty control
 * values into the matching report variables. The pane's controls are found by name, so control
 * names and report variable names must correspond.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Janus.Windows.GridEX;
using SharedLibrary;
using SharedLibrary.CustomReportsMenu;
using CustomReportsMenuParameter = SharedLibrary.CustomReportsMenu.CustomReportsMenuParameter;
using SharedLibrary.Prop;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Rds.UI;
using System.Data.SqlClient;
using Stimulsoft.Base;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class CustomReportStimul : RibbonForm
    {

        /// <summary>
        /// Fetches the report's settings and its parameter rows in the Load handler.
        /// </summary>
        private BusinessLogic.CustomReportManager objCustomReport = new BusinessLogic.CustomReportManager();
        string customReportPath = "";
        private int CustomReportID;

        /// <summary>
        /// One model per report variable that has a configured parameter. It is filled only while
        /// empty, so it keeps what the first successful refresh built.
        /// </summary>
        List<SharedLibrary.Prop.GoodPropertyModel> lstProp = new List<SharedLibrary.Prop.GoodPropertyModel>();
        /// <summary>
        /// Maps parameter names to their defaults as stored in the .mrt file, or null where the
        /// variable's value is empty. LoadParameters uses it to seed the filter controls.
        /// </summary>
        Dictionary<string, object> lstDefValueProp = new Dictionary<string, object>(); /*Key= نام پارامتر  Value= مقدار پیشفرض پارامتر را نگهداری میکند*/
        List<CustomReportsMenuParameter.ViewModel> lstCustomReportParameters = new List<CustomReportsMenuParameter.ViewModel>(); /*لیست پارامتر ها*/
        /// <summary>
        /// Must be set before RefreshReport runs, because the report path is built from its
        /// ReportName.
        /// </summary>
        ViewModel CustomReportsViewModel;

        public CustomReportStimul(int _customReportID)
        {
            InitializeComponent();
            CustomReportID = _customReportID;
        }

        private void CustomReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds a refresh button to the viewer's own toolbar, which re-runs RefreshReport
                // with the current filter values.
                ButtonItem b = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                b.Text = "به روز رسانی";
                b.Image = Reports.Properties.Resources.refresh16;
                b.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                b.Tooltip = "به روز رسانی گزارش";
                b.Click += btnRefresh_Report_Click;
                b.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(b);

                // Restores the last dependency choice. Setting Checked raises CheckedChanged,
                // which writes the same value back. A stored string other than True or False makes
                // Convert.ToBoolean throw, and the catch below then skips the report lookup.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForCustomReports").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForCustomReports"));
                }

                // Takes the first match for this id. With none, the form shows an error and closes
                // before any report file is touched.
                CustomReportsViewModel = objCustomReport.GetCustomReportsList(CustomReportID, null).FirstOrDefault();
                if (CustomReportsViewModel != null)
                {
                    this.Text = CustomReportsViewModel.Name;
                    lstCustomReportParameters = objCustomReport.GetCustomReportsMenuParameterByCustomReportsMenuID(CustomReportID);
                }
                else
                {
                    rdsMessageBox.Show("تنظیمات گزارش یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    Close();
                    return;
                }

                // Order matters: RefreshReport fills lstProp, and LoadParameters needs it. On this
                // first pass pnlFields is still empty, so the report renders with the file's own
                // variable values.
                RefreshReport();
                LoadParameters();
            }
            catch (Exception ex)
            {
                // The null-conditional chain adds the message of the exception two levels down, or
                // nothing when either level is missing.
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        void RefreshReport()
        {
            try
            {
                // Any failure below, such as a missing .mrt file, is caught at the end of this
                // method and shown as a message. The finally block restores the cursor.
                Cursor.Current = AdvancedCursors.WaitCursor01;

                //بدست آوردن مسیر گزارش
                customReportPath = $".\\ReportItems\\{General.CompanyName}\\CustomReport\\{CustomReportsViewModel.ReportName}.mrt";

                if (!System.IO.File.Exists(customReportPath))
                {
                    throw new Exception("فایل گزارش موجود نیست\n" + customReportPath);
                }

                // بارگزاری گزارش
                stiReport1.Load(customReportPath);

                //Set Database and Variables
                stiReport1.Dictionary.Databases.Clear();
                // Replaces every connection stored in the .mrt file with a single one named Conn
                // that uses the application's connection string.
                stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                // Parameter rows whose names are not variables in the report are ignored. Rows
                // with LinkToPropID load that property. Other rows become a synthetic model with
                // ID -1000 that carries the row's name, alias, input type and field type.
                if (lstProp == null || lstProp.Count == 0)
                {
                    foreach (CustomReportsMenuParameter.ViewModel crparam in lstCustomReportParameters)
                    {
                        if (stiReport1.Dictionary.Variables.Contains(crparam.ParameterName))
                        {
                            if (crparam.LinkToPropID.HasValue)
                            {
                                GoodPropertyModel propToAdd = GoodPropertyManager.GetPropertiesByID(crparam.LinkToPropID.Value);
                                if (lstProp != null)
                                {
                                    lstProp.Add(propToAdd);
                                }
                            }
                            else
                            {
                                lstProp.Add(new SharedLibrary.Prop.GoodPropertyModel()
                                {
                                    ID = -1000,
                                    NameEng = crparam.ParameterName,
                                    Name = crparam.ParameterAlias,
                                    InputType = (int)crparam.InputType,
                                    SelectionMode = crparam.FieldTypeID
                                });
                            }
                            // Dictionary.Add throws if two rows share a ParameterName, and the
                            // refresh then fails through the catch below.
                            lstDefValueProp.Add(crparam.ParameterName, stiReport1.Dictionary.Variables[crparam.ParameterName].Value.IsNullOrEmpty() ? null : stiReport1.Dictionary.Variables[crparam.ParameterName].ValueObject);
                        }
                    }
                }

                //Call Compile Method
                stiReport1.Compile();

                //set parameter according to inputs NEW
                foreach (StiVariable itm in stiReport1.Dictionary.Variables) //varible name
                {
                    // Values are assigned after Compile, through the report indexer. A variable
                    // without a matching model keeps its value from the file.
                    GoodPropertyModel p = lstProp.FirstOrDefault(f => f.NameEng == itm.Name);
                    if (p != null)
                    {
                        // The control name is the prefix returned for the model's SelectionMode
                        // plus the variable name. Only direct children of pnlFields are searched.
                        Control[] c = pnlFields.Controls.Find(General.GetPreNameForControl(p.SelectionMode) + itm.Name, false);
                        if (c.Length > 0)
                        {
                            Control ctl = c[0];
                            // Each branch skips an input left empty, so the variable keeps its
                            // file value. Those cases are a combo with no item (ItemIndex -1),
                            // blank text, an unchecked date picker, or a selector without a value.
                            if (ctl as rdsComboBox != null)
                            {
                                if ((ctl as rdsComboBox).ItemIndex <= -1)
                                    continue;
                                stiReport1[itm.Name] = (ctl as rdsComboBox).EditValue;
                            }
                            else if (ctl as rdsTextBox != null)
                            {
                                if ((ctl as rdsTextBox).Text.IsNullOrEmpty())
                                    continue;
                                stiReport1[itm.Name] = (ctl as rdsTextBox).Text;
                            }
                            else if (ctl as DateTimePicker != null)
                            {
                                if (!(ctl as DateTimePicker).Checked)
                                    continue;
                                stiReport1[itm.Name] = (ctl as DateTimePicker).Value;
                            }
                            else if (ctl as DateTimeSelector != null)
                            {
                                if (!(ctl as DateTimeSelector).Value.HasValue || (ctl as DateTimeSelector).Text.IsNullOrEmpty())
                                    continue;
                                stiReport1[itm.Name] = (ctl as DateTimeSelector).Text;
                            }
                            else if (ctl as CheckedComboBoxEdit != null)
                            {
                                // With at least one item checked, the variable gets the string
                                // that GetStrSelectedItemCheckedComboBoxEdit builds from the
                                // checked items. With none, it is left unchanged.
                                if (((List<object>)(ctl as CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues()).Count > 0)
                                {
                                    stiReport1[itm.Name] = General.GetStrSelectedItemCheckedComboBoxEdit(ctl as CheckedComboBoxEdit, "-1");
                                }
                            }
                        }
                    }

                }
                //Call Render Method
                stiReport1.Render(false);

                //Refresh 
                stiViewerControl1.Refresh();

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Reloads the file and renders again. lstProp is not rebuilt because it is no longer
        /// empty.
        /// </summary>
        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the choice on every toggle. It reaches the controls only when
                // LoadParameters rebuilds them, for example through the refresh filters button.
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForCustomReports", checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                LoadParameters();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the filter controls from lstProp and then resets each one to its default from
        /// lstDefValueProp, discarding anything the user entered.
        /// </summary>
        void LoadParameters()
        {
            try
            {
                // With no report variable linked to a parameter, the pane is collapsed and
                // disabled instead of being left empty.
                if (lstProp.Count == 0)
                {
                    navigationAllPage.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
                    navigationAllPage.Enabled = false;
                    return;
                }

                pnlFields.Controls.Clear();
                // The returned number is used as the width the generated controls need. The
                // dependency checkbox is passed through to the control builder.
                int width = (new PackingClass(this, General.ProductID)).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, lstProp, false);

                if (pnlFields.VerticalScroll.Visible)
                    width += 15;
                // The pane only grows and never shrinks. For example, a width of 300 with a
                // visible scrollbar becomes 315. 315 + 50 = 365 exceeds 326, so the pane becomes
                // 365 wide.
                navigationAllPage.Width = (width + 50 > navigationAllPage.Width) ? width + 50 : navigationAllPage.Width;

                // Turning AutoScroll off, hiding the horizontal bar and turning it back on leaves
                // the panel with vertical scrolling only.
                pnlFields.AutoScroll = false;
                pnlFields.HorizontalScroll.Enabled = false;
                pnlFields.HorizontalScroll.Visible = false;
                pnlFields.AutoScroll = true;

                foreach (Control item in pnlFields.Controls)
                {
                    // Labels and controls whose names start with TypeOfFilter_ get no default.
                    // Every other control's name, minus its first three characters, is looked up
                    // as a parameter name.
                    if (!(item.GetType() == typeof(rdsLabel)) && !item.Name.StartsWith("TypeOfFilter_"))
                    {
                        bool notNull = lstDefValueProp.TryGetValue(item.Name.Substring(3), out object val);
                        // A missing key leaves val null, so notNull is false both for a missing
                        // key and for a stored null.
                        notNull = val != null;

                        switch (item)
                        {
                            case rdsComboBox rcbo:
                                // A default that parses as an integer, for example "12", selects
                                // 12. Anything else, for example "abc", clears the combo.
                                rcbo.EditValue = notNull ? (int.TryParse(val.ToString(), out int result) ? (object)result : null) : null;
                                break;
                            case rdsTextBox rtb:
                                // Without a default the box is cleared to an empty string.
                                rtb.Text = notNull ? (val != null ? val.ToString() : null) : "";
                                break;
                            case DateTimePicker dtp:
                                // A DateTime default is applied, and any other non-null default
                                // becomes the current time. Without a default the picker is
                                // unchecked, so RefreshReport skips it.
                                if (notNull)
                                    dtp.Value = val.GetType() == typeof(DateTime) ? val.ToDateTime("en-US") : System.DateTime.Now;
                                else
                                    dtp.Checked = false;
                                break;
                            case DateTimeSelector datePicker:
                                // Only defaults containing "/" are applied, converted by
                                // ConvertPersianDateToMiladi. Other values leave the selector as
                                // created.
                                if (notNull)
                                    if (val.ToString().Contains("/"))
                                        datePicker.Value = notNull ? val.ToString().ConvertPersianDateToMiladi() : (System.DateTime?)null;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
