/*
 * Builds a color-formulation report from filters the user sets in a side panel and shows it in the
 * embedded Stimulsoft viewer. On load, the form adds a refresh button to the viewer toolbar and,
 * when a matching subject configuration exists, fills and shows the color lookup and relabels its
 * caption. The report is built only when that refresh button is clicked. ReadyReportViewer loads
 * the .mrt file, points it at the application connection string, and splices the SQL filter text
 * from WhereClauseReport into the report's query. It then compiles and renders the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using SelraRio.BusinessLogic;

using Model.Table.ColorSys;

using SharedLibrary;

using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Viewer;
using Utility.Classes;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class ColorSysMainReport : RibbonForm
    {
        #region Fields

        /// <summary>
        /// Supplies the subject items that feed the color lookup during Load.
        /// </summary>
        private ColorSysManager objColorSys = new ColorSysManager();

        #endregion

        #region Constructor

        public ColorSysMainReport()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void ColorSysMainReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The refresh button is the only shown trigger for building the report, so nothing
                // renders until it is clicked.
                var item = new ButtonItem
                {
                    Text = "به روز رسانی",
                    Image = Reports.Properties.Resources.refresh16,
                    ImagePosition = eImagePosition.Left,
                    Tooltip = "به روز رسانی گزارش"
                };
                item.Click += btnRefresh_Report_Click;
                item.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(item);

                List<ColorSysSubjectItemsRow> colorItems = objColorSys.GetLstVisibleColorSysSubjectItems();
                // The control name "cmbSubjectColor" minus its first three characters gives
                // "SubjectColor", which is matched against the configured subject names.
                FormSubjectClass currentSubject = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 2 && fd.SubjectName == cmbSubjectColor.Name.Substring(3));
                if (currentSubject.IsNullOrEmpty() == false)
                {
                    // Only items whose FieldNameID matches the found subject are offered.
                    cmbSubjectColor.Properties.DataSource = colorItems.Where(w => w.FieldNameID == currentSubject.FieldNameID).ToList();
                    cmbSubjectColor.Properties.ValueMember = "ID";
                    cmbSubjectColor.Properties.DisplayMember = "Name";

                    // PopulateColumns builds one column per data source property; every column
                    // except Name is then hidden so the popup lists names only.
                    cmbSubjectColor.Properties.ForceInitialize();
                    cmbSubjectColor.Properties.PopulateColumns();
                    if (cmbSubjectColor.Properties.Columns.Count > 0)
                    {
                        foreach (LookUpColumnInfo lkpColumn in cmbSubjectColor.Properties.Columns)
                        {
                            if (lkpColumn.FieldName != "Name")
                            {
                                lkpColumn.Visible = false;
                            }
                        }
                        cmbSubjectColor.Properties.Columns["Name"].Caption = "انتخاب";
                    }
                    // The designer leaves the lookup hidden, so it appears only when a subject
                    // configuration was found.
                    cmbSubjectColor.Visible = true;
                }
                // Runs whether or not the lookup was filled, so the label caption and visibility
                // follow configuration either way.
                ArrangeHeaderSubject();
            }
            catch (Exception ex)
            {
                string msg1 = "";
                // The second-level inner message is added only when both inner levels and that
                // message exist.
                if (ex.InnerException is not null && ex.InnerException.InnerException is not null && ex.InnerException.InnerException.Message is not null)
                {
                    msg1 = "\n msg : " + ex.InnerException.InnerException.Message;

                }
                rdsMessageBox.Show(ex.Message + msg1, "خطا", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error, defaultButton: MessageBoxDefaultButton.Button1);
            }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }

        #endregion

        #region Methods

        private void ArrangeHeaderSubject()
        {
            try
            {
                FormSubjectClass currentSubject = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(w => w.FormTypeID == 2 && w.ForHeader && w.SubjectName == "SubjectColor");
                if (currentSubject is not null)
                {
                    // Finds "lbl" + SubjectName (here lblSubjectColor) among grpFilter's direct
                    // children only, since searchAllChildren is false.
                    var controlSt = grpFilter.Controls.Find($"lbl{currentSubject.SubjectName}", false);
                    if (controlSt.Count() > 0)
                    {
                        Control control = controlSt[0];
                        if (control.GetType() == typeof(Label))
                        {
                            control.Text = currentSubject.FieldNameName + " :";
                        }
                        // The label is shown only when FieldNameVisible is neither null nor DBNull
                        // and is true.
                        control.Visible = !currentSubject.FieldNameVisible.IsNullOrDBNull() && currentSubject.FieldNameVisible.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error, defaultButton: MessageBoxDefaultButton.Button1);
            }
        }

        private string WhereClauseReport()
        {
            try
            {
                // "1 = 1" lets every optional condition be appended uniformly with AND, even when
                // no filter is set.
                string where = " WHERE 1 = 1 ";

                // Single quotes in the typed code are doubled so they stay inside the SQL string
                // literal of the LIKE pattern.
                if (txtStringCode.Text.IsNullOrEmpty() == false)
                {
                    where += " AND (ColorSysHeader.StringCode Like '%" + txtStringCode.Text.Replace("'", "''") + "%') ";
                }

                if (txtColorPartCode.Text.IsNullOrEmpty() == false)
                {
                    where += " AND (ColorSysLine.ColorPartCode Like '%" + txtColorPartCode.Text.Replace("'", "''") + "%') ";
                }

                // ItemIndex is -1 when no row is selected, so the subject condition is added only
                // for a chosen item.
                if (cmbSubjectColor.ItemIndex > -1)
                {
                    where += " AND (ColorSysHeader.SubjectColorID = " + cmbSubjectColor.EditValue?.ToString() + ") ";
                }

                if (FromDateW.Value.HasValue)
                {
                    where += " AND ColorSysLineColors.WeighingDateTime >= '" + FromDateW.Value.Value.ToString("yyyy/MM/dd") + "'";
                }

                // The To date is advanced one day and compared with <, so all weighings during the
                // chosen day match, up to but not including the following midnight.
                if (ToDateW.Value.HasValue)
                {
                    where += " AND ColorSysLineColors.WeighingDateTime < '" + ToDateW.Value.Value.Date.AddDays(1).ToString("yyyy/MM/dd") + "'";
                }

                return where + "  /*";
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
                return " WHERE 1 = 1   /*";
            }
        }

        private void ReadyReportViewer()
        {
            Cursor.Current = AdvancedCursors.WaitCursor01;
            try
            {
                // The path is relative to the working directory, with one report folder per
                // company name.
                var filePath = ".\\ReportItems\\" + General.CompanyName + "\\ColorSysMainReport.mrt";
                if (!File.Exists(filePath))
                { throw (new Exception("فایل گزارش موجود نیست\n ColorSysMainReport.mrt")); }
                stiReport1.Load(filePath);

                // Databases saved in the .mrt are dropped and replaced by one named "Conn" using
                // the application connection string.
                stiReport1.Dictionary.Databases.Clear();

                var database = new StiSqlDatabase("Conn", AppConfiguration.Connectionstring);
                stiReport1.Dictionary.Databases.Add(database);
                // Assumes the report's first data source is a SQL source containing the
                // "--$Filter$" placeholder.
                var dataSource = (StiSqlSource)stiReport1.DataSources.Items[0];

                dataSource.SqlCommand = dataSource.SqlCommand.Replace("--$Filter$", WhereClauseReport()) + "  */";

                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();

                stiReport1.Compile();
                // The date filters go to the report variables as the selectors' display text, set
                // after Compile and before Render.
                PackingClass.SetReportVariable(stiReport1, "FromWeighingDate", FromDateW.Text);
                PackingClass.SetReportVariable(stiReport1, "ToWeighingDate", ToDateW.Text);

                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                // Resets the cursor before the message box so the wait cursor is not shown during
                // the dialog; the finally block resets it again on every path.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
