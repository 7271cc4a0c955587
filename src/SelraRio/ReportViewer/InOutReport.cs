/*
 * Builds a stock in/out report in a local report viewer, driven by filter controls, document-type
 * check boxes, a date range and a list of financial periods. On load it restores the
 * filter-dependency setting, points the viewer at a company-specific report definition, builds the
 * filter and document-type controls, registers the named data sources, sets both dates to today,
 * and checks the active period. Every report refresh first rebuilds the report parameters from the
 * current controls, then builds a SQL-style where clause and a period clause and loads both data
 * sources from the report manager. The document-type check boxes are shared state: their Checked,
 * Text and Tag values feed both the report parameters and the DocTypeID filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio;
using Microsoft.Reporting.WinForms;
using SharedLibrary;
using Utility;


namespace SelraRio.ReportViewer
{
    public partial class InOutReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the document-type rows that CreateDocTypeControl turns into check boxes.
        /// </summary>
        DocTypeManager objDocType;
        /// <summary>
        /// Created once with the product ID and used on every refresh to load both data sources.
        /// </summary>
        ReportManager objReportManager;
        public InOutReport()
        {
            InitializeComponent();

            objReportManager = new ReportManager(General.ProductID);
            objDocType = new DocTypeManager();

        }
        private void InOutReport_Load(object sender, EventArgs e)
        {
            try
            {


                // The setting holds a bool written as text by checkBoxDependency_CheckedChanged
                // ("True" or "False"), so Convert.ToBoolean can read it back. When it is missing,
                // the check box keeps its designer default.
                if (!Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport"));
                }
                reportViewer1.LocalReport.ReportPath = @".\ReportItems\" + General.CompanyName +
                   @"\InOut.rdlc";

                // Filter controls must exist in pnlFields before SetReportParameter and
                // RefreshReport walk that panel.
                new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);

                CreateDocTypeControl();

                // Clears the source added in the designer so that only these three names exist.
                // RefreshReport later assigns values by the first two names, which must match the
                // dataset names in the report definition.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objReportDataSource"));//نام در مجموعه داده گزارش تشکیل شده
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objWarehouseReportDataSource"));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objReportDataSourceStored"));//نام در مجموعه داده گزارش تشکیل شده

                FromDate.Text = General.SolarDateNow();
                ToDate.Text = FromDate.Text;
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;

                // Runs after the filter and document-type controls are built, because it reads
                // both panels.
                SetReportParameter();
                FillchlPeriodID();
                reportViewer1.RefreshReport();

            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message + "\n"
                    + (exp.InnerException != null && !string.IsNullOrEmpty(exp.InnerException.Message) ? exp.InnerException.Message : ""), "خطا",
                    MessageBoxButtons.OK,
                   MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Adds one pre-checked box per document type whose menu entry for this product is visible,
        /// laid out two per row. For example, the third box added finds a count of 2, so Left is 5
        /// and Top is 10 + 1 * 23 = 33. Tag keeps the type ID for the where clause.
        /// </summary>
        void CreateDocTypeControl()
        {
            MenuManager objMenuManager = new MenuManager();
            List<MenuClass> listMenus = new List<MenuClass>();
            listMenus = objMenuManager.GetMenu(General.ProductID.ToString());
            DataTable tblDocType = new DataTable();
            tblDocType = objDocType.GetDocType(General.ProductID.ToString(), "1");
            foreach (DataRow dr in tblDocType.Rows)
            {
                if (listMenus.Where(p => p.MenuName == "_mnu" + dr["NameEng"].ToString() + General.ProductNameEng && p.Visible == true).Any())
                {
                    CheckBox chk = new CheckBox();
                    chk.AutoSize = false;
                    chk.Width = 140;
                    chk.Name = dr["NameEng"].ToString();
                    chk.Text = dr["Name"].ToString();
                    chk.Left = (grpDocType.Controls.Count % 2 == 0 ? 5 : 155);
                    chk.Top = 10 + (grpDocType.Controls.Count / 2) * 23;
                    chk.Tag = dr["ID"].ToString();
                    chk.Checked = true;
                    grpDocType.Controls.Add(chk);
                }
            }
        }
        /// <summary>
        /// Fills the parameter array in a fixed order: index 0 is the report date, then one slot
        /// per filter that has a value, then blank slots up to index 20, then a value/name pair for
        /// each document-type box, then blank pairs up to pair 20.
        /// </summary>
        void SetReportParameter()
        {
            try
            {
                ReportParameter[] param = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];

                param[0] = new ReportParameter("ReportDate", General.SolarDateNow());
                int i = 1;
                foreach (Control item in pnlFields.Controls)
                {
                    if (item.GetType() == typeof(rdsComboBox) && (((DevExpress.XtraEditors.LookUpEdit)item).ItemIndex > -1))
                    {
                        // param[i++] takes the slot before i increments, so (i - 1) names the slot
                        // just filled: the first filter becomes Report_Parameter_1. The label is
                        // found by dropping the control name's first three characters, so
                        // "cmbColor" looks up "lblColor", and the label text is prefixed to the
                        // selected text.
                        param[i++] = new ReportParameter("Report_Parameter_" + (i - 1).ToString(), pnlFields.Controls.Find("lbl" + item.Name.Substring(3, item.Name.Length - 3), true)[0].Text
                            + (((DevExpress.XtraEditors.LookUpEdit)item).Text));
                    }
                    else if ((item.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit)) && (((DevExpress.XtraEditors.CheckedComboBoxEdit)item).Properties.Items.GetCheckedValues().Count > 0))
                    {
                        param[i++] = new ReportParameter("Report_Parameter_" + (i - 1).ToString(), pnlFields.Controls.Find("lbl" + item.Name.Substring(3, item.Name.Length - 3), true)[0].Text
                            + (((DevExpress.XtraEditors.CheckedComboBoxEdit)item).Text));
                    }
                }
                //بقیه  پارامترها را تهی می کند
                for (; i <= 20; i++)
                {
                    param[i] = new ReportParameter("Report_Parameter_" + i.ToString(), "");
                }

                int x = 1;
                foreach (System.Windows.Forms.Control item in grpDocType.Controls)
                {
                    if (item.GetType() == typeof(System.Windows.Forms.CheckBox))
                    {
                        // "x" marks a checked document type and "o" an unchecked one. Pairs are
                        // numbered from 1 in the panel's control order.
                        param[i] = new ReportParameter("DocTypeValue" + x.ToString(), (item as CheckBox).Checked == true ? "x" : "o");
                        param[i + 1] = new ReportParameter("DocTypeName" + x.ToString(), item.Text);
                        x = x + 1;
                        i = i + 2;
                    }
                }
                //بقیه  دکمهای بدون پارامتر را برابر با تهی قرار می دهد
                for (int j = x; j <= 20; j++)
                {
                    param[i] = new ReportParameter("DocTypeValue" + j.ToString(), "");
                    param[i + 1] = new ReportParameter("DocTypeName" + j.ToString(), "");
                    i = i + 2;
                }

                reportViewer1.LocalReport.SetParameters(param);
            }
            catch (Exception exp)
            {

                throw exp;
            }

        }


        string FindParamsByName(List<GoodInfo> Params, string PropName)
        {
            for (int o = 0; o < Params.Count; o++)
            {
                if (Params[o].PropertyName == PropName)
                {
                    return Params[o].PropertyValue;
                }
            }
            return "";
        }

        /// <summary>
        /// Rebuilds the parameters before the data so the report shows the filters currently
        /// chosen.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetReportParameter();
            RefreshReport();
        }

        /// <summary>
        /// Builds the filter text and passes it with the date range and period clause to the report
        /// manager. Errors are shown in a message box instead of propagating, and the cursor is
        /// always reset.
        /// </summary>
        void RefreshReport()
        {
            string whereclause = "";
            string FromToDate = "";
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                whereclause += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);


                // With boxes tagged 3 and 5 checked, the text becomes "IN(3,5,End"; removing
                // ",End" and adding ")))" gives " AND ((1 <> 1) OR (DocTypeID IN(3,5)))".
                whereclause += " AND ((1 <> 1) OR (DocTypeID IN(";


                foreach (System.Windows.Forms.Control item in grpDocType.Controls)
                {
                    if (item.GetType() == typeof(System.Windows.Forms.CheckBox))
                    {
                        if ((item as CheckBox).Checked)
                            whereclause = whereclause + (item as CheckBox).Tag?.ToString() + ",";
                    }
                }
                whereclause += "End";
                whereclause = whereclause.Replace(",End", "");



                whereclause += ")))";

                // Stays empty when no period is checked, so no period filter is sent. With IDs 4
                // and 7 checked it becomes " And PeriodID in( 4,7)", because the last item closes
                // the bracket instead of adding a comma.
                string periodID = string.Empty;
                if (chlPeriodID.CheckedItems.Count>0)
                {
                    periodID = " And PeriodID in( ";
            }
               
                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    periodID += (chlPeriodID.CheckedItems[i] as SharedLibrary.Period.ViewModelForGetAllPeriodCache).ID
                        +(i == chlPeriodID.CheckedItems.Count - 1 ? ")" : ",");
            }


                // When a date selector has no value, a fixed outer bound is passed so that side of
                // the range is open.
                reportViewer1.LocalReport.DataSources["objReportDataSource"].Value =
                    objReportManager.GetCardexReportStored(FromToDate, whereclause
                                , (FromDate.Value == null ? "1300/01/01" : FromDate.Text), (ToDate.Value == null ? "1500/01/01" : ToDate.Text),
                                periodID);//نام در مجموعه داده گزارش تشکیل شده

                reportViewer1.LocalReport.DataSources["objWarehouseReportDataSource"].Value =
                    objReportManager.GetWarehouseInOutMinMaxInfo((FromDate.Value == null ? "1300/01/01" : FromDate.Text), (ToDate.Value == null ? "1500/01/01" : ToDate.Text), periodID);//نام در مجموعه داده گزارش تشکیل شده
            }
            catch (Exception exp)
            {
                Cursor.Current = Cursors.Default;

                rdsMessageBox.Show(exp.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds every period of the product and selects and checks the single active one. When no
        /// period is active, SingleOrDefault yields null, IndexOf returns -1, and nothing is
        /// checked. SingleOrDefault throws if more than one period is active.
        /// </summary>
        void FillchlPeriodID()
        {
            var products = new List<SharedLibrary.Period.ViewModelForGetAllPeriodCache>();
            products =
                new PeriodManager().GetAllPeriod(General.ProductID.ToInt32());
            chlPeriodID.DataSource = products;
            chlPeriodID.DisplayMember = "Name";
            chlPeriodID.ValueMember = "ID";
            var index = products.IndexOf(products.Where(x => x.IsActive == true).SingleOrDefault());
            
            chlPeriodID.SelectedIndex = index;
            if (index > -1)
                chlPeriodID.SetItemChecked(index, true);
        }

        /// <summary>
        /// Clearing first keeps the new filter controls from stacking on the old ones. This is also
        /// where a changed dependency setting takes effect on the filters.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            pnlFields.Controls.Clear();
            new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
        }

        /// <summary>
        /// Only saves the choice for the next load; the current filters change only when they are
        /// rebuilt.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            Utility.Classes.RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }
    }
}
