/*
 * Builds a permission report from filter inputs and shows it in a Stimulsoft viewer. On load the
 * form fills the user, document-type and store pickers, or, for production requests, disables the
 * store and period filters and hides the document page. Checking stores refills the fiscal-period
 * list and the counterparty combo. The refresh button added to the viewer toolbar runs
 * ReadyReportViewer, which loads the .mrt file for the form type and swaps in the app's
 * connection. It then splices WhereClauseReport's text into the report SQL at the "--$Filter$"
 * marker, compiles the report, sets its variables from GetConditions and the date pickers, and
 * renders it. The product-field filter controls in pnlFields are built by PackingClass, either on
 * the first visit to the fields page or by the refresh-filters button.
 */
using SelraRio.BusinessLogic;
using Rds.UI;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility;
using Utility.Classes;

namespace SelraRio.ReportViewer
{
    public partial class PermissionReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Captured once at load from ToDateP in yyyy/MM/dd form and sent as the ReportDate
        /// variable, so it does not change across later refreshes even if the date pickers do.
        /// </summary>
        String TodeyDate = "";
        WarehouseInOutClass objWarehouseInOutClass;
        /// <summary>
        /// Selects the report file, the PermissionTypeID condition and the load-time layout; it is
        /// set once in the constructor.
        /// </summary>
        SharedLibrary.Enum.PermissionFormType FrmType;
        /// <summary>
        /// True until the fields page is first opened; the page's dynamic controls are created only
        /// on that first visit.
        /// </summary>
        bool IsFirst = true;

        public PermissionReportStimul(SharedLibrary.Enum.PermissionFormType _frmType)
        {
            InitializeComponent();

            this.FrmType = _frmType;

            objWarehouseInOutClass = new WarehouseInOutClass();
        }

        private void PermissionReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                #region اضافه کردن دکمه به روز رسانی به تولبار

                Stimulsoft.Controls.Win.DotNetBar.ButtonItem btnRefreshButton = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                btnRefreshButton.Text = "به روز رسانی";
                btnRefreshButton.Image = Reports.Properties.Resources.refresh16;
                btnRefreshButton.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                btnRefreshButton.Tooltip = "به روز رسانی گزارش";
                btnRefreshButton.Click += btnRefresh_Report_Click;
                btnRefreshButton.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(btnRefreshButton);

                #endregion

                // The stored flag is converted only when non-empty; text that Convert.ToBoolean
                // rejects throws into the catch below, which shows the error and skips the rest of
                // the load. Setting Checked also fires checkBoxDependency_CheckedChanged, which
                // writes the same value back.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }

                // Both permission-date pickers start at today, so an unchanged form filters to
                // today's permissions only.
                FromDateP.Value = DateTime.Now;
                ToDateP.Value = DateTime.Now;
                TodeyDate = ToDateP.GetText("yyyy/MM/dd");

                objWarehouseInOutClass.FillcmbUser(cmbUserP);
                objWarehouseInOutClass.FillcmbUser(cmbUserD);
                objWarehouseInOutClass.FillcmbDocType(cmbDocType, Convert.ToByte(SharedLibrary.Enum.WarehouseInOutBillDocType.Permission), false);

                // For production requests, cmbStore is disabled and chlPeriodID is never filled,
                // so WhereClauseReport emits "PeriodID IN(-1)". The counterparty combo then gets
                // the fixed list instead of one based on stores.
                if (FrmType != SharedLibrary.Enum.PermissionFormType.ProductionRequest)
                {
                    List<Model.Table.Store.StoreRow> storeRowList = new List<Model.Table.Store.StoreRow>();
                    storeRowList = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                    cmbStore.Properties.DataSource = storeRowList;
                    cmbStore.Properties.DisplayMember = "Name";
                    cmbStore.Properties.ValueMember = "StoreID";
                    cmbStore.Properties.SeparatorChar = ';';
                }
                else
                {
                    cmbStore.Enabled = chlPeriodID.Enabled =
                    navigationPDoc.PageVisible = false;
                    objWarehouseInOutClass.FillFixedcmbFromTo(cmbFromToP, false);
                }

