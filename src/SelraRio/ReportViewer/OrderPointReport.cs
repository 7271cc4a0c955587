/*
 * Shows an order-point report for the chosen warehouse in a local RDLC report viewer, with a panel
 * of goods-property filter controls built at load time. Load restores the saved filter-dependency
 * setting, points the viewer at the company's report file, builds the filter controls and the
 * warehouse list, binds one data source and sets the report parameters. RefreshReport fills that
 * data source from the report manager, using a WHERE clause built from the filter panel and the
 * warehouse choice. It runs during load and again whenever the viewer's refresh is triggered. The
 * IsLoading flag, shared by both, makes the load-time query return no rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utility.Classes;
using System.Collections.Generic;
using SharedLibrary;
using Microsoft.Reporting.WinForms;
using SelraRio.BusinessLogic;
using DevExpress.XtraBars.Ribbon;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class OrderPointReport : RibbonForm
    {
        private ReportManager objReportManager;
        private GoodPropertyManager objProperty = new GoodPropertyManager();
        /// <summary>
        /// Stays true until Load reaches its end. While true, RefreshReport adds a condition that
        /// no row meets, and if Load throws earlier the flag stays true for later refreshes too.
        /// </summary>
        bool IsLoading = true;

        public OrderPointReport()
        {
            InitializeComponent();

            objReportManager = new ReportManager(General.ProductID);
        }

        private void StoredReport_Load(object sender, EventArgs e)
        {
            try
            {

                // The setting is stored as a string, so an empty or missing value leaves the
                // checkbox at its designer default.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }


                // The path is relative to the working directory, with one folder per company name.
                if (!System.IO.File.Exists(".\\ReportItems\\" + General.CompanyName + "\\OrderPointReport.rdlc"))
                {
                    throw new System.Exception("فایل گزارش موجود نیست");
                }
                this.reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\OrderPointReport.rdlc";

                new PackingClass(this, General.ProductID).CreateGoodsCodeControlsForReport(pnlFields, checkBoxDependency.Checked, 20);

                WarehouseInOutClass WH_InOutClass = new WarehouseInOutClass();
                WH_InOutClass.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, false,  null, true, null, null, null);


                string str = null;
                int i = 0;
                // The name must match the dataset name declared in the RDLC file. RefreshReport
                // later writes to DataSources[0], so this must be the only source added.
                ReportDataSource rptDataSource = new ReportDataSource("objReportDataSource");
                reportViewer1.LocalReport.DataSources.Add(rptDataSource);
                // One slot for each parameter the report declares: all but the last are filled
                // from property values, and the last gets the report date.
                ReportParameter[] rptParameter = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                List<GoodInfo> lstGoodInfo = new List<GoodInfo>();

                DataTable dtProperties = new DataTable();
                dtProperties = objProperty.GetPropByProductID(General.ProductID, false, null);
                if (dtProperties.Rows.Count > 0)
                {
                    for (int j = 0; j < dtProperties.Rows.Count; j++)
                    {
                        // Only properties shown as a combo box or a checked combo box are kept.
                        // GetHashCode on an enum gives its underlying number, so the column is
                        // compared as text, for example "2" against "2".
                        if (dtProperties.Rows[j]["SelectionMode"].ToString() != PropSlectionMode.CheckedComboBox.GetHashCode().ToString() &&
                            dtProperties.Rows[j]["SelectionMode"].ToString() != PropSlectionMode.Combobox.GetHashCode().ToString())
                        {
                            continue;
                        }
                        str = dtProperties.Rows[j]["NameEng"].ToString();


                        // Column 0 of the row supplies the value that is later matched to the
                        // report parameter with the same English name.
                        GoodInfo objGoodInfo = new GoodInfo
                        {
                            PropertyName = dtProperties.Rows[j]["NameEng"].ToString(),
                            PropertyValue = dtProperties.Rows[j][0].ToString()
                        };
                        lstGoodInfo.Add(objGoodInfo);
                    }
                    // Runs while IsLoading is still true, so the query gets " WHERE (1 = -1)" and
                    // the report opens empty. It is skipped when the product has no properties.
                    RefreshReport();
                }


                for (i = 0; i < reportViewer1.LocalReport.GetParameters().Count - 1; i++)
                {
                    rptParameter[i] = new ReportParameter(reportViewer1.LocalReport.GetParameters()[i].Name, FindParamsByName(lstGoodInfo, reportViewer1.LocalReport.GetParameters()[i].Name));
                }
                // The last declared parameter is always set as ReportDate, with today's solar date
                // string.
                rptParameter[i] = new ReportParameter("ReportDate", General.SolarDateNow());

                reportViewer1.LocalReport.SetParameters(rptParameter);
                this.reportViewer1.RefreshReport();

                IsLoading = false;

            }
            catch (Exception ex)
            {
                // Any load failure, including a missing report file, is shown as a message, and
                // the form stays open with whatever was set up before the failure.
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Linear scan in which the first entry with a matching name wins. No match yields an empty
        /// string, so the parameter still gets a value.
        /// </summary>
        private string FindParamsByName(List<GoodInfo> Params, string PropName)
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
            RefreshReport();
        }

        private string GetWhereCluase()
        {
            string CommandText = "";
            foreach (System.Windows.Forms.Control c in pnlFields.Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.rdsComboBox) && (c as DevExpress.XtraEditors.LookUpEdit).ItemIndex > -1)
                {
                    CommandText += " AND (" + (c as DevExpress.XtraEditors.LookUpEdit).Name.Substring(3, (c as DevExpress.XtraEditors.LookUpEdit).Name.Length - 3) + "ID = " + (c as DevExpress.XtraEditors.LookUpEdit).EditValue?.ToString() + ")";
                }
                else if (c.GetType() == typeof(System.Windows.Forms.rdsTextBox) && !string.IsNullOrEmpty((c as System.Windows.Forms.rdsTextBox).Text))
                {
                    var TypeOfFilters = pnlFields.Controls.Find("TypeOfFilter_" + c.Name, true);
                    if (TypeOfFilters != null && TypeOfFilters.Length > 0)
                    {
                        string Opreator = "=";
                        Opreator = ((Tuple<string,string>)(TypeOfFilters[0] as DevExpress.XtraEditors.LookUpEdit).EditValue).Item1;
                        CommandText += " AND (" + (c as rdsTextBox).Name.Substring(3, (c as rdsTextBox).Name.Length - 3) + " " + Opreator + " N'" + (c as rdsTextBox).Text.Replace("'", "''") + "')";
                    }
                    else
                    {
                        CommandText += " AND (" + (c as rdsTextBox).Name.Substring(3, (c as rdsTextBox).Name.Length - 3) + " LIKE N'%" + (c as rdsTextBox).Text.Replace("'", "''") + "%')";
                    }
                }
                else if (c.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && (c as DevExpress.XtraEditors.CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues().Count > 0)
                {
                    CommandText += " AND (" + (c as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Substring(3, (c as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Length - 3) + "ID IN( " + General.GetStrSelectedItemCheckedComboBoxEdit((DevExpress.XtraEditors.CheckedComboBoxEdit)c,"-1") + ") )";
                }
            }

            return CommandText;
        }

        private void RefreshReport()
        {
            try
            {

                DataTable dt = new DataTable();
                // The viewer is bound to an empty table and redrawn before the query runs, so old
                // rows are not shown while it loads.
                if (!string.IsNullOrEmpty(this.reportViewer1.LocalReport.ReportPath))
                {
                    this.reportViewer1.LocalReport.DataSources[0].Value = dt;
                    this.reportViewer1.RefreshReport();
                }
                else
                {
                    throw new System.Exception("فایل گزارش موجود نیست");
                }
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // After loading, "1 = 1" makes this prefix match every row, so only the property
                // clauses appended next filter the rows.
                string WhereCluase = " WHERE (1 = " + (IsLoading ? "-1" : "1")  + ") ";
                WhereCluase += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                // A null or negative warehouse value is sent as "-1"; otherwise the selected value
                // is passed as text.
                dt = objReportManager.GetOrderPointInfo(General.ProductID, WhereCluase, 
                    cmbStore.EditValue.IsNull() || cmbStore.EditValue.ToInt32() < 0 ? "-1" : cmbStore.EditValue.ToString()
                    );

                this.reportViewer1.LocalReport.DataSources[0].Value = dt;
            }
            catch (Exception ex2)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex2.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs even when the query fails, so the wait cursor set above never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {

            // Existing filter controls are removed first, so rebuilding does not add a second set
            // to the panel.
            pnlFields.Controls.Clear();
            new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Saved as "True" or "False", the form that Load reads back with Convert.ToBoolean.
            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }
    }
}
