/*
 * Builds and shows a warehouse document summary report in a local report viewer, with a filter
 * panel of document, store, period, counterparty and subject fields plus a product-property page
 * generated at run time. On load it checks store access, fills every filter list, sets the report
 * definition and renders once; the viewer's refresh button and the store selection drive later
 * work. Checking stores in cmbStore refills the period list, counterparties and areas for just
 * those stores. RefreshReport turns the filter values into SQL WHERE text, fetches the rows into
 * the first data source and, through RefreshParameter and GetConditions, passes the dates and a
 * readable summary of the active filters to the report.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Microsoft.Reporting.WinForms;
using Model.Table.FromTo;
using Model.Table.Store;
using SharedLibrary;
using SharedLibrary.FromTo;
using SharedLibrary.Period;
using SharedLibrary.Store;
using Utility.Classes;
using SelraRio.BusinessLogic;
using static SelraRio.BusinessLogic.StoreXFromToAreaManager;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class WarehouseInOutSummeryReport : RibbonForm
    {
        public bool IsEnglishField = false;
        /// <summary>
        /// Created once in the constructor for the current product; RefreshReport uses it to fetch
        /// the report rows.
        /// </summary>
        ReportManager objReport;
        readonly FromToManager objFromTo = new FromToManager();
        /// <summary>
        /// Area list cached by FillcmbStore for all accessible stores and handed back to the area
        /// filler whenever the store selection changes.
        /// </summary>
        List<clsStoreXFromToArea> AllFromToAreaList = new List<clsStoreXFromToArea>();
        /// <summary>
        /// Lets the product-property page build its controls only the first time it is opened; the
        /// refresh button rebuilds them afterwards.
        /// </summary>
        bool IsFirst = true;
        public WarehouseInOutSummeryReport()
        {
            InitializeComponent();
            objReport = new ReportManager(General.ProductID);
        }
        /// <summary>
        /// Builds the "report conditions" text shown in the report by walking both filter panels
        /// and pairing each filled control with its caption label.
        /// </summary>
        private string GetConditions()
        {
            try
            {
                string Data = "";

                // Joins the display names of the checked periods with commas, e.g. "P1 | S1,P2 |
                // S1"; the names are read by reflection because the list is bound to anonymous
                // objects.
                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    Data = Data + (chlPeriodID.CheckedItems[i].GetType().GetProperty("Name").GetValue(chlPeriodID.CheckedItems[i])?.ToString()) + ((i != chlPeriodID.CheckedItems.Count - 1) ? "," : "");
                }

                string strData = "";
                string strReportConditions = "شرایط گزارش : \n";

                foreach (Control CTRL in pnlFields.Controls)
                {
                    if (CTRL.GetType() == typeof(rdsComboBox) && (CTRL as DevExpress.XtraEditors.LookUpEdit).ItemIndex > -1)
                    {
                        // The caption is found by name: the control's first three letters are
                        // swapped for "lbl", so a control named cmbXyz is paired with lblXyz, and
                        // each entry is wrapped in parentheses and joined with " ، ".
                        strData += ((strData.Length > 0) ? " ، ( " : "(") + this.Controls.Find("lbl" + (CTRL as DevExpress.XtraEditors.LookUpEdit).Name.Substring(3, (CTRL as DevExpress.XtraEditors.LookUpEdit).Name.Length - 3), true)[0].Text + " " + (CTRL as DevExpress.XtraEditors.LookUpEdit).Text + " )";
                    }
                    else if (CTRL.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((CTRL as rdsTextBox).Text))
                    {
                        strData += ((strData.Length > 0) ? " ، ( " : "(") + this.Controls.Find("lbl" + (CTRL as rdsTextBox).Name.Substring(3, (CTRL as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (CTRL as rdsTextBox).Text + " ) ";
                    }
                    else if (CTRL.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && ((CTRL as DevExpress.XtraEditors.CheckedComboBoxEdit).Properties.GetItems().GetCheckedValues().Count) > 0)
                    {
                        strData += ((strData.Length > 0) ? " ، ( " : "(") + this.Controls.Find("lbl" + (CTRL as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Substring(3, (CTRL as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Length - 3), true)[0].Text + " " + (CTRL as DevExpress.XtraEditors.CheckedComboBoxEdit).Text + " ) ";
                    }
                }
                foreach (Control CTRL in pnlWarehouseFilters.Controls)
                {
                    if (CTRL.GetType() == typeof(ComboBox) && (CTRL as ComboBox).SelectedIndex > -1)
                    {
                        strData += ((strData.Length > 0) ? " ، ( " : "(") + this.Controls.Find("lbl" + (CTRL as ComboBox).Name.Substring(3, (CTRL as ComboBox).Name.Length - 3), true)[0].Text + " " + (CTRL as ComboBox).Text + " )";
                    }
                    else if (CTRL.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((CTRL as rdsTextBox).Text))
                    {
                        strData += ((strData.Length > 0) ? " ، ( " : "(") + this.Controls.Find("lbl" + (CTRL as rdsTextBox).Name.Substring(3, (CTRL as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (CTRL as rdsTextBox).Text + " ) ";
                    }
                    else if (CTRL.GetType() == typeof(Rds.UI.DateTimeSelector) && !string.IsNullOrEmpty((CTRL as Rds.UI.DateTimeSelector).Text))
                    {
                        // Date selectors carry no three-letter prefix, so "lbl" is prepended to
                        // the whole name: FromDate pairs with lblFromDate.
                        strData += ((strData.Length > 0) ? " ، ( " : "(") + this.Controls.Find("lbl" + (CTRL as Rds.UI.DateTimeSelector).Name, true)[0].Text + " " + (CTRL as Rds.UI.DateTimeSelector).Text + " ) ";
                    }
                    else if (CTRL.GetType() == typeof(CheckedListBox) && !string.IsNullOrEmpty(Data))
                    {
                        // The checked-list box has no partner label, so a fixed caption is used
                        // together with the period names gathered above.
                        strData += ((strData.Length > 0) ? " ، ( " : "(") + "دوره/انبار : " + Data + " ) ";
                    }
                }

                strReportConditions += (strData.Length > 1) ? strData.Substring(0, strData.Length) : "";
                return strReportConditions;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the whole setup only when the user can reach at least one store; the subject labels
        /// are renamed either way.
        /// </summary>
        private void WarehouseInOutSummeryReport_Load(object sender, EventArgs e)
        {
            try
            {
                BackgroundImage = General.BackgroundImage;
                var storeManager = new StoreManager();
                List<SharedLibrary.Store.ViewModel> listMainStore = storeManager.GetStoreByUserAccess(new SharedLibrary.Store.QueryModel()
                {
                    HasFullAccess = true,
                    UserID = General.CurrentUserID,
                    IsStuffStore = false
                });
                if (listMainStore.Count == 0)
                {
                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Restores the last saved "dependent filters" choice, stored as the text
                    // "True" or "False" by checkBoxDependency_CheckedChanged.
                    if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                    {
                        checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                    }

                    rdlcReport_Load();
                }
                FillLableName();

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds all stores the user can access to the multi-select store box, showing names and
        /// returning StoreID values separated by ';'.
        /// </summary>
        private void FillcmbStore()
        {
            List<StoreRow> ListStore = new List<StoreRow>();

            WarehouseInOutClass objWr = new WarehouseInOutClass();

            ListStore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);
            cmbStore.Properties.DataSource = ListStore;
            cmbStore.Properties.DisplayMember = "Name";
            cmbStore.Properties.ValueMember = "StoreID";
            cmbStore.Properties.SeparatorChar = ';';
            if (ListStore.Count > 0)
            {
                var LT = ListStore.Select(s => s.StoreID).ToList();
                // Loads areas for every accessible store at once, e.g. stores 2 and 5 give "2,5",
                // and keeps the result for later per-store refills.
                AllFromToAreaList = objWr.FillcmbFromToAreaByStoreID(cmbFromToArea, String.Join(",", LT.ToArray()), null);
            }
        }
        /// <summary>
        /// Returns the checked store IDs as comma-separated text and, through the out parameter,
        /// the checked period IDs already closed with ")" for the IN clause RefreshReport builds.
        /// </summary>
        private string GetStrSelectedStoreAndPeriod(out string strPeriodIds)
        {
            var storeIDs = cmbStore.Properties.GetItems().GetCheckedValues().ToArray();
            string strStoreIDs = "";
            strPeriodIds = "";
            if (storeIDs != null)
            {
                foreach (var storeID in storeIDs)
                {
                    // Every ID gets a trailing comma, e.g. stores 2 and 5 give "2,5,"; the last
                    // comma is cut below to leave "2,5".
                    strStoreIDs += storeID?.ToString() + ",";
                }
            }
            for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
            {
                // The last period ID is followed by ")" instead of a comma, so periods 4 and 9
                // give "4,9)" and the caller appends no closing parenthesis.
                strPeriodIds = strPeriodIds + (chlPeriodID.CheckedItems[i].GetType().GetProperty("ID").GetValue(chlPeriodID.CheckedItems[i])?.ToString()) + ((i == chlPeriodID.CheckedItems.Count - 1) ? ")" : ",");
            }
            if (strStoreIDs.Length > 1)
            {
                strStoreIDs = strStoreIDs.Substring(0, strStoreIDs.Length - 1);
            }
            return strStoreIDs;
        }

        /// <summary>
        /// The report path must be set before RefreshParameter, which reads the parameter list from
        /// that definition; the filter lists are filled and then cleared so the first render shows
        /// no selection.
        /// </summary>
        void rdlcReport_Load()
        {
            // Each company has its own copy of the report definition under ReportItems.
            reportViewer1.LocalReport.ReportPath = @".\ReportItems\" + General.CompanyName + @"\WarehouseInOutSummery.rdlc";
            WarehouseInOutClass objWrClass = new WarehouseInOutClass();
            FromDate.Value = DateTime.Now;
            ToDate.Value = DateTime.Now;
            objWrClass.FillcmbDocType(cmbDocType, 1, false);
            objWrClass.FillcmbUser(cmbUser);
            FillcmbStore();
            objWrClass.FillcmbFromToArea(cmbFromToArea);
            cmbDocType.SelectedValue = -1;
            cmbUser.SelectedValue = -1;
            cmbFromTo.SelectedItem = -1;
            cmbFromToArea.SelectedIndex = -1;
            cmbStore.SetEditValue(null);
            objWrClass.FillcmbSubject5(cmbSubject5);
            objWrClass.FillcmbSubject6(cmbSubject6);
            cmbSubject5.SelectedValue = -1;
            cmbSubject6.SelectedValue = -1;
            ReportDataSource objReportDataSource = new ReportDataSource("objReportDataSource",
                                                                            (object)null);

            reportViewer1.LocalReport.DataSources.Add(objReportDataSource);
            RefreshParameter();
            RefreshReport();
            reportViewer1.RefreshReport();

        }
        /// <summary>
        /// Fills parameters by position: slot 0 ReportDate, 1 FromDate, 2 ToDate and the last slot
        /// ReportConditions, so the definition must declare them in that order.
        /// </summary>
        private void RefreshParameter()
        {
            // The array is sized to the number of parameters the loaded definition declares.
            ReportParameter[] Parameters = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];

            Parameters[0] = new ReportParameter("ReportDate", General.SolarDateNow());
            if (reportViewer1.LocalReport.GetParameters()["FromDate"] != null)
            {
                Parameters[1] = new ReportParameter("FromDate", FromDate.Text);
            }
            if (reportViewer1.LocalReport.GetParameters()["ToDate"] != null)
            {
                Parameters[2] = new ReportParameter("ToDate", ToDate.Text);
            }
            if (reportViewer1.LocalReport.GetParameters()["ReportConditions"] != null)
            {
                Parameters[reportViewer1.LocalReport.GetParameters().Count - 1] = new ReportParameter("ReportConditions", GetConditions());
            }
            reportViewer1.LocalReport.SetParameters(Parameters);
        }
        /// <summary>
        /// Rebinds the counterparty combo for the given comma-separated store IDs; "-1" binds an
        /// empty list and so clears it.
        /// </summary>
        private void FillcmbFromTo(string StoreIDs = "")
        {
            try
            {
                List<SharedLibrary.FromTo.ViewModel> FromToList = new List<SharedLibrary.FromTo.ViewModel>();
                cmbFromTo.ValueMember = "Code";
                cmbFromTo.DisplayMember = "Name";
                if (StoreIDs != "-1")
                {
                    FromToList = objFromTo.GetFromTo(General.ProductID, new String[] { "ID", "Code", "Name" }, StoreIDs, null);
                }
                cmbFromTo.DataSource = FromToList;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// The viewer's own refresh button rebuilds parameters and data before the viewer redraws.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RefreshParameter();
            RefreshReport();
        }
        /// <summary>
        /// Turns every filled filter into one SQL WHERE text, fetches matching rows and puts them
        /// into the viewer's first data source.
        /// </summary>
        private void RefreshReport()
        {

            // Starting from " 1 = 1 " lets each filter below be appended with " AND " whatever was
            // added before it.
            string StrWhereClause = " 1 = 1 ";
            string StrProductWhereClause = " 1 = 1 ";
            string strPeriodIds;
            var strStoreIDs = GetStrSelectedStoreAndPeriod(out strPeriodIds);
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                if (FromDate.Value.HasValue)
                {
                    StrWhereClause += " AND (DocDate >= '" + FromDate.Text + "')";
                }
                if (ToDate.Value.HasValue)
                {
                    StrWhereClause += " AND (DocDate <= '" + ToDate.Text + "')";
                }
                // Document numbers that are empty or not numeric are ignored rather than reported.
                if (long.TryParse(txtDocNoFrom.Text, out long docNoFrom))
                {
                    StrWhereClause += " AND (DocNo >= " + docNoFrom + ")";
                }
                if (long.TryParse(txtDocNoTo.Text, out long docNoTo))
                {
                    StrWhereClause += " AND (DocNo <= " + docNoTo + ")";
                }
                if (cmbDocType.SelectedValue != null)
                {
                    StrWhereClause += " AND (DocTypeID = " + cmbDocType.SelectedValue?.ToString() + ")";
                }
                if (cmbFromTo.Value != null)
                {
                    // The combo's selected item is cast to FromToRow to filter on the
                    // counterparty's ID.
                    StrWhereClause += " AND (WarehouseInOut.FromToID = " + ((FromToRow)cmbFromTo.SelectedItem).ID.ToString() + ")";
                }

                // With no store checked the list becomes "-1", so the IN clause stays valid SQL.
                strStoreIDs = strStoreIDs.IsNullOrEmpty() ? "-1" : strStoreIDs;
                StrWhereClause += " AND (WarehouseInOut.StoreID IN( " + strStoreIDs + "))";

                if (cmbFromToArea.SelectedIndex != -1)
                {
                    StrWhereClause += " AND ( FromToArea.AreaID=" + cmbFromToArea.SelectedValue?.ToString() + ")";
                }
                if (!string.IsNullOrEmpty(txtSubject1.Text))
                {
                    // Single quotes in subject text are doubled before being placed inside the SQL
                    // literal, e.g. O'Neil becomes O''Neil.
                    StrWhereClause += " AND (WarehouseInOut.Subject1= '" + txtSubject1.Text.Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(txtSubject2.Text))
                {
                    StrWhereClause += " AND (WarehouseInOut.Subject2= '" + txtSubject2.Text.Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(txtSubject3.Text))
                {
                    StrWhereClause += " AND (WarehouseInOut.Subject3= '" + txtSubject3.Text.Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(txtSubject4.Text))
                {
                    StrWhereClause += " AND (WarehouseInOut.Subject4= '" + txtSubject4.Text.Replace("'", "''") + "')";
                }
                if (cmbSubject5.SelectedValue != null)
                {
                    StrWhereClause += " AND (WarehouseSubject5.ID = " + cmbSubject5.SelectedValue?.ToString() + ")";
                }
                if (cmbSubject6.SelectedValue != null)
                {
                    StrWhereClause += " AND (WarehouseSubject6.ID = " + cmbSubject6.SelectedValue?.ToString() + ")";
                }
                if (cmbUser.SelectedValue != null)
                {
                    StrWhereClause += " AND (WarehouseInOut.UserID = " + cmbUser.SelectedValue?.ToString() + ")";
                }
                // Adds the product-property conditions from the generated controls on the fields
                // page.
                StrProductWhereClause += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
                // With no period checked "-1)" is used, keeping the closing parenthesis that the
                // IN clause relies on.
                strPeriodIds = strPeriodIds.IsNullOrEmpty() ? "-1)" : strPeriodIds;
                // The period condition is added only when at least one store is checked.
                if (cmbStore.Properties.GetItems().GetCheckedValues().Count > 0)
                {
                    StrWhereClause += " AND WarehouseInOut.periodID IN(" + strPeriodIds + " ";
                }

                string StrOrderBy = " ";
                StrOrderBy = " Order BY Serial";

                RefreshParameter();
                reportViewer1.LocalReport.DataSources[0].Value = objReport.GetWarehouseInOutInfo(General.ProductID,
                                                                        StrProductWhereClause,
                                                                        StrWhereClause, StrOrderBy, true, false, true, false);
            }
            catch (Exception ex)
            {
                // The wait cursor is reset before the message box so the user does not see it
                // during the error.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the product-property controls, honouring the current dependency setting.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            pnlFields.Controls.Clear();
            PackingClass PrdClass = new PackingClass(this, General.ProductID);
            PrdClass.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
            // Horizontal scrolling is disabled and hidden while AutoScroll is off, then AutoScroll
            // is turned back on, so the panel keeps only vertical scrolling.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the choice for the next time the form loads.
            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }

        /// <summary>
        /// The first time the fields page opens, its controls are built and the pane is widened if
        /// they need more room.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            if (((Control)e.Page).Name == "navigationPFields" && IsFirst)
            {
                PackingClass PrdClass = new PackingClass(this, General.ProductID);
                int Width = PrdClass.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                // Adds room for the vertical scroll bar, then 50 more for margins: a width of 280
                // with a scroll bar gives 345, which replaces the 302 pane width; 240 gives 290,
                // so the pane stays 302.
                if (pnlFields.VerticalScroll.Visible)
                    Width += 15;
                navigationAllPage.Width = Width + 50 > navigationAllPage.Width ? Width + 50 : navigationAllPage.Width;
                IsFirst = false;
            }
        }

        /// <summary>
        /// Renames the six subject labels from the field-name table for form type 1; a number
        /// missing from the table keeps the label's designer text, and GetConditions later reads
        /// these captions.
        /// </summary>
        private void FillLableName()
        {
            try
            {
                WarehouseInOutClass rdlClass = new WarehouseInOutClass();
                var dts = rdlClass.GetFieldNameByFormTypeID(1);
                if (dts.Rows.Count > 0)
                {
                    // Rows are matched on FieldName "1" to "6"; the matching row's Name becomes
                    // the label text.
                    lblSubject1.Text = dts.AsEnumerable().FirstOrDefault(fd => fd.Field<String>("FieldName") == "1") == null ? lblSubject1.Text : dts.AsEnumerable().First(fd => fd.Field<String>("FieldName") == "1").Field<String>("Name");
                    lblSubject2.Text = dts.AsEnumerable().FirstOrDefault(fd => fd.Field<String>("FieldName") == "2") == null ? lblSubject2.Text : dts.AsEnumerable().First(fd => fd.Field<String>("FieldName") == "2").Field<String>("Name");
                    lblSubject3.Text = dts.AsEnumerable().FirstOrDefault(fd => fd.Field<String>("FieldName") == "3") == null ? lblSubject3.Text : dts.AsEnumerable().First(fd => fd.Field<String>("FieldName") == "3").Field<String>("Name");
                    lblSubject4.Text = dts.AsEnumerable().FirstOrDefault(fd => fd.Field<String>("FieldName") == "4") == null ? lblSubject4.Text : dts.AsEnumerable().First(fd => fd.Field<String>("FieldName") == "4").Field<String>("Name");
                    lblSubject5.Text = dts.AsEnumerable().FirstOrDefault(fd => fd.Field<String>("FieldName") == "5") == null ? lblSubject5.Text : dts.AsEnumerable().First(fd => fd.Field<String>("FieldName") == "5").Field<String>("Name");
                    lblSubject6.Text = dts.AsEnumerable().FirstOrDefault(fd => fd.Field<String>("FieldName") == "6") == null ? lblSubject6.Text : dts.AsEnumerable().First(fd => fd.Field<String>("FieldName") == "6").Field<String>("Name");
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Refills periods, counterparties and areas to match the checked stores; the checked
        /// values are cast to Int32, e.g. stores 3 and 7 are passed on as "3,7".
        /// </summary>
        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            WarehouseInOutClass objWr = new WarehouseInOutClass();
            try
            {
                if (cmbStore.Properties.GetItems().GetCheckedValues().Count > 0)
                {
                    var IDs = cmbStore.Properties.GetItems().GetCheckedValues().Cast<Int32>().ToArray();
                    FillchlPeriodID(IDs);
                    FillcmbFromTo(String.Join(",", IDs.Select(s => s.ToString()).ToList().ToArray()));
                    objWr.FillcmbFromToAreaByStoreID(cmbFromToArea, String.Join(",", IDs.Select(s => s.ToString()).ToList().ToArray()), AllFromToAreaList);
                }
                else
                {
                    // With nothing checked, periods are filtered to store ID -1, the areas are
                    // refilled with no store IDs and the counterparty list is emptied.
                    FillchlPeriodID(new int[] { -1 });
                    objWr.FillcmbFromToAreaByStoreID(cmbFromToArea, "", AllFromToAreaList);
                    FillcmbFromTo("-1");
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }

        }
        /// <summary>
        /// Lists the periods of the given stores as "period | store" entries and checks every
        /// active one.
        /// </summary>
        private void FillchlPeriodID(int[] storeID)
        {
            try
            {
                var lst = PeriodManager.PeriodsAllList.Where(W => storeID.Contains(W.StoreID)).Select(S => new { ID = S.ID, IsActive = S.IsActive, Name = $@"{S.Name} | {S.StoreName}" }).ToList();

                chlPeriodID.DataSource = lst;
                chlPeriodID.DisplayMember = "Name";
                chlPeriodID.ValueMember = "ID";
                // Selects the first active period; when none is active IndexOf gets null and
                // returns -1, leaving nothing selected.
                chlPeriodID.SelectedIndex = lst.IndexOf((lst.FirstOrDefault(FD => FD.IsActive == true)));
                foreach (var item in lst.Where(FD => FD.IsActive == true))
                {
                    // Each active period is checked by its index in the bound list, which matches
                    // its position in the control.
                    chlPeriodID.SetItemChecked(lst.IndexOf(item), true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