                // Clearing the selections keeps WhereClauseReport from adding user or
                // document-type conditions until the user picks a value.
                cmbDocType.SelectedIndex = cmbUserD.SelectedIndex = cmbUserP.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                // Appends the message two levels down the InnerException chain when one exists,
                // since the top message alone may be generic.
                string msg = "";
                if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                { msg = "\n" + " msg : " + ex.InnerException.InnerException.Message; }

                rdsMessageBox.Show(ex.Message + msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        #region ShowReport
        private String WhereClauseReport()
        {
            try
            {
                object[] store = ((List<object>)cmbStore.Properties.GetItems().GetCheckedValues()).ToArray();

                String periods = "";
                for (int i = 0; i < chlPeriodID.CheckedItems.Count; i++)
                {
                    // Period items are anonymous objects made in FillchlPeriodID, so ID is read by
                    // reflection. The last item closes the IN list: checked IDs 5 and 7 give
                    // "5,7)".
                    periods += chlPeriodID.CheckedItems[i].GetType().GetProperty("ID").GetValue(chlPeriodID.CheckedItems[i], null)?.ToString() + (i == chlPeriodID.CheckedItems.Count - 1 ? ")" : ",");
                }
                // With no period checked the list becomes "-1)", keeping the IN clause valid.
                periods = periods.IsNullOrEmpty() == true ? "-1)" : periods;

                String PermissionTypes = "";
                switch (FrmType)
                {
                    case SharedLibrary.Enum.PermissionFormType.Removal:
                        // Inside the parentheses added below, this yields
                        // "(Permission.PermissionTypeID = 1 OR  Permission.PermissionTypeID = 3
                        // )", so removals cover two type IDs.
                        PermissionTypes = "1 OR  Permission.PermissionTypeID = 3 ";
                        break;
                    case SharedLibrary.Enum.PermissionFormType.Receipt:
                        PermissionTypes = "2";
                        break;
                    case SharedLibrary.Enum.PermissionFormType.ProductionRequest:
                        PermissionTypes = "4";
                        break;
                }

                String strwhere = " WHERE Permission.PeriodID IN(" + periods + " ";
                strwhere += " AND (Permission.PermissionTypeID = " + PermissionTypes + ") ";

                if (cmbUserP.SelectedIndex > -1)
                { strwhere = strwhere + " AND Permission.UserID = " + cmbUserP.SelectedValue?.ToString(); }
                if (FromDateP.Value != null)
                { strwhere = strwhere + " AND Permission.PermissionDate >= '" + FromDateP.Text + "'"; }
                if (ToDateP.Value != null)
                { strwhere = strwhere + " AND Permission.PermissionDate <= '" + ToDateP.Text + "'"; }
                // Goes through NumberLiteral, so numeric text is emitted bare and anything else as
                // a quoted string.
                if (txtPermissionNo.Text != "")
                { strwhere = strwhere + " AND ( Permission.PermissionNo = " + NumberLiteral(txtPermissionNo.Text) + " )"; }
                if (cmbFromToP.SelectedIndex > -1)
                { strwhere = strwhere + " AND (Permission.FromToID = " + cmbFromToP.Value?.ToString() + " )"; }
                // Single quotes are doubled so the text stays inside the N'...' literal. The
                // surrounding % signs make it a substring match.
                if (txtComment.Text != "")
                { strwhere = strwhere + " AND ( Permission.Comment Like N'%" + txtComment.Text.Replace("'", "''") + "%' )"; }

                // "All" adds no status condition; otherwise open maps to DraftedPermission 0 and
                // closed to 1.
                if (rdbAllPermission.Checked == false)
                {
                    strwhere = strwhere + " AND ( Permission.DraftedPermission =" + (rdbOpenPermission.Checked == true ? "0" : "1") + " )";
                }

                // The document conditions use unqualified column names (DocDate, DocNo,
                // DocTypeID), so they rely on the report query's own tables to resolve them.
                if (FromDateD.Value != null)
                { strwhere = strwhere + " AND (DocDate >= '" + FromDateD.Text + "')"; }
                if (ToDateD.Value != null)
                { strwhere = strwhere + " AND (DocDate <= '" + ToDateD.Text + "')"; }
                if (string.IsNullOrEmpty(txtDocNoFrom.Text) == false)
                { strwhere = strwhere + " AND (DocNo >= " + NumberLiteral(txtDocNoFrom.Text) + ")"; }
                if (string.IsNullOrEmpty(txtDocNoTo.Text) == false)
                { strwhere = strwhere + " AND (DocNo <= " + NumberLiteral(txtDocNoTo.Text) + ")"; }

                if (cmbDocType.SelectedValue != null)
                { strwhere = strwhere + " AND (DocTypeID = " + cmbDocType.SelectedValue?.ToString() + ")"; }
                if (cmbUserD.SelectedIndex > -1)
                { strwhere = strwhere + " AND WarehouseInOut.UserID = " + cmbUserD.SelectedValue?.ToString(); }

                // Adds conditions from whatever dynamic controls pnlFields holds. These exist only
                // after the fields page has been opened or the filters refreshed.
                strwhere += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);

                if (txtGoodCodee.Text != "") { strwhere = strwhere + " AND (GoodCode.GoodCode = '" + txtGoodCodee.Text.Replace("'", "''") + "' )"; }
                if (txtSecGoodCode.Text != "") { strwhere = strwhere + " AND (GoodCode.SecGoodCode = '" + txtSecGoodCode.Text.Replace("'", "''") + "' )"; }
                if (txtGoodCodeName.Text != "") { strwhere = strwhere + " AND (GoodCode.GoodCodeName Like N'%" + txtGoodCodeName.Text.Replace("'", "''") + "%' )"; }
                if (txtIranCode.Text != "") { strwhere = strwhere + " AND (GoodCode.IranCode = '" + txtIranCode.Text.Replace("'", "''") + "' )"; }
                if (txtGS1.Text != "") { strwhere = strwhere + " AND (GoodCode.GS1 = '" + txtGS1.Text.Replace("'", "''") + "' )"; }

                return strwhere + "  /*";
            }
            catch (Exception c)
            {
                rdsMessageBox.Show(c.Message, "");
                return " WHERE 1 = 1   /*";
            }
        }

