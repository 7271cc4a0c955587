/*
 * Builds a stock report from the side-pane filters and shows it in the embedded viewer. On load,
 * the form adds a refresh item to the viewer toolbar and restores the dependency checkbox. It also
 * builds one checkbox per visible document type, sets both dates to today and fills the period
 * list. The property filter controls in pnlFields are built on the first visit to their page, or
 * rebuilt with the filter button. Each refresh reloads the company template, splices the goods and
 * period clauses into every SQL source and compiles. Only after compiling does it set the date,
 * caption and document-type variables and render.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Reports.Properties;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Utility.Classes;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Model.View;
using Model;
using Rds.UI;
using SelraRio.BusinessLogic;
using Stimulsoft.Controls.Win.DotNetBar;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// Report window for goods still in stock. The filters on the side pane are turned into SQL
    /// text that is spliced into the report's data source commands before each render.
    /// </summary>
    public class InOutReportOnlyStockStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Created in the constructor and read only by CreateDocTypeControl, which asks it for the
        /// current product's types with the argument "1".
        /// </summary>
        SelraRio.BusinessLogic.DocTypeManager objDocType;
        /// <summary>
        /// Empty until Load runs; it is never reassigned after that.
        /// </summary>
        string TodeyDate = "";
        /// <summary>
        /// Cleared the first time the fields page is shown; btnRefreshFilters does not reset it.
        /// </summary>
        bool IsFirst = true;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Rds.UI.DateTimeSelector ToDate;
        private System.Windows.Forms.Label label2;
        private Rds.UI.DateTimeSelector FromDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxDependency;
        private System.Windows.Forms.Button btnRefreshFilters;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Bound to PeriodList4ListBox items; checked items supply the period IDs for the SQL
        /// clause.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chlPeriodID;
        public DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDate;
        private System.Windows.Forms.Panel pnlWarehouseFilters;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPFields;
        /// <summary>
        /// Holds generated filter controls whose names start with a three-character prefix that
        /// SetReportParameter swaps for "lbl".
        /// </summary>
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPDoc;
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1;
        /// <summary>
        /// Reloaded from the template file on every refresh, so its SQL and variables never carry
        /// over between renders.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport1;
        /// <summary>
        /// Holds only the generated document-type checkboxes; their order decides the
        /// chkName/chkValue numbering.
        /// </summary>
        private System.Windows.Forms.Panel grpDocType;

        public InOutReportOnlyStockStimul()
        {
            // Must run first so the controls exist before the Load handler touches them.
            InitializeComponent();

            objDocType = new BusinessLogic.DocTypeManager();
        }
        /// <summary>
        /// Any exception during setup is shown as a message and stops the rest of the setup steps.
        /// </summary>
        private void InOutReportOnlyStockStimul_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds a refresh item to the viewer's own toolbar. This is the only place that
                // starts ReadyReportViewer.
                ButtonItem buttonItem1 = new ButtonItem();
                buttonItem1.Text = "به روز رسانی";
                buttonItem1.Image = global::Reports.Properties.Resources.refresh16;
                buttonItem1.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                buttonItem1.Tooltip = "به روز رسانی گزارش";
                // Load runs once per form, so exactly one refresh item is added.
                buttonItem1.Click += btnRefresh_Report_Click;
                buttonItem1.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(buttonItem1);

                #region Preperation
                // Convert.ToBoolean throws on any text other than "True"/"False"; the catch below
                // shows that as a message. Setting Checked fires CheckedChanged, which writes the
                // value back.
                if (!((RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport")).IsNullOrEmpty()))
                {
                    checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
                }
                CreateDocTypeControl();
                #endregion

                // The dates reach the report only as the FromDate and ToDate variables; the SQL
                // built in ReadyReportViewer does not filter by them.
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;
                // Captured once at load, so ReportDate stays the day the window opened, not the
                // day of the refresh.
                TodeyDate = ToDate.GetText("yyyy/MM/dd");
                FillchlPeriodID();


            }
            catch (Exception ex)
            {
                // Shows the exception message, plus the inner message on a second line when there
                // is one.
                rdsMessageBox.Show(ex.Message + "\n" + (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message) ? ex.InnerException.Message : ""), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one checked box per document type whose menu item "_mnu" + NameEng + ProductNameEng
        /// is visible. Types without a visible menu never reach the filter.
        /// </summary>
        private void CreateDocTypeControl()
        {
            MenuManager objMenuManager = new MenuManager();
            List<MenuClass> lstMenu = new List<MenuClass>();
            // Menus for the current product; only their names and visibility are used below.
            lstMenu = objMenuManager.GetMenu(General.ProductID.ToString());
            DataTable dtDocTypeId = new DataTable();
            dtDocTypeId = objDocType.GetDocType(General.ProductID.ToString(), "1");
            foreach (DataRow dr in dtDocTypeId.Rows)
            {
                // For example, NameEng "Buy" with product name "Shop" needs a visible menu named
                // "_mnuBuyShop".
                if (lstMenu.Where(p => p.MenuName == "_mnu" + dr["NameEng"].ToString() + General.ProductNameEng && p.Visible).Any())
                {
                    System.Windows.Forms.CheckBox checkBox = new System.Windows.Forms.CheckBox();
                    checkBox.AutoSize = false;
                    // With Left 130 and width 140, each box ends at 270, inside the 275-wide
                    // panel.
                    checkBox.Width = 140;

                    checkBox.Name = dr["NameEng"].ToString();
                    // Name keeps the English type name; Text is the caption that
                    // SetReportParameter sends as chkName.
                    checkBox.Text = dr["Name"].ToString();
                    checkBox.Left = 130;
                    // Stacks boxes 23 px apart by the current control count: the first at 10, the
                    // second at 33.
                    checkBox.Top = 10 + grpDocType.Controls.Count * 23;
                    // Tag holds the type ID that ReadyReportViewer puts into the DocTypeID IN
                    // list.
                    checkBox.Tag = dr["ID"].ToString();
                    // All shown types start checked, so the first render includes every visible
                    // type.
                    checkBox.Checked = true;
                    grpDocType.Controls.Add(checkBox);
                }
            }
        }
        /// <summary>
        /// Writes the filled property filters and the document-type boxes into report variables.
        /// Call it only after Compile.
        /// </summary>
        private void SetReportParameter()
        {

            try
            {
                int ind = 1;
                int count = 0;
                string parameter = "";
                // Filters are visited in the panel's control order, which is also the order of the
                // captions in the parameter text.
                foreach (Control item in pnlFields.Controls)
                {
                    // The exact type is compared, so controls of a derived class are skipped;
                    // ItemIndex above -1 means a value is selected.
                    if (item.GetType() == typeof(rdsComboBox) && ((LookUpEdit)(item)).ItemIndex > -1)
                    {
                        // The caption label is found by swapping the first three characters of the
                        // name for "lbl", e.g. "cmbColor" becomes "lblColor". Find()[0] throws if
                        // no such label exists.
                        parameter += pnlFields.Controls.Find("lbl" + item.Name.Substring(3, item.Name.Length - 3), true)[0].Text + ((LookUpEdit)(item)).Text + "\t\t\t   ";
                        count++;
                    }
                    // A checked combo counts as filled only when at least one value is checked.
                    if (item.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && ((List<object>)(((DevExpress.XtraEditors.CheckedComboBoxEdit)(item)).Properties.GetItems().GetCheckedValues())).Count > 0)
                    {
                        parameter += pnlFields.Controls.Find("lbl" + item.Name.Substring(3, item.Name.Length - 3), true)[0].Text + ((CheckedComboBoxEdit)(item)).Text + "\t\t\t   ";
                        count++;
                    }
                    // Starts a new line after every four filled filters.
                    if (count >= 4)
                    {
                        count = 0;
                        parameter += System.Environment.NewLine;
                    }
                }

                // Each filled filter appears as its caption plus its text, separated by tabs and
                // spaces.
                PackingClass.SetReportVariable(stiReport1, "Report_Parameter_List", parameter);
                ind = 1;
                // Only as many chkName/chkValue pairs are set as the report declares chkValue
                // variables, numbered from 1. Extra boxes are ignored.
                int myIntCount = stiReport1.Dictionary.Variables.ToList().Where((StiVariable w) => w.Name.StartsWith("chkValue")).Count();
                foreach (Control item in grpDocType.Controls)
                {
                    // Boxes are numbered in control order; for example, a report with chkValue1 to
                    // chkValue3 and five boxes receives only the first three.
                    if (item.GetType() == typeof(CheckBox) && myIntCount >= ind)
                    {
                        stiReport1["chkName" + ind] = item.Text;
                        stiReport1["chkValue" + ind++] = ((CheckBox)item).Checked;
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors go back to ReadyReportViewer, whose catch shows the message.
                throw ex;
            }
        }
        /// <summary>
        /// Lists only periods of stores the user may access and checks every active one.
        /// IndexOf(null) gives -1, so nothing is selected when no period is active.
        /// </summary>
        private void FillchlPeriodID()
        {
            // IDs of the stores the current user may access; periods of other stores are left out
            // of the list.
            int[] lstStore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true).Select(S => S.StoreID).ToArray();

            // Each entry is shown as the period name, " | ", then the store name.
            List<PeriodList4ListBox> lstGoodTree = PeriodManager.PeriodsAllList.Where(W => lstStore.Contains(W.StoreID)).Select(S => new PeriodList4ListBox { ID = S.ID, IsActive = S.IsActive, Name = S.Name + " | " + S.StoreName, StoreID = S.StoreID }).ToList();
            chlPeriodID.DataSource = lstGoodTree;
            chlPeriodID.DisplayMember = "Name";
            // Value is StoreID, not the period ID. The period ID is read from the bound item
            // instead.
            chlPeriodID.ValueMember = "StoreID";
            chlPeriodID.SelectedIndex = lstGoodTree.IndexOf(lstGoodTree.FirstOrDefault(FD => FD.IsActive));
            foreach (var item in lstGoodTree.Where(W => W.IsActive))
            {
                // The index into lstGoodTree matches the list-box index because the box is bound
                // to that same list.
                chlPeriodID.SetItemChecked(lstGoodTree.IndexOf(item), true);
            }
        }

        #region Refresh
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            // Clearing drops every current selection; the rebuilt controls start empty.
            pnlFields.Controls.Clear();
            // The returned width is ignored here, so unlike the first visit the pane is not
            // widened.
            new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked);
            // AutoScroll is turned off while the horizontal bar is hidden, then back on, so only
            // vertical scrolling remains.
            pnlFields.AutoScroll = false;
            pnlFields.HorizontalScroll.Enabled = false;
            pnlFields.HorizontalScroll.Visible = false;
            pnlFields.AutoScroll = true;

        }
        #endregion

        #region Registry
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Stores "True" or "False", the form that Load reads back with Convert.ToBoolean.
            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString());
        }
        #endregion

        #region btn
        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }
        private void ReadyReportViewer()
        {
            string filterstring = "";
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                // Adds the where-clause built from the filled controls in pnlFields.
                filterstring += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
                // Builds e.g. " AND ((1 <> 1) OR (DocTypeID IN(3,7)))". The "End" marker lets
                // Replace drop the trailing comma.
                filterstring += " AND ((1 <> 1) OR (DocTypeID IN(";
                foreach (Control ctrl in grpDocType.Controls)
                {
                    if (ctrl.GetType() == typeof(CheckBox) && ((CheckBox)ctrl).Checked)
                    {
                        filterstring += ((CheckBox)ctrl).Tag?.ToString() + ",";
                    }
                }
                filterstring += "End";
                // For example, "3,7,End" becomes "3,7", leaving no trailing comma.
                filterstring = filterstring.Replace(",End", "");
                filterstring += ")))";

                string PeriodWhereClause = string.Empty;
                // Stays empty when no period is checked, so the placeholder is simply removed. For
                // IDs 5 and 9 it gives " And PeriodID in( 5,9)".
                if (chlPeriodID.CheckedItems.Count > 0)
                {
                    PeriodWhereClause = " And PeriodID in( ";
                }
                for (int counter = 0; counter < chlPeriodID.CheckedItems.Count; counter++)
                {
                    // The period ID comes from the bound item; the last item closes the list with
                    // ")".
                    PeriodWhereClause = PeriodWhereClause + ((PeriodList4ListBox)chlPeriodID.CheckedItems[counter]).ID + (counter == (chlPeriodID.CheckedItems.Count - 1) ? ")" : ",");
                }

                // The path is relative to the working directory, one template per company.
                if (!File.Exists(@".\ReportItems\" + General.CompanyName + "\\InOutOnlyInStock.mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                // Loading afresh restores the placeholders, so each refresh substitutes into the
                // unmodified template SQL.
                stiReport1.Load(@".\ReportItems\" + General.CompanyName + "\\InOutOnlyInStock.mrt");
                // Every connection in the template is replaced by a single "Conn" on the
                // application connection string.
                stiReport1.Dictionary.Databases.Clear();
                // The connection string is taken from AppConfiguration.
                stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                // Every data source must be an StiSqlSource, or the cast throws. The placeholders
                // are plain SQL comments, so a template without them runs unfiltered.
                for (int ds = 0; ds < stiReport1.DataSources.Items.Count(); ds++)
                {
                    ((StiSqlSource)stiReport1.DataSources.Items[ds]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[ds]).SqlCommand
                     .Replace("--$PeriodWhereClause$--", PeriodWhereClause);
                    ((StiSqlSource)stiReport1.DataSources.Items[ds]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[ds]).SqlCommand
                        .Replace("--$GoodWhereClause$--", filterstring);
                }
                // The SQL is rewritten before Compile, so the compiled report uses the filtered
                // commands.
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();


                // The variables are set on the compiled report, after the SQL has been fixed.
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDate.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);

                // Fills the filter captions and the document-type name/value pairs.
                SetReportParameter();
                // Renders the pages without showing a progress window.
                stiReport1.Render(false);
                // Repaints the viewer so it shows the newly rendered pages.
                stiViewerControl1.Refresh();

            }
            catch (Exception ex)
            {
                // The cursor is reset before the modal message so the box does not show the wait
                // cursor.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                // Only the outer message is shown here, unlike Load, which also adds the inner
                // message.
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                // Also resets the cursor after a successful render.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Builds the filter controls lazily and widens the pane so they fit.
        /// </summary>
        private void navigationAllPage_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Filter controls are built only on the first visit; later rebuilds come from
            // btnRefreshFilters.
            if (e.Page.Name == "navigationPFields" && IsFirst)
            {
                // CreateControlsForReport returns the width its controls need.
                int newWidth = new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked);
                if (pnlFields.VerticalScroll.Visible)
                {
                    // Leaves room for the vertical scrollbar.
                    newWidth += 15;
                }
                // The pane only grows. For example, 260 + 15 + 50 = 325 against 302 gives 325.
                navigationAllPage.Width = newWidth + 50 > navigationAllPage.Width ? newWidth + 50 : navigationAllPage.Width;
                this.IsFirst = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three pages for dates and periods, product filters and document types,
        /// in a pane docked right at 302 px. The viewer fills the rest of the right-to-left form.
        /// The date selectors use Persian format with output yyyy/MM/dd. Load, the page change, the
        /// filter button and the dependency checkbox handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InOutReportOnlyStockStimul));
            this.ToDate = new Rds.UI.DateTimeSelector();
            this.label3 = new System.Windows.Forms.Label();
            this.chlPeriodID = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FromDate = new Rds.UI.DateTimeSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPDate = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlWarehouseFilters = new System.Windows.Forms.Panel();
            this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.navigationPDoc = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.grpDocType = new System.Windows.Forms.Panel();
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPDate.SuspendLayout();
            this.pnlWarehouseFilters.SuspendLayout();
            this.navigationPFields.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.navigationPDoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToDate
            // 
            this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(16, 28);
            this.ToDate.Name = "ToDate";
            this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
            this.ToDate.Size = new System.Drawing.Size(178, 22);
            this.ToDate.TabIndex = 3;
            this.ToDate.UsePersianFormat = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(201, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "سال مالی :";
            // 
            // chlPeriodID
            // 
            this.chlPeriodID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlPeriodID.FormattingEnabled = true;
            this.chlPeriodID.Location = new System.Drawing.Point(16, 54);
            this.chlPeriodID.Name = "chlPeriodID";
            this.chlPeriodID.Size = new System.Drawing.Size(178, 356);
            this.chlPeriodID.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(200, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ :";
            // 
            // FromDate
            // 
            this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(16, 6);
            this.FromDate.Name = "FromDate";
            this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
            this.FromDate.Size = new System.Drawing.Size(178, 22);
            this.FromDate.TabIndex = 1;
            this.FromDate.UsePersianFormat = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(200, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ :";
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDependency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(4, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 28;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = false;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(163, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 27;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPDate);
            this.navigationAllPage.Controls.Add(this.navigationPFields);
            this.navigationAllPage.Controls.Add(this.navigationPDoc);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(702, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPDate,
            this.navigationPFields,
            this.navigationPDoc});
            this.navigationAllPage.RegularSize = new System.Drawing.Size(302, 605);
            this.navigationAllPage.SelectedPage = this.navigationPDate;
            this.navigationAllPage.Size = new System.Drawing.Size(302, 605);
            this.navigationAllPage.TabIndex = 13;
            this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
            // 
            // navigationPDate
            // 
            this.navigationPDate.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPDate.Caption = "تاریخ";
            this.navigationPDate.Controls.Add(this.pnlWarehouseFilters);
            this.navigationPDate.Name = "navigationPDate";
            this.navigationPDate.Size = new System.Drawing.Size(275, 561);
            // 
            // pnlWarehouseFilters
            // 
            this.pnlWarehouseFilters.BackColor = System.Drawing.Color.Transparent;
            this.pnlWarehouseFilters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWarehouseFilters.Controls.Add(this.label3);
            this.pnlWarehouseFilters.Controls.Add(this.chlPeriodID);
            this.pnlWarehouseFilters.Controls.Add(this.label1);
            this.pnlWarehouseFilters.Controls.Add(this.ToDate);
            this.pnlWarehouseFilters.Controls.Add(this.FromDate);
            this.pnlWarehouseFilters.Controls.Add(this.label2);
            this.pnlWarehouseFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWarehouseFilters.Location = new System.Drawing.Point(0, 0);
            this.pnlWarehouseFilters.Name = "pnlWarehouseFilters";
            this.pnlWarehouseFilters.Size = new System.Drawing.Size(275, 561);
            this.pnlWarehouseFilters.TabIndex = 33;
            // 
            // navigationPFields
            // 
            this.navigationPFields.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Caption = "ویژگی های محصول";
            this.navigationPFields.Controls.Add(this.pnlFields);
            this.navigationPFields.Controls.Add(this.pnlTop);
            this.navigationPFields.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPFields.Name = "navigationPFields";
            this.navigationPFields.PageText = "";
            this.navigationPFields.Size = new System.Drawing.Size(275, 561);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(-1, 30);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(276, 531);
            this.pnlFields.TabIndex = 23;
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
            this.pnlTop.Size = new System.Drawing.Size(272, 29);
            this.pnlTop.TabIndex = 34;
            // 
            // navigationPDoc
            // 
            this.navigationPDoc.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPDoc.Caption = "اسناد";
            this.navigationPDoc.Controls.Add(this.grpDocType);
            this.navigationPDoc.Name = "navigationPDoc";
            this.navigationPDoc.Size = new System.Drawing.Size(275, 561);
            // 
            // grpDocType
            // 
            this.grpDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocType.Location = new System.Drawing.Point(0, 0);
            this.grpDocType.Margin = new System.Windows.Forms.Padding(0);
            this.grpDocType.Name = "grpDocType";
            this.grpDocType.Size = new System.Drawing.Size(275, 561);
            this.grpDocType.TabIndex = 0;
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
            this.stiViewerControl1.Size = new System.Drawing.Size(702, 605);
            this.stiViewerControl1.TabIndex = 14;
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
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
            this.stiReport1.ReportGuid = "00de266803184edab07e9f32a9d0f1f4";
            this.stiReport1.ReportImage = null;
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = null;
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // InOutReportOnlyStockStimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.stiViewerControl1);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "InOutReportOnlyStockStimul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش مانده محصولات وارده و خارجه";
            this.Load += new System.EventHandler(this.InOutReportOnlyStockStimul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPDate.ResumeLayout(false);
            this.pnlWarehouseFilters.ResumeLayout(false);
            this.pnlWarehouseFilters.PerformLayout();
            this.navigationPFields.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.navigationPDoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
