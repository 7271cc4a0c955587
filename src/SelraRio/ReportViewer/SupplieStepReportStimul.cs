/*
 * Builds filter SQL from the form's controls, runs it through a Stimulsoft report template chosen
 * by the supplies form type, and shows the result in the embedded viewer. The constructor stores
 * the form type, applies common defaults and then the per-type overrides. Load fills the lookups
 * and adds a refresh button to the viewer toolbar; that button is the only path into
 * ReadyReportViewer, so nothing renders until it is clicked. ReadyReportViewer loads the template
 * and swaps its `--$Filter$` marker for WhereClauseReport's output and every `--$FilterDate$`
 * marker for WhereClauseDate's. It then compiles, sets report variables and renders. The
 * product-property controls in pnlFields are generated on demand and feed extra conditions into
 * the same filter clause.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// Ribbon form that owns both the filter panes and the report viewer. All state lives in the
    /// fields below and in the designer controls.
    /// </summary>
    public class SupplieStepReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Property
        /// <summary>
        /// Fills the user, cost-center and from/to lookups at load.
        /// </summary>
        WarehouseInOutClass objWarehouseInOutClass;
        /// <summary>
        /// Source of the priority and line-status lookup lists.
        /// </summary>
        BusinessLogic.SuppliesManager objSuppliesSys;
        /// <summary>
        /// Set once in the constructor. It picks the template, the lookup narrowing, the
        /// SuppliesTypeID condition and which SQL branch each clause builder takes.
        /// </summary>
        private SuppliesSysFormType SuppliesSysFormType;
        /// <summary>
        /// Stays 0 unless the form type assigns a role. Load passes it to FillcmbFromTo, so it must
        /// be settled before Load runs.
        /// </summary>
        private FixRole FixRoleType;
        /// <summary>
        /// Holds the to-date text captured at load. It is sent as the ReportDate variable on every
        /// render.
        /// </summary>
        String TodeyDate = "";
        /// <summary>
        /// True until the properties page has been shown once.
        /// </summary>
        bool IsFirst = true;
        #endregion
        #region Constructor
        /// <summary>
        /// Settings depend on the form type, so it is stored before the two setting methods run.
        /// </summary>
        public SupplieStepReportStimul(SuppliesSysFormType _FormType)
        {
            // Must run first, because the two setting methods below write to labels, panels and
            // radio buttons that are created here.
            InitializeComponent();
            objWarehouseInOutClass = new WarehouseInOutClass();
            objSuppliesSys = new BusinessLogic.SuppliesManager();
            SuppliesSysFormType = _FormType;
            commonFormSetting();
            formSettingBySuppliesSysFormType();
        }
        #endregion
        #region Event
        /// <summary>
        /// Prepares the filter panes only. No report is rendered here, so the viewer stays empty
        /// until the user presses the toolbar refresh button.
        /// </summary>
        private void SupplieStepReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block always restores the default cursor, including when a step
                // below throws.
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                // This toolbar button is created in code rather than in the designer, and its
                // Click handler is what triggers ReadyReportViewer.
                ButtonItem btnRefresh_Report = new ButtonItem();
                btnRefresh_Report.Text = "به روز رسانی";
                btnRefresh_Report.Image = global::Reports.Properties.Resources.refresh16;
                btnRefresh_Report.ImagePosition = eImagePosition.Left;
                btnRefresh_Report.Tooltip = "به روز رسانی گزارش";
                btnRefresh_Report.Click += new EventHandler(btnRefresh_Report_Click);
                btnRefresh_Report.Visible = true;
                this.stiViewerControl1.ToolBar.Items.Add(btnRefresh_Report);

                // Both bounds start at the current day, so the first report covers a single day.
                FromDateP.Value = DateTime.Now;
                ToDateP.Value = DateTime.Now;
                // The dependency checkbox restores its last state from the registry. Setting
                // Checked here fires CheckedChanged, which writes the same value back.
                if (!Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport").IsNullOrEmpty())
                {
                    // Convert.ToBoolean accepts only "True" or "False" (any case). Any other
                    // stored text throws, and the catch below then skips every remaining load
                    // step.
                    checkBoxDependency.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }

                // The report date is captured once at load from the freshly set ToDateP, so later
                // edits to the range do not change it.
                TodeyDate = ToDateP.GetText("yyyy/MM/dd");
                // Lookups are filled before the selections are cleared further down, so the
                // clearing applies to bound editors.
                objWarehouseInOutClass.FillcmbUserDevexpress(cmbUser);
                objWarehouseInOutClass.FillcmbCostCenterDevexpress(cmbCostCenter);
                FillcmbStore();
                // FixRoleType already reflects the form type here, because
                // formSettingBySuppliesSysFormType ran in the constructor.
                objWarehouseInOutClass.FillcmbFromTo(cmbFromTo, FixRoleType);


                // The two lookups are fetched by different kinds ("2" and "1"); line statuses are
                // further narrowed by the current form type.
                cmbPriority.Properties.DataSource = objSuppliesSys.GetAllSuppliesLineStatus("2");
                // ValueMember is ID, so a selection's EditValue is the numeric ID that
                // WhereClauseReport later writes into SQL.
                cmbPriority.Properties.ValueMember = "ID";
                cmbPriority.Properties.DisplayMember = "Name";
                cmbPriority.Properties.ForceInitialize();
                cmbPriority.Properties.PopulateColumns();
                // All columns but Name are hidden, so the dropdown shows a single captioned
                // column.
                if (cmbPriority.Properties.Columns.Count > 0)
                {
                    foreach (var col in cmbPriority.Properties.Columns)
                    {
                        if (col.FieldName != "Name")
                        {
                            col.Visible = false;
                        }
                    }
                    cmbPriority.Properties.Columns["Name"].Caption = "انتخاب";
                }

                // The form type's integer value is passed so that only the statuses relevant to
                // this step are listed.
                cmbLineStatus.Properties.DataSource = objSuppliesSys.GetAllSuppliesLineStatus("1", "", SharedLibrary.Extension.ToInt32(SuppliesSysFormType));
                cmbLineStatus.Properties.ValueMember = "ID";
                cmbLineStatus.Properties.DisplayMember = "Name";
                cmbLineStatus.Properties.ForceInitialize();
                cmbLineStatus.Properties.PopulateColumns();
                if (cmbLineStatus.Properties.Columns.Count > 0)
                {
                    foreach (var col in cmbLineStatus.Properties.Columns)
                    {
                        if (col.FieldName != "Name")
                        {
                            col.Visible = false;
                        }
                    }
                    cmbLineStatus.Properties.Columns["Name"].Caption = "انتخاب";
                }

                objWarehouseInOutClass.FillFixedcmbFromTo(cmbFromToP, true);

                // Selections are cleared after data binding so the first report runs with no user,
                // cost-center, priority or status filter.
                cmbPriority.EditValue = cmbLineStatus.EditValue = cmbUser.EditValue = cmbCostCenter.EditValue = null;

                // Gives the viewer keyboard focus once loading finishes.
                ActiveControl = stiViewerControl1;
            }
            catch (Exception ex)
            {
                // An error message includes the second-level inner exception only when both inner
                // levels exist. A single inner exception adds nothing.
                Cursor.Current = Cursors.Default;
                string innerMsg = "";
                if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                {
                    innerMsg = "\n msg : " + ex.InnerException.InnerException.Message;
                }
                rdsMessageBox.Show(ex.Message + innerMsg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Binds the store picker to the stores the current user may access. The picker matters
        /// only when pnlPremissionStore is visible.
        /// </summary>
        private void FillcmbStore()
        {
            try
            {
                List<Model.Table.Store.StoreRow> ri = new List<Model.Table.Store.StoreRow>();
                // The result replaces the empty list created on the line above.
                ri = new BusinessLogic.StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                cmbStore.Properties.DataSource = ri;

                // Columns are added only when none exist, so a repeated fill rebinds the data
                // without duplicating columns.
                if (cmbStore.Properties.PopupView.Columns.Count == 0)
                {
                    cmbStore.Properties.PopupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    new DevExpress.XtraGrid.Columns.GridColumn{
                        // StoreID stays hidden; it exists only to serve as the ValueMember, so
                        // EditValue holds the store ID.
                        Caption = "StoreID",
                        FieldName = "StoreID",
                        Name = "colgridStoreID",
                        Visible = false,
                        VisibleIndex = -1
                    },

                    new DevExpress.XtraGrid.Columns.GridColumn{
                        Caption = "نام",
                        FieldName = "Name",
                        Name = "colgridName",
                        Visible = true,
                        VisibleIndex = 0
                    },

                    new DevExpress.XtraGrid.Columns.GridColumn{
                        Caption = "",
                        FieldName = "StoreTypeName",
                        Name = "colgridStoreTypeName",
                        Visible = true,
                        VisibleIndex=1
                    }
                    });
                    // Grouping by store type requires the StoreTypeName column to exist, so it
                    // runs after AddRange.
                    cmbStore.Properties.PopupView.Columns["StoreTypeName"].Group();

                    // These members are set only on the first fill. A later call relies on them
                    // still being in place.
                    cmbStore.Properties.DisplayMember = "Name";
                    cmbStore.Properties.ValueMember = "StoreID";
                }
            }
            catch (Exception exp)
            {
                // On failure the picker keeps whatever data source it had before, and no columns
                // are added.
                rdsMessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Runs before formSettingBySuppliesSysFormType; the per-type settings override these
        /// defaults. That order matters for lblSupplier, pnlPremission and FixRoleType.
        /// </summary>
        private void commonFormSetting()
        {
            lblSupplier.Text = "درخواست کننده :";

            // Permission panel hidden and the All radio checked by default, so WhereClauseReport
            // adds no permission null test unless a form type shows the panel.
            pnlPremission.Visible = false;
            rbtnDontHavePremission.Checked = false;
            rbtnHavePremission.Checked = false;
            rbtnAllPremissions.Checked = true;
            // Zero is the role value used when the form type sets no specific role; it is passed
            // to FillcmbFromTo at load.
            FixRoleType = 0;
        }
        /// <summary>
        /// Only the four listed types change anything. BuyAccept and OutTransfer keep the common
        /// defaults: permission panel hidden, requester label and role 0.
        /// </summary>
        private void formSettingBySuppliesSysFormType()
        {
            switch (this.SuppliesSysFormType)
            {
                // Only RequestGood hides the store selector and base-document panel. The
                // permission-number filter then runs without a period condition.
                case SuppliesSysFormType.RequestGood:
                    pnlPremissionStore.Visible = false;
                    pnlPremission.Visible = true;
                    lblPeremisionNo.Text = "شماره مجوز تولید :";
                    lblPeremision.Text = "وضعیت مجوز تولید :";
                    pnlBaseDoc.Visible = false;
                    break;
                // RequestBuy keeps the store selector visible, so WhereClauseReport applies a
                // typed permission number only once a store is chosen.
                case SuppliesSysFormType.RequestBuy:
                    pnlPremission.Visible = true;
                    lblPeremisionNo.Text = "شماره مجوز خروج :";
                    lblPeremision.Text = "وضعیت مجوز خروج :";
                    break;
                // OrderBuy relabels the party selector and sets the PurchaseExpert role, which
                // changes which parties FillcmbFromTo lists at load.
                case SuppliesSysFormType.OrderBuy:
                    lblSupplier.Text = "کارشناس خرید :";
                    pnlPremission.Visible = true;
                    lblPeremisionNo.Text = "شماره مجوز ورود :";
                    lblPeremision.Text = "وضعیت مجوز ورود :";
                    FixRoleType = FixRole.PurchaseExpert;
                    break;
                // Inquiry leaves the permission panel hidden. Its SQL branch ignores the
                // permission fields in any case.
                case SuppliesSysFormType.Inquiry:
                    lblSupplier.Text = "تامین کننده :";
                    FixRoleType = FixRole.Supplier;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds the date-range fragment that replaces each `--$FilterDate$` marker. Both sides of
        /// each comparison are fixed-width zero-padded yyyy/MM/dd text, so string order matches
        /// date order. For example, month 09 sorts before 10, which an unpadded 9 would not.
        /// </summary>
        private string WhereClauseDate()
        {
            try
            {
                string whereClause = "";
                // Inquiry filters on SuppliesInquiry.InquiryDate and every other type on
                // Supplies.SuppliesDate. The template's SQL must expose the matching table name.
                if (SuppliesSysFormType == SuppliesSysFormType.Inquiry)
                {
                    // The clause starts as a single space so that an empty date range still
                    // substitutes harmless text for the marker. Each bound adds its own leading
                    // AND, so the template must place the marker after an existing condition.
                    whereClause = " ";
                    // A null picker value drops that bound, leaving the range open on that side.
                    // With both null, the result is just the leading space.
                    if (FromDateP.Value != null)
                        whereClause += " AND FORMAT(SuppliesInquiry.[InquiryDate], 'yyyy/MM/dd', 'en-US') >= '" + FromDateP.Value.Value.ToEnglishDate("yyyy/MM/dd") + "'";
                    if (ToDateP.Value != null)
                        whereClause += " AND FORMAT(SuppliesInquiry.[InquiryDate], 'yyyy/MM/dd', 'en-US') <= '" + ToDateP.Value.Value.ToEnglishDate("yyyy/MM/dd") + "'";
                }
                else
                {
                    whereClause = " ";
                    if (FromDateP.Value != null)
                        whereClause += " AND FORMAT(Supplies.SuppliesDate, 'yyyy/MM/dd', 'en-US') >= '" + FromDateP.Value.Value.ToEnglishDate("yyyy/MM/dd") + "'";
                    if (ToDateP.Value != null)
                        whereClause += " AND FORMAT(Supplies.SuppliesDate, 'yyyy/MM/dd', 'en-US') <= '" + ToDateP.Value.Value.ToEnglishDate("yyyy/MM/dd") + "'";
                }
                return whereClause;
            }
            catch (Exception Ex)
            {
                // The error is shown to the user before the fallback clause is returned.
                rdsMessageBox.Show(Ex.Message);
                // On failure the date clause becomes a bare condition with no leading AND, unlike
                // the normal result, which always begins with " AND".
                return " (1 = -1) ";
            }
        }
        /// <summary>
        /// Returns text meant to sit inside a quoted SQL literal; the caller supplies the quotes
        /// and any % wildcards. Null input becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            // Single quotes are doubled so the text stays inside its N'...' or '...' literal. For
            // example, O'Brien becomes O''Brien.
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// The digits are rewritten from the parsed value, so leading zeros drop: "007" becomes 7.
        /// A sign is kept, so "-3" stays -3.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            // Non-numeric input becomes the literal NULL, and "= NULL" matches no row. Typing
            // "12a" therefore yields an empty report rather than an error. Example: " 42 " trims
            // to 42.
            return long.TryParse((value ?? "").Trim(), out number) ? number.ToString() : "NULL";
        }
        private string WhereClauseReport()
        {
            try
            {
                string whereClause = "";
                if (SuppliesSysFormType == SuppliesSysFormType.Inquiry)
                {
                    // The Inquiry clause opens with an always-true condition so each optional
                    // filter can append " AND ..." unconditionally. The other form types open with
                    // the SuppliesTypeID match for the same reason.
                    whereClause = " WHERE (1=1) ";
                    // A text of only spaces is not empty. SqlNumber then trims it to nothing and
                    // returns NULL, which yields an empty report.
                    if (txtSupplieNo.Text != "")
                    {
                        whereClause += " AND ( SuppliesInquiry.InquiryNo = " + SqlNumber(txtSupplieNo.Text) + " )";
                    }
                    // IDs of zero or less, and empty selections, mean "no filter"; only a positive
                    // ID adds a condition.
                    if (!Extension.IsNullOrEmpty(cmbUser.EditValue) && SharedLibrary.Extension.ToInt32(cmbUser.EditValue) > 0)
                        whereClause += " AND SuppliesInquiry.UserID = " + cmbUser.EditValue?.ToString();
                    if (!Extension.IsNullOrEmpty(cmbFromTo.EditValue) && SharedLibrary.Extension.ToInt32(cmbFromTo.EditValue) > 0)
                        whereClause += " AND (SuppliesInquiry.FromToID = " + cmbFromTo.EditValue?.ToString() + " )";
                    if (txtComment.Text != "")
                    {
                        // The search text is wrapped in % on both sides, so it matches anywhere in
                        // the comment. The N prefix keeps Persian text as Unicode.
                        whereClause += " AND ( SuppliesInquiry.InquiryComment Like N'%" + SqlText(txtComment.Text) + "%' )";
                    }
                    // In Inquiry mode, status and priority are matched on SuppliesInquiryLine
                    // rather than SuppliesLine.
                    if (!Extension.IsNullOrEmpty(cmbLineStatus.EditValue) && Extension.ToInt32(cmbLineStatus.EditValue) > 0)
                        whereClause += " AND SuppliesInquiryLine.SuppliesLineStatusID = " + cmbLineStatus.EditValue?.ToString();
                    if (!Extension.IsNullOrEmpty(cmbPriority.EditValue) && Extension.ToInt32(cmbPriority.EditValue) > 0)
                        whereClause += " AND SuppliesInquiryLine.RequestPriorityID = " + cmbPriority.EditValue?.ToString();
                }
                else
                {
                    // The enum's integer value is the SuppliesTypeID, so each form type reports
                    // only its own documents.
                    whereClause = " WHERE Supplies.SuppliesTypeID = " + Extension.ToInt32(SuppliesSysFormType).ToString();
                    if (txtSupplieNo.Text != "")
                    {
                        whereClause += " AND ( Supplies.SuppliesNo = " + SqlNumber(txtSupplieNo.Text) + " )";
                    }
                    if (!Extension.IsNullOrEmpty(cmbUser.EditValue) && SharedLibrary.Extension.ToInt32(cmbUser.EditValue) > 0)
                        whereClause += " AND Supplies.UserID = " + cmbUser.EditValue?.ToString();
                    if (!Extension.IsNullOrEmpty(cmbFromTo.EditValue) && SharedLibrary.Extension.ToInt32(cmbFromTo.EditValue) > 0)
                        whereClause += " AND (Supplies.FromToID = " + cmbFromTo.EditValue?.ToString() + " )";
                    if (txtComment.Text != "")
                    {
                        whereClause += " AND ( Supplies.Comment Like N'%" + SqlText(txtComment.Text) + "%' )";
                    }
                    if (txtPremission.Text != "")
                    {
                        // When the store panel is visible, a permission number is applied only
                        // once a store is chosen, because the number is scoped to that store's
                        // active period. With the panel hidden, the number alone is used.
                        if (pnlPremissionStore.Visible == false || Extension.ToInt32(cmbStore.EditValue) > 0)
                        {
                            // The number is compared exactly after SqlNumber. When the panel is
                            // hidden, the store ID is not consulted at all.
                            whereClause += " AND (Permission.PermissionNo = " + SqlNumber(txtPremission.Text) + " )";
                            if (pnlPremissionStore.Visible == true)
                            { whereClause += " AND (Permission.PeriodID = " + General.GetActiveAndStatusValidPeriodIDByStore(Extension.ToInt32(cmbStore.EditValue)) + " )"; }
                        }
                    }
                    // The cost-center filter exists only in this branch. Inquiry ignores any
                    // selection in cmbCostCenter.
                    if (!Extension.IsNullOrEmpty(cmbCostCenter.EditValue) && Extension.ToInt32(cmbCostCenter.EditValue) > 0)
                        whereClause += " AND SuppliesLine.CostCenterID = " + cmbCostCenter.EditValue?.ToString();
                    if (!Extension.IsNullOrEmpty(cmbLineStatus.EditValue) && Extension.ToInt32(cmbLineStatus.EditValue) > 0)
                        whereClause += " AND SuppliesLine.SuppliesLineStatusID = " + cmbLineStatus.EditValue?.ToString();
                    if (!Extension.IsNullOrEmpty(cmbPriority.EditValue) && Extension.ToInt32(cmbPriority.EditValue) > 0)
                        whereClause += " AND SuppliesLine.RequestPriorityID = " + cmbPriority.EditValue?.ToString();
                    // Have and Don't-have add opposite null tests. Only one radio can be checked,
                    // and All adds neither.
                    if (rbtnHavePremission.Checked)
                    {
                        // The null tests look only at Permission.PermissionNo, so the template
                        // must join Permission for these to work.
                        whereClause += " AND (Permission.PermissionNo IS NOT NULL)";
                    }
                    if (rbtnDontHavePremission.Checked)
                    {
                        whereClause += " AND (Permission.PermissionNo IS NULL)";
                    }
                }
                // The base-document, item-code and custom-property filters below apply to every
                // form type, including Inquiry.
                if (txtBaseDoc.Text != "")
                {
                    // Matches the base document's number, going through SqlNumber like the other
                    // number boxes.
                    whereClause += " AND (SuppliesBaseDoc.SuppliesNo = " + SqlNumber(txtBaseDoc.Text) + " )";
                }
                // GoodCodeID is placed inside IN(...) exactly as the control returns it. For
                // example, "3,7" gives GoodCode.ID IN(3,7).
                if (AllGoodCodeControl1.GoodCodeID.Length > 0)
                {
                    whereClause += " AND ( GoodCode.ID IN(" + AllGoodCodeControl1.GoodCodeID + ") )";
                }
                // This exact-code test combines with AND alongside the ID list, so both must hold
                // when both are filled.
                if (AllGoodCodeControl1.GoodCode != "")
                {
                    whereClause += " AND ( GoodCode = '" + SqlText(AllGoodCodeControl1.GoodCode) + "' )";
                }
                if (txtSecGoodCode.Text != "")
                {
                    whereClause += " AND ( SecGoodCode = '" + SqlText(txtSecGoodCode.Text) + "' )";
                }
                if (txtGoodCodeName.Text != "")
                {
                    // Substring match on the item name, using the same wrapping as the comment
                    // filter.
                    whereClause += " AND ( GoodCodeName Like N'%" + SqlText(txtGoodCodeName.Text) + "%' )";
                }
                if (txtIranCode.Text != "")
                {
                    whereClause += " AND ( IranCode = '" + SqlText(txtIranCode.Text) + "' )";
                }
                if (txtGS1.Text != "")
                {
                    // The GS1 box is limited to 14 characters by the designer, and the value is
                    // compared exactly.
                    whereClause += " AND ( GS1 = '" + SqlText(txtGS1.Text) + "' )";
                }
                // The custom-property clause is built from the controls currently in pnlFields, so
                // it reflects whatever set was last generated there.
                whereClause += PackingClass.GetPropControlWhereClauseForReport(pnlFields);
                // The returned clause always ends with an opening block comment. The caller
                // appends the matching close after substituting it into the template SQL, so
                // whatever text follows the filter marker in the template is commented out and
                // this clause takes its place.
                return whereClause + "  /*";
            }
            catch (Exception Ex)
            {
                rdsMessageBox.Show(Ex.Message);
                return " WHERE 1 = 1   /*";
            }
        }
        /// <summary>
        /// Renders the report for the current filters. It is called only from the toolbar refresh
        /// button.
        /// </summary>
        private void ReadyReportViewer()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                string ReportName = string.Empty;
                // Form types not listed leave ReportName empty, so the lookup fails with the
                // missing-file message.
                switch (this.SuppliesSysFormType)
                {
                    case SuppliesSysFormType.RequestGood:
                        ReportName = "SupplieRequestGoodReport";
                        break;
                    case SuppliesSysFormType.RequestBuy:
                        ReportName = "SupplieRequestBuyReport";
                        break;
                    case SuppliesSysFormType.OrderBuy:
                        ReportName = "SupplieOrderBuyReport";
                        break;
                    case SuppliesSysFormType.BuyAccept:
                        ReportName = "SupplieAcceptRequestBuyReport";
                        break;
                    case SuppliesSysFormType.OutTransfer:
                        ReportName = "SupplieAcceptRequestGoodReport";
                        break;
                    case SuppliesSysFormType.Inquiry:
                        ReportName = "SupplieInquirysReport";
                        break;
                }

                // Templates are looked up per company under a path relative to the working
                // directory. A missing file is reported through the catch below and no report is
                // rendered.
                if (!System.IO.File.Exists(".\\ReportItems\\" + General.CompanyName + "\\" + ReportName + ".mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست\n" + ReportName);
                }
                // Loading replaces the previously rendered report, so each refresh starts from the
                // template with its markers intact and earlier substitutions do not accumulate.
                stiReport1.Load(".\\ReportItems\\" + General.CompanyName + "\\" + ReportName + ".mrt");
                stiReport1.Dictionary.Databases.Clear();
                // The template's own connections are replaced by a single one named "Conn" using
                // the application connection string; the template's SQL sources must refer to that
                // name.
                stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$Filter$", WhereClauseReport()) + "  */";
                // Every data source, not only the first, may carry the date marker. Each one that
                // does receives the same date clause, so sub-reports filter on the same range as
                // the main list.
                for (int i = 0; i < stiReport1.DataSources.Items.Count(); i++)
                {
                    // Sources without the marker keep their SQL unchanged. The first source is
                    // checked again after its filter substitution.
                    if (((StiSqlSource)stiReport1.DataSources.Items[i]).SqlCommand.Contains("--$FilterDate$"))
                        ((StiSqlSource)stiReport1.DataSources.Items[i]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[i]).SqlCommand.Replace("--$FilterDate$", WhereClauseDate());
                }
                // The dictionary is synchronized against the edited SQL before compiling. The
                // report variables are set after Compile because they are assigned on the compiled
                // report instance.
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();
                // FromDate and ToDate receive the pickers' displayed text in their dd/MM/yyyy
                // Persian format. The SQL clause uses the converted yyyy/MM/dd value instead.
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);
                PackingClass.SetReportVariable(stiReport1, "Filter", WhereClauseReport().Replace("/*", ""));
                PackingClass.SetReportVariable(stiReport1, "FilterDate", WhereClauseDate());
                // The false argument renders without showing a progress window. The viewer is
                // bound to stiReport1 in the designer, so Refresh displays the new pages.
                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure, including the missing-template exception, ends in a message box and
                // leaves the viewer showing the previous result.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message);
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
        /// <summary>
        /// Rebuilds the product-property filter controls on demand, using the current dependency
        /// setting.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding discards the existing property controls, so any values entered in
                // them are lost.
                pnlFields.Controls.Clear();
                // Built the same way as in the lazy first build on page change, with the current
                // product.
                PackingClass packing = new PackingClass(this, General.ProductID);

                // Unlike the page-change handler, this ignores the returned width, so the
                // navigation pane keeps its size.
                packing.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, new int[] { 1 }, null, true);

                // AutoScroll is toggled off and back on so the horizontal scrollbar stays disabled
                // while vertical scrolling returns.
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
        /// Stores the choice as "True" or "False", the form that Load reads back with
        /// Convert.ToBoolean.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString());

        }
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Property controls are built lazily, the first time the page is shown. IsFirst blocks
            // rebuilding on later visits; btnRefreshFilters is the only other place that rebuilds
            // them.
            if (e.Page.Name == "navigationPFields" && IsFirst == true)
            {
                // Receives the width the generated controls need. The pane width is then derived
                // from it.
                int wi = 0;
                PackingClass packing = new PackingClass(this, General.ProductID);
                wi = packing.CreateControlsForReport(pnlFields, checkBoxDependency.Checked, new int[] { 1 }, null, true);
                // When the vertical scrollbar appears, 15 pixels are added for it. The pane only
                // ever widens, for example to wi + 50 = 330 when wi is 280 and the current width
                // is 326.
                if (pnlFields.VerticalScroll.Visible == true)
                { wi += 15; }
                navigationAllPage.Width = wi + 50 > navigationAllPage.Width ? wi + 50 : navigationAllPage.Width;
                IsFirst = false;
            }
        }
        /// <summary>
        /// Puts focus back on the viewer each time the form is activated, matching the focus set at
        /// the end of Load.
        /// </summary>
        private void SupplieStepReportStimul_Activated(object sender, EventArgs e)
        {
            ActiveControl = stiViewerControl1;
        }
        #endregion

        /// <summary>
        /// Any editor button, including the dropdown, clears the selected store.
        /// </summary>
        private void searchLookUpEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            cmbStore.EditValue = null;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Stays null here, so Dispose finds no container to release.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container when one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler except the toolbar
        /// refresh button, which Load adds. The navigation pane docks right at 326 pixels, and the
        /// viewer fills the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplieStepReportStimul));
            Janus.Windows.GridEX.GridEXLayout cmbFromToP_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPSupplie = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.pnlPremission = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPremission = new System.Windows.Forms.rdsTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbtnDontHavePremission = new System.Windows.Forms.RadioButton();
            this.lblPeremisionNo = new System.Windows.Forms.Label();
            this.rbtnHavePremission = new System.Windows.Forms.RadioButton();
            this.rbtnAllPremissions = new System.Windows.Forms.RadioButton();
            this.lblPeremision = new System.Windows.Forms.Label();
            this.pnlPremissionStore = new System.Windows.Forms.Panel();
            this.cmbStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.pnlBaseDoc = new System.Windows.Forms.Panel();
            this.lblBaseDoc = new System.Windows.Forms.Label();
            this.txtBaseDoc = new System.Windows.Forms.rdsTextBox();
            this.pnlCommonSearches = new System.Windows.Forms.Panel();
            this.lblFromDateP = new System.Windows.Forms.Label();
            this.FromDateP = new Rds.UI.DateTimeSelector();
            this.lblToDateP = new System.Windows.Forms.Label();
            this.ToDateP = new Rds.UI.DateTimeSelector();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSupplieNo = new System.Windows.Forms.rdsTextBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.cmbFromTo = new System.Windows.Forms.rdsComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.rdsComboBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.cmbPriority = new System.Windows.Forms.rdsComboBox();
            this.lblLineStatus = new System.Windows.Forms.Label();
            this.cmbLineStatus = new System.Windows.Forms.rdsComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCostCenter = new System.Windows.Forms.rdsComboBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.AllGoodCodeControl1 = new global::Reports.Class.AllGoodCodeControl();
            this.txtGS1 = new System.Windows.Forms.rdsTextBox();
            this.txtIranCode = new System.Windows.Forms.rdsTextBox();
            this.txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
            this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
            this.lbltxtGS1 = new System.Windows.Forms.Label();
            this.lblIranCode = new System.Windows.Forms.Label();
            this.lblGoodCodeName = new System.Windows.Forms.Label();
            this.lblSecGoodCode = new System.Windows.Forms.Label();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.cmbFromToP = new MultiColumnSearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPSupplie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            this.pnlPremission.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPremission.Properties)).BeginInit();
            this.pnlPremissionStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.pnlBaseDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseDoc.Properties)).BeginInit();
            this.pnlCommonSearches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplieNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLineStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            this.navigationPCode.SuspendLayout();
            this.pnlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToP)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPSupplie);
            this.navigationAllPage.Controls.Add(this.navigationPCode);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(807, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPSupplie,
            this.navigationPCode,
            this.navigationPFields});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 824);
            this.navigationAllPage.SelectedPage = this.navigationPSupplie;
            this.navigationAllPage.Size = new System.Drawing.Size(326, 824);
            this.navigationAllPage.TabIndex = 0;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPSupplie
            // 
            this.navigationPSupplie.AutoScroll = true;
            this.navigationPSupplie.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPSupplie.Caption = "تدارکات";
            this.navigationPSupplie.Controls.Add(this.grpFilter);
            this.navigationPSupplie.Name = "navigationPSupplie";
            this.navigationPSupplie.Size = new System.Drawing.Size(298, 783);
            // 
            // grpFilter
            // 
            this.grpFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFilter.Appearance.Options.UseBackColor = true;
            this.grpFilter.Controls.Add(this.pnlPremission);
            this.grpFilter.Controls.Add(this.pnlBaseDoc);
            this.grpFilter.Controls.Add(this.pnlCommonSearches);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.ShowCaption = false;
            this.grpFilter.Size = new System.Drawing.Size(298, 783);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.TabStop = true;
            // 
            // pnlPremission
            // 
            this.pnlPremission.Controls.Add(this.panel1);
            this.pnlPremission.Controls.Add(this.pnlPremissionStore);
            this.pnlPremission.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPremission.Location = new System.Drawing.Point(2, 295);
            this.pnlPremission.Name = "pnlPremission";
            this.pnlPremission.Size = new System.Drawing.Size(294, 79);
            this.pnlPremission.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPremission);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.rbtnDontHavePremission);
            this.panel1.Controls.Add(this.lblPeremisionNo);
            this.panel1.Controls.Add(this.rbtnHavePremission);
            this.panel1.Controls.Add(this.rbtnAllPremissions);
            this.panel1.Controls.Add(this.lblPeremision);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 54);
            this.panel1.TabIndex = 21;
            // 
            // txtPremission
            // 
            this.txtPremission.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPremission.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPremission.Location = new System.Drawing.Point(10, 3);
            this.txtPremission.Name = "txtPremission";
            this.txtPremission.Properties.AccessibleDescription = "hgjhjhg";
            this.txtPremission.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPremission.Size = new System.Drawing.Size(173, 20);
            this.txtPremission.TabIndex = 1;
            this.txtPremission.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPremission.ValidChar = null;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(280, 1);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 9);
            this.label4.TabIndex = 55;
            this.label4.Text = "*";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbtnDontHavePremission
            // 
            this.rbtnDontHavePremission.AutoSize = true;
            this.rbtnDontHavePremission.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtnDontHavePremission.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbtnDontHavePremission.Location = new System.Drawing.Point(10, 29);
            this.rbtnDontHavePremission.Name = "rbtnDontHavePremission";
            this.rbtnDontHavePremission.Size = new System.Drawing.Size(50, 17);
            this.rbtnDontHavePremission.TabIndex = 4;
            this.rbtnDontHavePremission.TabStop = true;
            this.rbtnDontHavePremission.Text = "ندارد";
            this.rbtnDontHavePremission.UseVisualStyleBackColor = true;
            // 
            // lblPeremisionNo
            // 
            this.lblPeremisionNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeremisionNo.AutoSize = true;
            this.lblPeremisionNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPeremisionNo.Location = new System.Drawing.Point(186, 5);
            this.lblPeremisionNo.Name = "lblPeremisionNo";
            this.lblPeremisionNo.Size = new System.Drawing.Size(76, 13);
            this.lblPeremisionNo.TabIndex = 0;
            this.lblPeremisionNo.Text = "شماره مجوز :";
            // 
            // rbtnHavePremission
            // 
            this.rbtnHavePremission.AutoSize = true;
            this.rbtnHavePremission.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtnHavePremission.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbtnHavePremission.Location = new System.Drawing.Point(66, 29);
            this.rbtnHavePremission.Name = "rbtnHavePremission";
            this.rbtnHavePremission.Size = new System.Drawing.Size(46, 17);
            this.rbtnHavePremission.TabIndex = 3;
            this.rbtnHavePremission.TabStop = true;
            this.rbtnHavePremission.Text = "دارد";
            this.rbtnHavePremission.UseVisualStyleBackColor = true;
            // 
            // rbtnAllPremissions
            // 
            this.rbtnAllPremissions.AutoSize = true;
            this.rbtnAllPremissions.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtnAllPremissions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbtnAllPremissions.Location = new System.Drawing.Point(118, 29);
            this.rbtnAllPremissions.Name = "rbtnAllPremissions";
            this.rbtnAllPremissions.Size = new System.Drawing.Size(48, 17);
            this.rbtnAllPremissions.TabIndex = 3;
            this.rbtnAllPremissions.TabStop = true;
            this.rbtnAllPremissions.Text = "همه";
            this.rbtnAllPremissions.UseVisualStyleBackColor = true;
            // 
            // lblPeremision
            // 
            this.lblPeremision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeremision.AutoSize = true;
            this.lblPeremision.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPeremision.Location = new System.Drawing.Point(186, 31);
            this.lblPeremision.Name = "lblPeremision";
            this.lblPeremision.Size = new System.Drawing.Size(106, 13);
            this.lblPeremision.TabIndex = 2;
            this.lblPeremision.Text = "وضعیت مجوز تولید :";
            // 
            // pnlPremissionStore
            // 
            this.pnlPremissionStore.Controls.Add(this.cmbStore);
            this.pnlPremissionStore.Controls.Add(this.label3);
            this.pnlPremissionStore.Controls.Add(this.lblStore);
            this.pnlPremissionStore.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPremissionStore.Location = new System.Drawing.Point(0, 0);
            this.pnlPremissionStore.Name = "pnlPremissionStore";
            this.pnlPremissionStore.Size = new System.Drawing.Size(294, 24);
            this.pnlPremissionStore.TabIndex = 21;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.Location = new System.Drawing.Point(10, 1);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbStore.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbStore.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchLookUpEdit1_Properties_ButtonClick);
            this.cmbStore.Size = new System.Drawing.Size(173, 20);
            this.cmbStore.TabIndex = 22;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
            this.searchLookUpEdit1View.OptionsBehavior.AutoExpandAllGroups = true;
            this.searchLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.searchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.searchLookUpEdit1View.OptionsMenu.ShowAutoFilterRowItem = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(221, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(9, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "*";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(187, 6);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(34, 13);
            this.lblStore.TabIndex = 0;
            this.lblStore.Text = "انبار :";
            // 
            // pnlBaseDoc
            // 
            this.pnlBaseDoc.Controls.Add(this.lblBaseDoc);
            this.pnlBaseDoc.Controls.Add(this.txtBaseDoc);
            this.pnlBaseDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseDoc.Location = new System.Drawing.Point(2, 266);
            this.pnlBaseDoc.Name = "pnlBaseDoc";
            this.pnlBaseDoc.Size = new System.Drawing.Size(294, 29);
            this.pnlBaseDoc.TabIndex = 18;
            // 
            // lblBaseDoc
            // 
            this.lblBaseDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseDoc.AutoSize = true;
            this.lblBaseDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBaseDoc.Location = new System.Drawing.Point(188, 6);
            this.lblBaseDoc.Name = "lblBaseDoc";
            this.lblBaseDoc.Size = new System.Drawing.Size(57, 13);
            this.lblBaseDoc.TabIndex = 0;
            this.lblBaseDoc.Text = "سند مبنا :";
            // 
            // txtBaseDoc
            // 
            this.txtBaseDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaseDoc.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtBaseDoc.Location = new System.Drawing.Point(10, 3);
            this.txtBaseDoc.Name = "txtBaseDoc";
            this.txtBaseDoc.Properties.AccessibleDescription = "hgjhjhg";
            this.txtBaseDoc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBaseDoc.Size = new System.Drawing.Size(173, 20);
            this.txtBaseDoc.TabIndex = 1;
            this.txtBaseDoc.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtBaseDoc.ValidChar = null;
            // 
            // pnlCommonSearches
            // 
            this.pnlCommonSearches.Controls.Add(this.lblFromDateP);
            this.pnlCommonSearches.Controls.Add(this.FromDateP);
            this.pnlCommonSearches.Controls.Add(this.lblToDateP);
            this.pnlCommonSearches.Controls.Add(this.ToDateP);
            this.pnlCommonSearches.Controls.Add(this.label2);
            this.pnlCommonSearches.Controls.Add(this.txtSupplieNo);
            this.pnlCommonSearches.Controls.Add(this.lblSupplier);
            this.pnlCommonSearches.Controls.Add(this.cmbFromTo);
            this.pnlCommonSearches.Controls.Add(this.lblUser);
            this.pnlCommonSearches.Controls.Add(this.cmbUser);
            this.pnlCommonSearches.Controls.Add(this.lblPriority);
            this.pnlCommonSearches.Controls.Add(this.cmbPriority);
            this.pnlCommonSearches.Controls.Add(this.lblLineStatus);
            this.pnlCommonSearches.Controls.Add(this.cmbLineStatus);
            this.pnlCommonSearches.Controls.Add(this.label1);
            this.pnlCommonSearches.Controls.Add(this.cmbCostCenter);
            this.pnlCommonSearches.Controls.Add(this.lblComment);
            this.pnlCommonSearches.Controls.Add(this.txtComment);
            this.pnlCommonSearches.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCommonSearches.Location = new System.Drawing.Point(2, 2);
            this.pnlCommonSearches.Name = "pnlCommonSearches";
            this.pnlCommonSearches.Size = new System.Drawing.Size(294, 264);
            this.pnlCommonSearches.TabIndex = 0;
            // 
            // lblFromDateP
            // 
            this.lblFromDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDateP.AutoSize = true;
            this.lblFromDateP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromDateP.Location = new System.Drawing.Point(240, 13);
            this.lblFromDateP.Name = "lblFromDateP";
            this.lblFromDateP.Size = new System.Drawing.Size(51, 13);
            this.lblFromDateP.TabIndex = 0;
            this.lblFromDateP.Text = "از تاریخ :";
            // 
            // FromDateP
            // 
            this.FromDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateP.CustomFormat = "dd/MM/yyyy";
            this.FromDateP.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDateP.Location = new System.Drawing.Point(143, 8);
            this.FromDateP.Name = "FromDateP";
            this.FromDateP.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDateP.Size = new System.Drawing.Size(96, 20);
            this.FromDateP.TabIndex = 1;
            this.FromDateP.UsePersianFormat = true;
            // 
            // lblToDateP
            // 
            this.lblToDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDateP.AutoSize = true;
            this.lblToDateP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDateP.Location = new System.Drawing.Point(116, 13);
            this.lblToDateP.Name = "lblToDateP";
            this.lblToDateP.Size = new System.Drawing.Size(21, 13);
            this.lblToDateP.TabIndex = 2;
            this.lblToDateP.Text = "تا :";
            // 
            // ToDateP
            // 
            this.ToDateP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateP.CustomFormat = "dd/MM/yyyy";
            this.ToDateP.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDateP.Location = new System.Drawing.Point(18, 8);
            this.ToDateP.Name = "ToDateP";
            this.ToDateP.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDateP.Size = new System.Drawing.Size(96, 20);
            this.ToDateP.TabIndex = 3;
            this.ToDateP.UsePersianFormat = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(188, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "شماره سند :";
            // 
            // txtSupplieNo
            // 
            this.txtSupplieNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplieNo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSupplieNo.Location = new System.Drawing.Point(10, 43);
            this.txtSupplieNo.Name = "txtSupplieNo";
            this.txtSupplieNo.Properties.AccessibleDescription = "hgjhjhg";
            this.txtSupplieNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSupplieNo.Size = new System.Drawing.Size(173, 20);
            this.txtSupplieNo.TabIndex = 5;
            this.txtSupplieNo.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSupplieNo.ValidChar = null;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSupplier.Location = new System.Drawing.Point(188, 72);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(90, 13);
            this.lblSupplier.TabIndex = 6;
            this.lblSupplier.Text = "کارشناس خرید :";
            // 
            // cmbFromTo
            // 
            this.cmbFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromTo.Location = new System.Drawing.Point(10, 71);
            this.cmbFromTo.Name = "cmbFromTo";
            this.cmbFromTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFromTo.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbFromTo.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbFromTo.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbFromTo.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbFromTo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbFromTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbFromTo.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbFromTo.Properties.ShowFooter = false;
            this.cmbFromTo.Size = new System.Drawing.Size(173, 20);
            this.cmbFromTo.TabIndex = 7;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUser.Location = new System.Drawing.Point(188, 100);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(89, 13);
            this.lblUser.TabIndex = 8;
            this.lblUser.Text = "کاربر ثبت کننده :";
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUser.Location = new System.Drawing.Point(10, 97);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbUser.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbUser.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbUser.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbUser.Properties.ShowFooter = false;
            this.cmbUser.Size = new System.Drawing.Size(173, 20);
            this.cmbUser.TabIndex = 9;
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriority.AutoSize = true;
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPriority.Location = new System.Drawing.Point(188, 127);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(48, 13);
            this.lblPriority.TabIndex = 10;
            this.lblPriority.Text = "اولویت :";
            // 
            // cmbPriority
            // 
            this.cmbPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPriority.Location = new System.Drawing.Point(10, 124);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbPriority.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbPriority.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbPriority.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbPriority.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbPriority.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbPriority.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbPriority.Properties.ShowFooter = false;
            this.cmbPriority.Size = new System.Drawing.Size(173, 20);
            this.cmbPriority.TabIndex = 11;
            // 
            // lblLineStatus
            // 
            this.lblLineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineStatus.AutoSize = true;
            this.lblLineStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLineStatus.Location = new System.Drawing.Point(188, 155);
            this.lblLineStatus.Name = "lblLineStatus";
            this.lblLineStatus.Size = new System.Drawing.Size(92, 13);
            this.lblLineStatus.TabIndex = 12;
            this.lblLineStatus.Text = "وضعیت تدارکات :";
            // 
            // cmbLineStatus
            // 
            this.cmbLineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLineStatus.Location = new System.Drawing.Point(10, 151);
            this.cmbLineStatus.Name = "cmbLineStatus";
            this.cmbLineStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbLineStatus.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbLineStatus.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbLineStatus.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbLineStatus.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLineStatus.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbLineStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbLineStatus.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbLineStatus.Properties.ShowFooter = false;
            this.cmbLineStatus.Size = new System.Drawing.Size(173, 20);
            this.cmbLineStatus.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(188, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "مرکز هزینه :";
            // 
            // cmbCostCenter
            // 
            this.cmbCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCostCenter.Location = new System.Drawing.Point(10, 178);
            this.cmbCostCenter.Name = "cmbCostCenter";
            this.cmbCostCenter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbCostCenter.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbCostCenter.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "خالی کردن", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbCostCenter.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbCostCenter.Properties.ShowFooter = false;
            this.cmbCostCenter.Size = new System.Drawing.Size(173, 20);
            this.cmbCostCenter.TabIndex = 15;
            // 
            // lblComment
            // 
            this.lblComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComment.AutoSize = true;
            this.lblComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblComment.Location = new System.Drawing.Point(188, 206);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(59, 13);
            this.lblComment.TabIndex = 16;
            this.lblComment.Text = "توضیحات :";
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtComment.Location = new System.Drawing.Point(10, 205);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(173, 57);
            this.txtComment.TabIndex = 17;
            // 
            // navigationPCode
            // 
            this.navigationPCode.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPCode.Caption = "نوع محصول";
            this.navigationPCode.Controls.Add(this.pnlCode);
            this.navigationPCode.Name = "navigationPCode";
            this.navigationPCode.Size = new System.Drawing.Size(298, 783);
            // 
            // pnlCode
            // 
            this.pnlCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCode.Controls.Add(this.AllGoodCodeControl1);
            this.pnlCode.Controls.Add(this.txtGS1);
            this.pnlCode.Controls.Add(this.txtIranCode);
            this.pnlCode.Controls.Add(this.txtSecGoodCode);
            this.pnlCode.Controls.Add(this.txtGoodCodeName);
            this.pnlCode.Controls.Add(this.lbltxtGS1);
            this.pnlCode.Controls.Add(this.lblIranCode);
            this.pnlCode.Controls.Add(this.lblGoodCodeName);
            this.pnlCode.Controls.Add(this.lblSecGoodCode);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCode.Location = new System.Drawing.Point(0, 0);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(298, 783);
            this.pnlCode.TabIndex = 33;
            // 
            // AllGoodCodeControl1
            // 
            this.AllGoodCodeControl1.ActiveMultiSelect = true;
            this.AllGoodCodeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AllGoodCodeControl1.GoodCode = "";
            this.AllGoodCodeControl1.IsFillControlGoodCodeName = false;
            this.AllGoodCodeControl1.LabelX = -2;
            this.AllGoodCodeControl1.Location = new System.Drawing.Point(5, 3);
            this.AllGoodCodeControl1.Name = "AllGoodCodeControl1";
            this.AllGoodCodeControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AllGoodCodeControl1.Size = new System.Drawing.Size(279, 50);
            this.AllGoodCodeControl1.TabIndex = 55;
            // 
            // txtGS1
            // 
            this.txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtGS1.Location = new System.Drawing.Point(5, 225);
            this.txtGS1.Name = "txtGS1";
            this.txtGS1.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGS1.Properties.MaxLength = 14;
            this.txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGS1.Size = new System.Drawing.Size(213, 20);
            this.txtGS1.TabIndex = 4;
            this.txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtGS1.ValidChar = null;
            // 
            // txtIranCode
            // 
            this.txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIranCode.Location = new System.Drawing.Point(5, 198);
            this.txtIranCode.Name = "txtIranCode";
            this.txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIranCode.Size = new System.Drawing.Size(213, 20);
            this.txtIranCode.TabIndex = 3;
            this.txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtIranCode.ValidChar = null;
            // 
            // txtSecGoodCode
            // 
            this.txtSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtSecGoodCode.Location = new System.Drawing.Point(5, 59);
            this.txtSecGoodCode.Name = "txtSecGoodCode";
            this.txtSecGoodCode.Properties.AccessibleDescription = "hgjhjhg";
            this.txtSecGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSecGoodCode.Size = new System.Drawing.Size(213, 20);
            this.txtSecGoodCode.TabIndex = 1;
            this.txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtSecGoodCode.ValidChar = null;
            // 
            // txtGoodCodeName
            // 
            this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtGoodCodeName.Location = new System.Drawing.Point(5, 86);
            this.txtGoodCodeName.Name = "txtGoodCodeName";
            this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
            this.txtGoodCodeName.Size = new System.Drawing.Size(213, 106);
            this.txtGoodCodeName.TabIndex = 2;
            // 
            // lbltxtGS1
            // 
            this.lbltxtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltxtGS1.AutoSize = true;
            this.lbltxtGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbltxtGS1.Location = new System.Drawing.Point(222, 226);
            this.lbltxtGS1.Name = "lbltxtGS1";
            this.lbltxtGS1.Size = new System.Drawing.Size(40, 13);
            this.lbltxtGS1.TabIndex = 13;
            this.lbltxtGS1.Text = "GTIN :";
            // 
            // lblIranCode
            // 
            this.lblIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIranCode.AutoSize = true;
            this.lblIranCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIranCode.Location = new System.Drawing.Point(223, 200);
            this.lblIranCode.Name = "lblIranCode";
            this.lblIranCode.Size = new System.Drawing.Size(55, 13);
            this.lblIranCode.TabIndex = 14;
            this.lblIranCode.Text = "ایران کد :";
            // 
            // lblGoodCodeName
            // 
            this.lblGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoodCodeName.AutoSize = true;
            this.lblGoodCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGoodCodeName.Location = new System.Drawing.Point(224, 88);
            this.lblGoodCodeName.Name = "lblGoodCodeName";
            this.lblGoodCodeName.Size = new System.Drawing.Size(60, 13);
            this.lblGoodCodeName.TabIndex = 16;
            this.lblGoodCodeName.Text = "شرح کالا :";
            // 
            // lblSecGoodCode
            // 
            this.lblSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSecGoodCode.AutoSize = true;
            this.lblSecGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSecGoodCode.Location = new System.Drawing.Point(224, 61);
            this.lblSecGoodCode.Name = "lblSecGoodCode";
            this.lblSecGoodCode.Size = new System.Drawing.Size(59, 13);
            this.lblSecGoodCode.TabIndex = 17;
            this.lblSecGoodCode.Text = "کد فرعی :";
            // 
            // navigationPFields
            // 
            this.navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Caption = "ویژگی های محصول";
            this.navigationPFields.Controls.Add(this.pnlFields);
            this.navigationPFields.Controls.Add(this.pnlTop);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.Size = new System.Drawing.Size(298, 783);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(0, 29);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(295, 751);
            this.pnlFields.TabIndex = 24;
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(295, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(27, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 1;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = true;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(186, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 0;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // stiViewerControl1
            // 
            this.stiViewerControl1.AllowDrop = true;
            this.stiViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiViewerControl1.Location = new System.Drawing.Point(0, 0);
            this.stiViewerControl1.Name = "stiViewerControl1";
            this.stiViewerControl1.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            this.stiViewerControl1.Report = this.stiReport1;
            this.stiViewerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stiViewerControl1.ShowDotMatrixModeButton = false;
            this.stiViewerControl1.ShowEditor = false;
            this.stiViewerControl1.ShowPageDelete = false;
            this.stiViewerControl1.ShowPageDesign = false;
            this.stiViewerControl1.ShowPageNew = false;
            this.stiViewerControl1.ShowZoom = true;
            this.stiViewerControl1.Size = new System.Drawing.Size(807, 824);
            this.stiViewerControl1.TabIndex = 0;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.stiReport1.HttpHeadersContainer = null;
            this.stiReport1.Key = "c494cf16fe9e4707a010e6510b3a4e5d";
            this.stiReport1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport1.ReportAlias = "Report";
            this.stiReport1.ReportGuid = "65f22ade52b34ae29f09d8f91403c00b";
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = null;
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // cmbFromToP
            // 
            this.cmbFromToP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cmbFromToP_DesignTimeLayout.LayoutString = resources.GetString("cmbFromToP_DesignTimeLayout.LayoutString");
            this.cmbFromToP.DesignTimeLayout = cmbFromToP_DesignTimeLayout;
            this.cmbFromToP.Location = new System.Drawing.Point(7, 133);
            this.cmbFromToP.Name = "cmbFromToP";
            this.cmbFromToP.SelectedIndex = -1;
            this.cmbFromToP.SelectedItem = null;
            this.cmbFromToP.Size = new System.Drawing.Size(196, 20);
            this.cmbFromToP.TabIndex = 65;
            // 
            // SupplieStepReportStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 824);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "SupplieStepReportStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش تدارکات";
            this.Activated += new System.EventHandler(this.SupplieStepReportStimul_Activated);
            this.Load += new System.EventHandler(this.SupplieStepReportStimul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPSupplie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.pnlPremission.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPremission.Properties)).EndInit();
            this.pnlPremissionStore.ResumeLayout(false);
            this.pnlPremissionStore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.pnlBaseDoc.ResumeLayout(false);
            this.pnlBaseDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseDoc.Properties)).EndInit();
            this.pnlCommonSearches.ResumeLayout(false);
            this.pnlCommonSearches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplieNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLineStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            this.navigationPCode.ResumeLayout(false);
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecGoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromToP)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Displays stiReport1, its bound report, after each render.
        /// </summary>
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        /// <summary>
        /// Reloaded from a template file on every refresh, so the designer settings below are
        /// replaced at that point.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPSupplie;
        private System.Windows.Forms.rdsGroupControl grpFilter;
        private System.Windows.Forms.rdsComboBox cmbLineStatus;
        private System.Windows.Forms.rdsComboBox cmbPriority;
        private System.Windows.Forms.rdsComboBox cmbCostCenter;
        private System.Windows.Forms.Label lblLineStatus;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.rdsMultilineTextBox txtComment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblToDateP;
        private System.Windows.Forms.Label lblFromDateP;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPCode;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.rdsTextBox txtGS1;
        private System.Windows.Forms.rdsTextBox txtIranCode;
        private System.Windows.Forms.rdsTextBox txtSecGoodCode;
        private System.Windows.Forms.Label lbltxtGS1;
        private System.Windows.Forms.Label lblIranCode;
        private System.Windows.Forms.Label lblSecGoodCode;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        /// <summary>
        /// Holds the generated property controls. Their current values become the last part of
        /// WhereClauseReport.
        /// </summary>
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private MultiColumnSearchCombo cmbFromToP;
        private System.Windows.Forms.rdsTextBox txtBaseDoc;
        private System.Windows.Forms.rdsTextBox txtSupplieNo;
        private System.Windows.Forms.Label lblBaseDoc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblPeremisionNo;
        private System.Windows.Forms.rdsComboBox cmbUser;
        private System.Windows.Forms.rdsComboBox cmbFromTo;
        private System.Windows.Forms.Panel pnlPremission;
        private System.Windows.Forms.RadioButton rbtnDontHavePremission;
        private System.Windows.Forms.RadioButton rbtnHavePremission;
        private System.Windows.Forms.Label lblPeremision;
        private System.Windows.Forms.Panel pnlBaseDoc;
        private System.Windows.Forms.Panel pnlCommonSearches;
        /// <summary>
        /// Read only in the non-Inquiry branch. When the store panel is visible, it also needs a
        /// chosen store.
        /// </summary>
        private System.Windows.Forms.rdsTextBox txtPremission;
        /// <summary>
        /// Read by WhereClauseDate for the SQL bound and by ReadyReportViewer for the ToDate
        /// variable.
        /// </summary>
        private Rds.UI.DateTimeSelector ToDateP;
        private Rds.UI.DateTimeSelector FromDateP;
        private System.Windows.Forms.RadioButton rbtnAllPremissions;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its Visible flag decides whether a permission number requires a store and is scoped to
        /// that store's period.
        /// </summary>
        private System.Windows.Forms.Panel pnlPremissionStore;
        /// <summary>
        /// EditValue holds a StoreID. Any of its editor buttons sets it back to null.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cmbStore;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        /// <summary>
        /// Supplies the GoodCodeID list and the single GoodCode text used by the code filters.
        /// </summary>
        private global::Reports.Class.AllGoodCodeControl AllGoodCodeControl1;
        private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
        private System.Windows.Forms.Label lblGoodCodeName;
        #endregion
    }
}