        /// <summary>
        /// Parses with the invariant culture, allowing a sign, surrounding spaces and a decimal
        /// point. For example "0012" becomes "12" and "-3" stays "-3", while "A-5" becomes "N'A-5'"
        /// with any single quotes doubled.
        /// </summary>
        private static String NumberLiteral(String text)
        {
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            { return number.ToString(CultureInfo.InvariantCulture); }
            return "N'" + text.Replace("'", "''") + "'";
        }
        /// <summary>
        /// ایجاد رشته داخل متغیر های گزارش در قسمت شرایط گزارش
        /// </summary>
        /// <returns></returns>
        private String GetConditions()
        {
            try
            {
                // Each filled control adds "(label value)", and entries after the first are
                // preceded by " ، ".
                String filterString = "";

                String Strconditions = "شرایط گزارش : " + "\n";
                // Controls named TypeOfFilter_ are skipped. Types are compared exactly, so derived
                // control types are not listed. The label is found anywhere on the form by
                // replacing the control name's first three characters with "lbl", and [0] throws
                // if no such label exists.
                foreach (Control ctrl in pnlFields.Controls)
                {
                    if (!ctrl.Name.StartsWith("TypeOfFilter_"))
                    {
                        if (ctrl.GetType() == typeof(rdsComboBox) && (ctrl as DevExpress.XtraEditors.LookUpEdit).ItemIndex > -1)
                        {
                            filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as DevExpress.XtraEditors.LookUpEdit).Name.Substring(3, (ctrl as DevExpress.XtraEditors.LookUpEdit).Name.Length - 3), true)[0].Text + " " + (ctrl as DevExpress.XtraEditors.LookUpEdit).Text + " ) ";
                        }
                        else if (ctrl.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((ctrl as rdsTextBox).Text))
                        {
                            filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as rdsTextBox).Name.Substring(3, (ctrl as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctrl as rdsTextBox).Text + " ) ";
                        }
                        else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && ((List<object>)((DevExpress.XtraEditors.CheckedComboBoxEdit)ctrl).Properties.GetItems().GetCheckedValues()).Count > 0)
                        {
                            filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Substring(3, (ctrl as DevExpress.XtraEditors.CheckedComboBoxEdit).Name.Length - 3), true)[0].Text + " " + (ctrl as DevExpress.XtraEditors.CheckedComboBoxEdit).Text + " ) ";
                        }
                    }
                }
                // Here txtIranCode maps to lblIranCode and its label text; combo boxes count only
                // when an item is selected.
                foreach (Control ctrl in pnlCode.Controls)
                {
                    if (ctrl.GetType() == typeof(ComboBox) && (ctrl as ComboBox).SelectedIndex > -1)
                    {
                        filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as ComboBox).Name.Substring(3, (ctrl as ComboBox).Name.Length - 3), true)[0].Text + " " + (ctrl as ComboBox).Text + " ) ";
                    }
                    else if (ctrl.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((ctrl as rdsTextBox).Text))
                    {
                        filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as rdsTextBox).Name.Substring(3, (ctrl as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctrl as rdsTextBox).Text + " ) ";
                    }
                }
                // Date selectors look up "lbl" plus their full name (FromDateP gives
                // lblFromDateP), unlike the three-character swap used for other controls.
                foreach (Control ctrl in grpFilter.Controls)
                {
                    if (ctrl.GetType() == typeof(ComboBox) && (ctrl as ComboBox).SelectedIndex > -1)
                    {
                        filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as ComboBox).Name.Substring(3, (ctrl as ComboBox).Name.Length - 3), true)[0].Text + " " + (ctrl as ComboBox).Text + " ) ";
                    }
                    else if (ctrl.GetType() == typeof(rdsTextBox) && !string.IsNullOrEmpty((ctrl as rdsTextBox).Text))
                    {
                        filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as rdsTextBox).Name.Substring(3, (ctrl as rdsTextBox).Name.Length - 3), true)[0].Text + " " + (ctrl as rdsTextBox).Text + " ) ";
                    }
                    else if (ctrl.GetType() == typeof(Rds.UI.DateTimeSelector) && !string.IsNullOrEmpty((ctrl as Rds.UI.DateTimeSelector).Text))
                    {
                        filterString += ((filterString.Length) > 0 ? " ، ( " : "(") + this.Controls.Find("lbl" + (ctrl as Rds.UI.DateTimeSelector).Name, true)[0].Text + " " + (ctrl as Rds.UI.DateTimeSelector).Text + " ) ";
                    }
                }


                // Yields the header line alone when no control contributed an entry.
                Strconditions += filterString.Length > 1 ? filterString.Substring(0, filterString.Length) : "";
                return Strconditions;
            }
            catch (Exception exc)
            { throw exc; }
        }

        /// <summary>
        /// Rebuilds all dynamic filter controls, using the current dependency setting, after
        /// removing the existing ones.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                pnlFields.Controls.Clear();
                PackingClass pckClass = new PackingClass(this, General.ProductID);
                pckClass.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);

                // AutoScroll is switched off, the horizontal bar disabled and hidden, then
                // AutoScroll switched back on, so the panel scrolls only vertically.
                pnlFields.AutoScroll = false;
                pnlFields.HorizontalScroll.Enabled = false;
                pnlFields.HorizontalScroll.Visible = false;
                pnlFields.AutoScroll = true;
            }
            catch (Exception exc)
            { throw exc; }
        }

        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the flag as "True" or "False"; the load handler reads it back with
                // Convert.ToBoolean.
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
            }
            catch (Exception exc)
            { throw exc; }
        }

        private void ReadyReportViewer()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                String strFileName = "";
                switch (FrmType)
                {
                    case SharedLibrary.Enum.PermissionFormType.Removal:
                        strFileName = "Permissions";
                        break;
                    case SharedLibrary.Enum.PermissionFormType.Receipt:
                        strFileName = "ReceiptPermissions";
                        break;
                    case SharedLibrary.Enum.PermissionFormType.ProductionRequest:
                        strFileName = "ProducePermissions";
                        break;
                }


                // The path is relative to the working directory, for example
                // ".\ReportItems\<CompanyName>\ReceiptPermissions.mrt" for receipts. A missing
                // file throws, and the catch below shows the message.
                if (!File.Exists(@".\ReportItems\" + General.CompanyName + @"\" + strFileName + @".mrt"))
                { throw new Exception("فایل گزارش موجود نیست" + "\n" + strFileName); }
                stiReport1.Load(@".\ReportItems\" + General.CompanyName + @"\" + strFileName + @".mrt");
                stiReport1.Dictionary.Databases.Clear();
                // Replaces every dictionary database with a single one named "Conn" on the app's
                // connection string. The next statement patches only the first data source's SQL,
                // replacing the "--$Filter$" marker with the WHERE text and closing the comment at
                // the end.
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                (stiReport1.DataSources.Items[0] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand = (stiReport1.DataSources.Items[0] as Stimulsoft.Report.Dictionary.StiSqlSource).SqlCommand
                    .Replace("--$Filter$", WhereClauseReport()) + "  */";
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();
                // Sets the variables on the compiled report: the condition summary, the two
                // permission-date texts and the date captured at load.
                PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);
                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception k)
            {
                // The finally block also resets the cursor, so the reset happens whether or not an
                // error occurs.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(k.Message, "");
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            this.ReadyReportViewer();
        }

        /// <summary>
        /// The controls are built only on the first visit. The pane is widened to the required
        /// width plus 50, or plus 65 with a vertical scrollbar, but never narrowed. For example, a
        /// width of 300 with a scrollbar gives 365, which is wider than 326, so the pane becomes
        /// 365.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (e.Page.Name == "navigationPFields")
            {
                if (IsFirst)
                {
                    int pnlWidth = new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
                    if (pnlFields.VerticalScroll.Visible) pnlWidth += 15;
                    navigationAllPage.Width = pnlWidth + 50 > navigationAllPage.Width ? pnlWidth + 50 : navigationAllPage.Width;
                    IsFirst = false;
                }
            }
        }

        private void cmbStore_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked store IDs such as 2 and 5 fill the periods of those stores and pass
                // "2,5" to the counterparty query. With no store checked, both are filled using
                // -1.
                if (((List<object>)cmbStore.Properties.GetItems().GetCheckedValues()).Count > 0)
                {
                    int[] StoreIDArry = Enumerable.ToArray<int>(Enumerable.Cast<int>((List<object>)cmbStore.Properties.GetItems().GetCheckedValues()));
                    FillchlPeriodID(StoreIDArry);
                    objWarehouseInOutClass.FillcmbFromToByStoreID(cmbFromToP, String.Join(",", StoreIDArry));
                }
                else
                {
                    objWarehouseInOutClass.FillcmbFromToByStoreID(cmbFromToP, "-1");
                    FillchlPeriodID(new int[] { -1 });
                }
            }
            catch (Exception c)
            { rdsMessageBox.Show(c.Message, ""); }
        }

        /// <summary>
        /// Reads the cached PeriodsAllList and shows each period as "Period | Store". All active
        /// periods are checked, and the first active one is selected. With no active period,
        /// IndexOf(null) returns -1, which leaves nothing selected.
        /// </summary>
        private void FillchlPeriodID(int[] storeID)
        {
            try
            {
                var lstPeriod = SelraRio.BusinessLogic.PeriodManager.PeriodsAllList
                                    .Where(W => storeID.Contains(W.StoreID))
                                    .Select(S => new { S.ID, S.IsActive, Name = S.Name + " | " + S.StoreName }).ToList();
                // The anonymous items carry the ID property that WhereClauseReport reads by
                // reflection.
                chlPeriodID.DataSource = lstPeriod;
                chlPeriodID.DisplayMember = "Name";
                chlPeriodID.ValueMember = "ID";
                chlPeriodID.SelectedIndex = lstPeriod.IndexOf(lstPeriod.FirstOrDefault(FD => FD.IsActive == true));
                foreach (var item in lstPeriod.Where(FD => FD.IsActive == true))
                {
                    chlPeriodID.SetItemChecked(lstPeriod.IndexOf(item), true);
                }
            }
            catch (Exception d)
            { throw d; }

        }//FillchlPeriodID
        #endregion
    }
}
