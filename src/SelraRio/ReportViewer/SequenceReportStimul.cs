/*
 * Builds a report window for one sequence and renders it from a report template file. The Load
 * handler reads the sequence's English name, its linked property rows (dtSeqXProp) and the
 * property catalogue (lstProp), then generates filter controls for those properties on the
 * tracking page, blanks them and renders once. RefreshReport reloads the template, points it at
 * the application database and fills three SQL placeholder markers with WHERE fragments built by
 * GetWhereClauseTracking and GetWhereClauseGoods. The product-filter page is built lazily, on its
 * first selection or when the refresh-filters button is pressed. dtSeqXProp and lstProp must be
 * filled by the Load handler before ClearControls or CreateControlsForReport run.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Customization;
using DevExpress.XtraTreeList.Columns;
using SelraRio.BusinessLogic;
using Model;
using SharedLibrary;
using SharedLibrary.Prop;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Rds.UI.Prop;
using Rds.UI.ListViewHelpOleDb;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class SequenceReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Properties

        /// <summary>
        /// Source for both the sequence row and its property rows; it is only read from the Load
        /// handler.
        /// </summary>
        SequenceManager objSeq = new SequenceManager();
        /// <summary>
        /// Property catalogue, replaced in Load by GoodPropertyManager.PropertyList; every PropID
        /// in dtSeqXProp is matched against its ID.
        /// </summary>
        private List<SharedLibrary.Prop.GoodPropertyModel> lstProp = new List<SharedLibrary.Prop.GoodPropertyModel>();
        /// <summary>
        /// One row per property of the sequence, read through its PropID and Repeating columns; it
        /// stays null until Load, so the methods that loop over it cannot run earlier.
        /// </summary>
        private DataTable dtSeqXProp;
        /// <summary>
        /// Holds the PackingClass from the last CreateControlsForReport call; the product page and
        /// the refresh-filters button create their own instances instead.
        /// </summary>
        private PackingClass objPacking;
        /// <summary>
        /// Forms the template file name: "Cut" would give CutReport.mrt. It is empty until Load
        /// reads it.
        /// </summary>
        private string SequenceNameEng = "";
        int SequenceID;
        /// <summary>
        /// Becomes false once the product page has been built, so later page switches keep the
        /// controls the user has filled in.
        /// </summary>
        bool IsFirst = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the ID; no data is read until the Load event fires.
        /// </summary>
        public SequenceReportStimul(int _SequenceID)
        {
            SequenceID = _SequenceID;
            InitializeComponent();
        }

        #endregion

        #region Methods

        //Report Load
        private void TotalTrackingReport_Load(object sender, EventArgs e)
        {
            // The steps must run in this order: the dates are set, then the data loads, then the
            // controls are created, then cleared, then the first render runs. Any exception stops
            // the remaining steps and is shown to the user.
            try
            {
                // Adds a refresh button to the Stimulsoft viewer's own toolbar so the report can
                // be re-rendered with the current filters.
                var toolbarBtnRefresh = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                toolbarBtnRefresh.Text = "به روز رسانی";
                toolbarBtnRefresh.Image = Reports.Properties.Resources.refresh16;
                toolbarBtnRefresh.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                toolbarBtnRefresh.Tooltip = "به روز رسانی گزارش";
                toolbarBtnRefresh.Click += new EventHandler(btnRefresh_Report_Click);
                toolbarBtnRefresh.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(toolbarBtnRefresh);

                // Text and Value are both set because RefreshReport checks Text, the tracking
                // filter checks Value.HasValue but inserts Text, and the time filters read Value.
                FromDate.Text = General.SolarDateNow();
                ToDate.Text = FromDate.Text;
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;

                // Rows[0] throws if no sequence has this ID; the catch below shows that message
                // instead.
                DataTable dt = objSeq.GetSequenceByID(SequenceID);
                SequenceNameEng = dt.Rows[0]["SequenceNameEng"].ToString();

                dtSeqXProp = objSeq.GetSeqXPropbySeqID(SequenceID);
                lstProp = GoodPropertyManager.PropertyList;

                // Tracking-page controls are built with dependency between filters turned off.
                CreateControlsForReport(pnlFields, false);

                ClearControls();
                RefreshReport();
            }


            catch (Exception ex)
            {
                // Appends the message of the inner exception's inner exception; the
                // null-conditional chain gives an empty text when either level is absent.
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message
                    , "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }
        /// <summary>
        /// Each generated control is found by a prefix plus the property's NameEng, searched
        /// recursively over the whole form. Prefixes are tried in the order dpk, cmb, txt, and the
        /// first match decides how the control is reset. lstProp.Single throws when a PropID is
        /// missing from the catalogue or appears twice in it.
        /// </summary>
        private void ClearControls()
        {
            foreach (DataRow dr in dtSeqXProp.Rows)
            {
                //تاریخ
                if (this.Controls.Find("dpk" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true).Any())
                {
                    ((Rds.UI.DateTimeSelector)this.Controls.Find("dpk" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true)[0]).Text = "";
                }
                //کامبو
                else if (this.Controls.Find("cmb" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true).Any())
                {
                    // The cast follows the Repeating flag. Non-repeating rows are the ones
                    // CreateControlsForReport handles as LookUpEdit; repeating rows are cast to
                    // CheckedComboBoxEdit, and a control of another type would raise
                    // InvalidCastException.
                    if (dr["Repeating"].ToBoolean())
                    {
                        ((CheckedComboBoxEdit)this.Controls.Find("cmb" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true)[0]).EditValue = null;
                    }
                    else
                    {
                        ((LookUpEdit)this.Controls.Find("cmb" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true)[0]).EditValue = null;
                    }
                }
                //تکست باکس 
                else if (this.Controls.Find("txt" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true).Any())
                {
                    // The exact-type comparison ignores subclasses, so a control of any other type
                    // under a txt name is left unchanged. A weight box is reset to "0", not to an
                    // empty string.
                    if ((this.Controls.Find("txt" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true)[0]).GetType() == typeof(rdsTextBox))
                    {
                        ((rdsTextBox)this.Controls.Find("txt" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true)[0]).Text = "";
                    }
                    else if ((this.Controls.Find("txt" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true)[0]).GetType() == typeof(rdsWeightTextBox))
                    {
                        ((rdsWeightTextBox)this.Controls.Find("txt" + lstProp.Single(p => p.ID == (int)dr["PropID"]).NameEng, true)[0]).txtWeight.Text = "0";
                    }
                }
            }

        }
        /// <summary>
        /// For each property row, PackingClass builds a label and an input in Container. The input
        /// mode depends on SelectionMode: 7 or 2 for combos, and 0, 5 or 3 otherwise. The code then
        /// measures label width plus input width and widens the navigation pane to fit the widest
        /// pair. Rows whose PropID is not in lstProp are skipped and contribute -1 to the maximum.
        /// </summary>
        public void CreateControlsForReport(Control Container, bool CheckedDependency)
        {
            try
            {
                int iMaxWidth = 0;
                objPacking = new PackingClass(this, General.ProductID);
                foreach (DataRow dr in dtSeqXProp.Rows)
                {
                    var objProp = lstProp.SingleOrDefault(p => p.ID == (int)dr["PropID"]);
                    var Width = -1;

                    if (objProp != null)
                    {
                        // The comparison is done on string forms, so it means SelectionMode 1 or
                        // 2. Repeating properties get mode 7; the others get mode 2 and are then
                        // adjusted as LookUpEdit.
                        if (objProp.SelectionMode.ToString() == (2).ToString() || objProp.SelectionMode.ToString() == (1).ToString())
                        {
                            if (dr["Repeating"].ToBoolean())
                            {
                                // SimilarID, when present, replaces the property's own ID as the
                                // second argument; otherwise the ID is passed twice.
                                objPacking.CreateControls(objProp.ID, objProp.SimilarID ?? objProp.ID, objProp.Name, "Name", objProp.NameEng, Convert.ToInt32(objProp.InputType),
                                7, Container, false, CheckedDependency, null, 20);
                            }
                            else
                            {
                                // Same choice as the ?? above, written out as two calls that
                                // differ only in the second argument.
                                if (objProp.SimilarID.HasValue)
                                {
                                    objPacking.CreateControls(objProp.ID, objProp.SimilarID.Value, objProp.Name, "Name", objProp.NameEng, Convert.ToInt32(objProp.InputType),
                                    2, Container, false, CheckedDependency, null, 20);
                                }
                                else
                                {
                                    objPacking.CreateControls(objProp.ID, objProp.ID, objProp.Name, "Name", objProp.NameEng, Convert.ToInt32(objProp.InputType),
                                    2, Container, false, CheckedDependency, null, 20);
                                }

                                ((RepositoryItemButtonEdit)((LookUpEdit)Container.Controls.Find("cmb" + objProp.NameEng, true)[0]).Properties)
                                                                    .TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                                ((LookUpEdit)Container.Controls.Find("cmb" + objProp.NameEng, true)[0]).ItemIndex = -1;
                                ((LookUpEdit)Container.Controls.Find("cmb" + objProp.NameEng, true)[0]).Text = "";
                            }
                        }
                        else if (objProp.SelectionMode == 0 || objProp.SelectionMode == 8)
                        {
                            // Modes 0 and 8 both pass 0. For these modes and for 5 and 3,
                            // dependency is always passed as false, whatever CheckedDependency is.
                            objPacking.CreateControls(objProp.ID, objProp.ID, objProp.Name, "Name", objProp.NameEng, objProp.InputType, 0, Container, false, false, null, 20);
                        }
                        else if (objProp.SelectionMode == 5)
                            objPacking.CreateControls(objProp.ID, objProp.ID, objProp.Name, "Name", objProp.NameEng, objProp.InputType, 5, Container, false, false, null, 20);
                        else if (objProp.SelectionMode == 3)
                            objPacking.CreateControls(objProp.ID, objProp.ID, objProp.Name, "Name", objProp.NameEng, objProp.InputType, 3, Container, false, false, null, 20);
                    }

                    if (objProp != null)
                    {
                        Control Ctrl = new Control();
                        // Index [0] throws when PackingClass produced no label for this property;
                        // the catch below wraps that failure.
                        Ctrl = Container.Controls.Find("lbl" + objProp.NameEng, true)[0];

                        Width = Ctrl.Width;
                        string CtrlName = "";
                        switch (objProp.SelectionMode)
                        {
                            case 1:
                            case 2:
                                // The prefixes here must match the names PackingClass gives its
                                // inputs, or Find(...)[0] throws.
                                CtrlName = "cmb";
                                break;
                            case 0:
                            case 8:
                                CtrlName = "txt";
                                break;
                            case 3:
                            case 5:
                                CtrlName = "dpk";
                                break;
                        }

                        if (!CtrlName.IsNullOrEmpty())
                        {
                            Ctrl = Container.Controls.Find(CtrlName + objProp.NameEng, true)[0];
                        }

                        // Example: a 80-pixel label and a 150-pixel combo give Width 230.
                        Width += Ctrl.Width;
                    }
                    iMaxWidth = Width > iMaxWidth ? Width : iMaxWidth;
                }

                // Reserves 15 pixels for the vertical scroll bar when the fields panel shows one.
                if (this.pnlFields.VerticalScroll.Visible)
                {
                    iMaxWidth += 15;
                }

                // The pane width is the larger of iMaxWidth + 50 and the group width. For example,
                // 230 + 50 = 280 is less than 298, so the pane stays at 298; a width of 300 would
                // give 350.
                navigationAllPage.Width = iMaxWidth + 50 > grpFields.Width ? iMaxWidth + 50 : grpFields.Width;
            }
            catch (Exception ex)
            {
                // Only the original message survives, appended after a fixed text. The Load
                // handler's catch displays it.
                throw new Exception("ساخت آیتم های ویژگی محصول با خطا مواجه شد" + "\n" + ex.Message);
            }
        }
        /// <summary>
        /// With true, builds the tracking-date range from the tracking page; with false, builds the
        /// property filters from pnlFields. Each fragment starts with " AND" so it can follow
        /// existing conditions in the template's SQL. When no filter applies, the result is a
        /// single space.
        /// </summary>
        private string GetWhereClauseTracking(bool IsDateFilter)
        {
            try
            {
                string strWhere = " ";

                if (IsDateFilter)
                {
                    if (FromDate.Value.HasValue)
                    {
                        // The dates are compared as text, using the selector's Text rather than
                        // Value.
                        strWhere = strWhere + " AND TrackingMaster.ProductDate >= '" + FromDate.Text + "'";
                    }
                    if (ToDate.Value.HasValue)
                    {
                        strWhere = strWhere + " AND TrackingMaster.ProductDate <= '" + ToDate.Text + "'";
                    }
                }
                else
                {
                    strWhere = strWhere + PackingClass.GetPropControlWhereClauseForReport(pnlFields, false, true);
                }

                return strWhere;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
                // On failure, returns a condition that is always false, so the rendered report has
                // no rows instead of unfiltered data.
                return " And(1=-1) ";
            }
        }
        /// <summary>
        /// Collects the product-page filters in this order: production-date range, optional
        /// creation-time bounds, property filters from pnlPropProduct, then exact code, partial
        /// name and exact serial.
        /// </summary>
        private string GetWhereClauseGoods()
        {
            try
            {
                string strWhere = " ";

                //بازه عمومی جستوجو
                if (FromDateGood.Value.HasValue)
                {
                    strWhere = strWhere + " AND Good.ProductDate >= '" + FromDateGood.Text + "'";
                }
                if (ToDateGood.Value.HasValue)
                {
                    strWhere = strWhere + " AND Good.ProductDate <= '" + ToDateGood.Text + "'";
                }

                // The bound takes its day from the tracking page's FromDate and its time from
                // FromTime. It is written as yyyy/MM/dd plus TimeOfDay and compared to
                // CreateDateTime converted with style 121. It applies only while the checkbox is
                // ticked and the date has a value.
                if (chkEnableFromTime.Checked)
                {
                    if (FromDate.Value.HasValue)
                    {
                        strWhere = strWhere + " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + FromDate.Value.Value.ToString("yyyy/MM/dd") + " " + FromTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }
                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue)
                    {
                        strWhere = strWhere + " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + ToDate.Value.Value.ToString("yyyy/MM/dd") + " " + ToTime.Value.TimeOfDay.ToString() + "') ";
                    }
                }


                strWhere = strWhere + PackingClass.GetPropControlWhereClauseForReport(pnlPropProduct, true, false);


                if (txtGoodCode.Text != "")
                {
                    // Single quotes are doubled before embedding, so O'1 becomes 'O''1'.
                    strWhere = strWhere + " AND ( GoodCode = '" + txtGoodCode.Text.Replace("'", "''") + "' )";
                }
                if (txtGoodCodeName.Text != "")
                {
                    // LIKE with % on both sides finds the text anywhere in GoodCodeName; the N
                    // prefix keeps Persian characters intact.
                    strWhere = strWhere + " AND ( GoodCodeName Like N'%" + txtGoodCodeName.Text.Replace("'", "''") + "%' )";
                }
                if (txtSerial.Text != "")
                {
                    // The serial is trimmed and upper-cased, so " ab1 " matches 'AB1'.
                    strWhere = strWhere + " AND ( Good.Serial = '" + txtSerial.Text.Trim().ToUpper().Replace("'", "''") + "' )";
                }

                return strWhere;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
                return " And (1=-1) ";
            }
        }
        private void RefreshReport()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;


                // Both tracking dates must have text; the early return still passes through
                // finally, which restores the cursor.
                if (FromDate.Text == "" || ToDate.Text == "")
                {
                    rdsMessageBox.Show("تاریخ ردیابی را وارد نمایید", "");
                    return;

                }

                // The path is relative to the current working directory:
                // .\ReportItems\<CompanyName>\<SequenceNameEng>Report.mrt.
                if (!File.Exists(".\\ReportItems\\" + General.CompanyName + "\\" + SequenceNameEng + "Report.mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                // The template is loaded fresh on every refresh because the replacements below
                // overwrite the SQL. After the first run the markers would be gone, and new
                // filters could not be inserted.
                stiReport1.Load(".\\ReportItems\\" + General.CompanyName + "\\" + SequenceNameEng + "Report.mrt");

                //تنظیم مسیر دیتابیس گزارش
                stiReport1.Dictionary.Databases.Clear();
                // Replaces the template's databases with a single one named "Conn" built from the
                // application connection string; the template's data source must use that name.
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn",
                                                    AppConfiguration.Connectionstring));

                //تنظیم پارامترهای تاریخ
                var orgSqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0])
                           .SqlCommand.Replace("--$TrackingDateFilter$", GetWhereClauseTracking(true));
                ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0])
                           .SqlCommand = orgSqlCommand;

                //تنظیم مسیرهای مورد نظر درج خودکار
                var orgTrackingFilters = ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand
                           .Replace("--$TrackingTypesFilter$", GetWhereClauseTracking(false));
                ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0])
                           .SqlCommand = orgTrackingFilters;

                // Each replacement reads the SqlCommand left by the previous one, so all three
                // edits add up.
                var orgGoodFilters = ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).
                           SqlCommand.Replace("--$GoodFilter$", GetWhereClauseGoods());
                ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0])
                           .SqlCommand = orgGoodFilters;

                // The dictionary is synchronized with the edited SQL, and the connection is
                // dropped before the report is compiled.
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();

                stiReport1.Compile();

                // The variables are set after Compile and before Render: the two tracking dates as
                // text and the current date as a Persian date.
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", DateTime.Now.ToPersianDate(false));

                // false renders without a progress window; the viewer bound to stiReport1 then
                // shows the new pages.
                stiReport1.Render(false);

                this.stiViewerControl1.Refresh();
                return;

            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so the toolbar refresh and the Load handler
                // carry on.
                rdsMessageBox.Show(ex.Message, "");
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Builds the product page on its first selection, using the saved dependency setting.
        /// IsFirst becomes false only after a successful build, so a failure is retried on the next
        /// selection.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            try
            {
                if (IsFirst && e.Page.Name == "navigationPProducts")
                {
                    var Width = new PackingClass(this, General.ProductID).
                                CreateControlsForReport(this.pnlPropProduct, this.checkBoxDependency.Checked, null, null, true);

                    if (this.pnlPropProduct.VerticalScroll.Visible)
                    {
                        Width += 15;
                    }

                    // Only widens the pane: 240 + 50 = 290 leaves a 326-pixel pane unchanged,
                    // while 300 + 50 = 350 widens it.
                    this.navigationAllPage.Width = Width + 50 > this.navigationAllPage.Width ? Width + 50 : this.navigationAllPage.Width;
                    IsFirst = false;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
                return;
            }
        }
        //Time box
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
        /// Discards and rebuilds the product filters with the current dependency choice, losing any
        /// values entered. The pane width is not recalculated here.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            pnlPropProduct.Controls.Clear();
            new PackingClass(this, General.ProductID).
                                CreateControlsForReport(this.pnlPropProduct, this.checkBoxDependency.Checked, null, null, true);
            // Switching AutoScroll off, hiding the horizontal bar and switching AutoScroll back on
            // keeps only vertical scrolling in the rebuilt panel.
            pnlPropProduct.AutoScroll = false;
            pnlPropProduct.HorizontalScroll.Enabled = false;
            pnlPropProduct.HorizontalScroll.Visible = false;
            pnlPropProduct.AutoScroll = true;
        }

        /// <summary>
        /// Saves the checkbox state to the registry as "True" or "False" each time it changes.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
        }


    }
}
