/*
 * Shows a stock report built from a report template, filtered by store, product code, date and
 * time, waste/product type, and product-property filters. On load the form adds a refresh button
 * to the viewer toolbar, fills the store picker with the stores the current user may access, and
 * restores the dependency checkbox from the registry. The property filter controls are built the
 * first time their navigation page opens. A refresh loads the company's .mrt template, inserts the
 * WHERE fragment from GetWhereCluase into the first data source's SQL, then compiles, sets the
 * report variables and renders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Model;
using Rds.UI;
using SharedLibrary;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Viewer;
using Utility;
using Utility.Classes;

namespace SelraRio.ReportViewer
{
	public class StoredReportStimul : RibbonForm
	{
		/// <summary>
		/// Set at load to today's Persian date and passed to the report as ReportDate. It stays
		/// empty if Load fails before that point.
		/// </summary>
		private string TodayDate;

		/// <summary>
		/// Makes sure the property filter controls are built only on the first visit to the fields
		/// page. btnRefreshFilters_Click rebuilds them without checking this flag.
		/// </summary>
		private bool IsFirst;

		private IContainer components;

		private StiReport stiReport1;

		private StiViewerControl stiViewerControl1;

		private NavigationPane navigationAllPage;

		private NavigationPage navigationPAnbar;

		private rdsGroupControl rdsGroupControl1;

		private Label label8;

		private NavigationPage navigationPCode;

		private Panel pnlCode;

		private CheckBox chkEnableToTime;

		private CheckBox chkEnableFromTime;

		private DateTimePicker ToTime;

		private DateTimePicker FromTime;

		private DateTimeSelector ToDate;

		private Label lblToDate;

		private DateTimeSelector FromDate;

		private Label lblFromDate;

		private rdsTextBox txtGS1;

		private rdsTextBox txtIranCode;

		private Reports.Class.TextBoxReport txtSecGoodCode;

		private Label lblGS1;

		private Label lblIranCode;

		private Label lblGoodCodeName;

		private Label lblSecGoodCode;

		private Label lblGoodCode;

		private rdsMultilineTextBox txtGoodCodeName;

		private rdsTextBox txtGoodCode;

		private NavigationPage navigationPFields;

		private Panel pnlFields;

		private Panel pnlTop;

		private Button btnRefreshFilters;

		private CheckBox checkBoxDependency;

		private Label label1;

		private RadioButton rbIsProduction;

		private RadioButton rbIsWeste;

		private Reports.Class.StoreControl cmbStore;

		public StoredReportStimul()
		{
			TodayDate = "";
			IsFirst = true;
			InitializeComponent();
		}

		private void StoredReportStimul_Load(object sender, EventArgs e)
		{
			try
			{
				ButtonItem buttonItem = new ButtonItem();
				((BaseItem)buttonItem).Text = "به روز رسانی";
				buttonItem.Image = Reports.Properties.Resources.refresh16;
				buttonItem.ImagePosition = eImagePosition.Left;
				((BaseItem)buttonItem).Tooltip = "به روز رسانی گزارش";
				((BaseItem)buttonItem).Click += new System.EventHandler(btnRefresh_Report_Click);
				((BaseItem)buttonItem).Visible = true;
				// Clicking this toolbar button calls RefreshReport, so the report is refreshed
				// from inside the viewer.
				stiViewerControl1.ToolBar.Items.Add((BaseItem)buttonItem);
				List<Model.Table.Store.StoreRow> list = new List<Model.Table.Store.StoreRow>();
				list = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);
				// An empty list only shows a warning. Loading continues and cmbStore still gets
				// the empty list.
				if (list.Count == 0)
				{
					rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
				// Convert.ToBoolean reads the "True"/"False" text that
				// checkBoxDependency_CheckedChanged writes with bool.ToString.
				if (!Extension.IsNullOrEmpty((object)RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport")))
				{
					checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport"));
				}
				cmbStore.StoreList = list;
				TodayDate = DateTime.Now.ToPersianDate(false);
			}
			catch (Exception ex)
			{
				rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// CreateControlsForReport returns a width. The pane is only ever widened to fit it.
		/// Example: a return of 300 with a visible vertical scrollbar becomes 315, and 315 + 50 =
		/// 365 exceeds 326, so the pane becomes 365 wide.
		/// </summary>
		private void CreateFilterControls()
		{
			try
			{
				int num = new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
				if (pnlFields.VerticalScroll.Visible)
				{
					num += 15;
				}
				((Control)navigationAllPage).Width = ((num + 50 > ((Control)navigationAllPage).Width) ? (num + 50) : ((Control)navigationAllPage).Width);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds the readable text for the report's Conditions variable. Each filled filter is
		/// written as "(label value)", and filters are joined with " ، ".
		/// </summary>
		private string GetConditions()
		{
			try
			{
				string filters = "";
				string conditions = "شرایط گزارش : \n";
				foreach (Control control in pnlFields.Controls)
				{
					// TypeOfFilter_ controls are skipped because they do not hold filter values.
					if (control.Name.StartsWith("TypeOfFilter_"))
					{
						continue;
					}
					bool hasValue = false;
					// The exact-type comparison means a subclass of these editors is never counted
					// as having a value.
					if (control.GetType() == typeof(rdsComboBox))
					{
						hasValue = ((LookUpEdit)control).ItemIndex > -1;
					}
					else if (control.GetType() == typeof(rdsTextBox))
					{
						hasValue = !string.IsNullOrEmpty(control.Text);
					}
					else if (control.GetType() == typeof(CheckedComboBoxEdit))
					{
						hasValue = ((CheckedComboBoxEdit)control).Properties.GetItems().GetCheckedValues().Count > 0;
					}
					if (hasValue)
					{
						// The label is found by dropping the first three characters of the control
						// name. Example: "cmbColor" looks for "lblColor". Indexing [0] throws when
						// no such label exists, and RefreshReport reports the error.
						filters = filters + ((filters.Length > 0) ? " ، ( " : "(") + Controls.Find("lbl" + control.Name.Substring(3, control.Name.Length - 3), true)[0].Text + " " + control.Text + " ) ";
					}
				}
				for (int i = 0; i < pnlCode.Controls.Count; i++)
				{
					if (string.IsNullOrEmpty(pnlCode.Controls[i].Text))
					{
						continue;
					}
					if (!pnlCode.Controls[i].Name.StartsWith("lbl"))
					{
						// Uses the same name mapping, but a missing label is skipped here.
						// Example: "txtIranCode" finds "lblIranCode", while "FromTime" looks for
						// "lblmTime", finds nothing and is left out.
						Control[] array = Controls.Find("lbl" + pnlCode.Controls[i].Name.Substring(3, pnlCode.Controls[i].Name.Length - 3), searchAllChildren: true);
						if (array.Length > 0)
						{
							filters = filters + ((filters.Length > 0) ? " ، ( " : "(") + array[0].Text + " " + pnlCode.Controls[i].Text + " ) ";
						}
					}
				}
				if (!string.IsNullOrEmpty(cmbStore.Text))
				{
					// The store prefix text is used only when no other filter was collected;
					// otherwise the separator is used instead.
					conditions = conditions + ((filters.Length > 0) ? " ، ( " : "(انبار: ") + cmbStore.Text + " ) ";
				}
				conditions += (filters.Length > 1) ? filters : "";
				return conditions;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns "(Store.ID IN (ids)) AND (1 = 1) ..." with every active filter added as an extra
		/// AND term. On an exception it shows the message and returns " 1 = -1 ", so the query
		/// returns no rows.
		/// </summary>
		private string GetWhereCluase()
		{
			try
			{
				string filterCluase = " AND (1 = 1) ";
				filterCluase += PackingClass.GetPropControlWhereClauseForReport(pnlFields, true, false);
				if (FromDate.Value.HasValue)
				{
					// The selector text is compared with ProductDate as a quoted string literal.
					filterCluase = filterCluase + " AND Good.ProductDate >= '" + ((Control)FromDate).Text + "'";
				}
				if (ToDate.Value.HasValue)
				{
					filterCluase = filterCluase + " AND Good.ProductDate <= '" + ((Control)ToDate).Text + "'";
				}
				// A time bound applies only when its checkbox is ticked and the matching date is
				// set. The date and the picker's time are joined into one date-time value.
				if (chkEnableFromTime.Checked && FromDate.Value.HasValue)
				{
					filterCluase = filterCluase + " AND (Convert(DateTime , Good.CreateDateTime , 121) >= '" + FromDate.Value.Value.ToEnglishDate("yyyy/MM/dd") + " " + FromTime.Value.ToEnglishDate("HH:mm:ss") + "') ";
				}
				if (chkEnableToTime.Checked && ToDate.Value.HasValue)
				{
					filterCluase = filterCluase + " AND (Convert(DateTime , Good.CreateDateTime , 121) <= '" + ToDate.Value.Value.ToEnglishDate("yyyy/MM/dd") + " " + ToTime.Value.ToEnglishDate("HH:mm:ss") + "') ";
				}
				if (((Control)txtGoodCode).Text != "")
				{
					// Doubling single quotes keeps the typed text inside the SQL literal.
					filterCluase = filterCluase + " AND ( GoodCode Like '%" + ((Control)txtGoodCode).Text.Replace("'", "''") + "%' )";
				}
				if (txtSecGoodCode.Text != "")
				{
					// The text is appended directly after the column name, so it must already form
					// a complete comparison.
					filterCluase = filterCluase + " AND ( SecGoodCode " + txtSecGoodCode.Text + " )";
				}
				if (((Control)txtIranCode).Text != "")
				{
					filterCluase = filterCluase + " AND ( IranCode = '" + ((Control)txtIranCode).Text.Replace("'", "''") + "' )";
				}
				if (((Control)txtGS1).Text != "")
				{
					filterCluase = filterCluase + " AND ( GS1 = '" + ((Control)txtGS1).Text.Replace("'", "''") + "' )";
				}
				if (((Control)txtGoodCodeName).Text != "")
				{
					filterCluase = filterCluase + " AND ( GoodCodeName Like N'%" + ((Control)txtGoodCodeName).Text.Replace("'", "''") + "%' )";
				}
				// When neither radio button is checked, no IsWeste condition is added.
				if (rbIsWeste.Checked)
				{
					filterCluase += " AND IsWeste = 1 ";
				}
				if (rbIsProduction.Checked)
				{
					filterCluase += " AND IsWeste = 0 ";
				}
				// StoreID is placed inside IN(...) unchanged, so it must be a comma-separated ID
				// list.
				return " (Store.ID IN (" + cmbStore.StoreID + ")) " + filterCluase + " ";
			}
			catch (Exception ex)
			{
				rdsMessageBox.Show(ex.Message, "");
				return " 1 = -1 ";
			}
		}

		/// <summary>
		/// The order matters. The template is loaded first, its database is replaced with "Conn"
		/// using the application's connection string, and the filter is spliced into the SQL. Only
		/// then do Synchronize and Compile run, followed by the variables and the render. The path
		/// is relative to the working directory.
		/// </summary>
		private void RefreshReport()
		{
			try
			{
				Cursor.Current = AdvancedCursors.WaitCursor01;
				string Path = ".\\ReportItems\\" + General.CompanyName + "\\Stored.mrt";
				if (!File.Exists(Path))
				{
					throw new Exception("فایل گزارش موجود نیست\n" + Path);
				}
				stiReport1.Load(Path);
				stiReport1.Dictionary.Databases.Clear();
				stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
				string sqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand;
				((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = sqlCommand.Replace("--$Filter$", GetWhereCluase());
				stiReport1.Dictionary.Synchronize();
				stiReport1.Dictionary.Disconnect();
				stiReport1.Compile();
				PackingClass.SetReportVariable(stiReport1, "Conditions", GetConditions());
				PackingClass.SetReportVariable(stiReport1, "FromDate", ((Control)FromDate).Text);
				PackingClass.SetReportVariable(stiReport1, "ToDate", ((Control)ToDate).Text);
				PackingClass.SetReportVariable(stiReport1, "ReportDate", TodayDate);
				stiReport1.Render(false);
				((Control)stiViewerControl1).Refresh();
			}
			catch (Exception ex)
			{
				rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				// Runs on both success and failure, so the wait cursor is always cleared.
				Cursor.Current = Cursors.Default;
			}
		}

		private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
		{
			// The "True"/"False" text written here is what StoredReportStimul_Load reads back.
			RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForReport", checkBoxDependency.Checked.ToString(), true);
		}

		/// <summary>
		/// Rebuilds the filters using the current dependency setting. Switching AutoScroll off and
		/// back on with horizontal scrolling hidden leaves only vertical scrolling. Unlike
		/// CreateFilterControls, this does not widen the pane.
		/// </summary>
		private void btnRefreshFilters_Click(object sender, EventArgs e)
		{
			pnlFields.Controls.Clear();
			new PackingClass(this, General.ProductID).CreateControlsForReport(pnlFields, checkBoxDependency.Checked, null, null, true);
			pnlFields.AutoScroll = false;
			pnlFields.HorizontalScroll.Enabled = false;
			pnlFields.HorizontalScroll.Visible = false;
			pnlFields.AutoScroll = true;
		}

		private void navigationAllPage_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
		{
			// Building the filters is deferred until the fields page is first shown.
			if (((Control)e.Page).Name == "navigationPFields" && IsFirst)
			{
				CreateFilterControls();
				IsFirst = false;
			}
		}

		private void btnRefresh_Report_Click(object sender, EventArgs e)
		{
			RefreshReport();
		}

		/// <summary>
		/// Both time checkboxes share this handler. GetWhereCluase reads Checked, not Enabled.
		/// </summary>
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The viewer is bound to stiReport1, so a render shows up there. The settings made here
		/// are replaced when RefreshReport loads the template file.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoredReportStimul));
			this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
			this.stiReport1 = new Stimulsoft.Report.StiReport();
			this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
			this.navigationPAnbar = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.navigationPCode = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.pnlCode = new System.Windows.Forms.Panel();
			this.rbIsProduction = new System.Windows.Forms.RadioButton();
			this.rbIsWeste = new System.Windows.Forms.RadioButton();
			this.chkEnableToTime = new System.Windows.Forms.CheckBox();
			this.chkEnableFromTime = new System.Windows.Forms.CheckBox();
			this.ToTime = new System.Windows.Forms.DateTimePicker();
			this.FromTime = new System.Windows.Forms.DateTimePicker();
			this.ToDate = new Rds.UI.DateTimeSelector();
			this.lblToDate = new System.Windows.Forms.Label();
			this.FromDate = new Rds.UI.DateTimeSelector();
			this.lblFromDate = new System.Windows.Forms.Label();
			this.txtGS1 = new System.Windows.Forms.rdsTextBox();
			this.txtIranCode = new System.Windows.Forms.rdsTextBox();
			this.lblGS1 = new System.Windows.Forms.Label();
			this.lblIranCode = new System.Windows.Forms.Label();
			this.lblGoodCodeName = new System.Windows.Forms.Label();
			this.lblSecGoodCode = new System.Windows.Forms.Label();
			this.lblGoodCode = new System.Windows.Forms.Label();
			this.txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
			this.txtGoodCode = new System.Windows.Forms.rdsTextBox();
			this.navigationPFields = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.pnlFields = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.btnRefreshFilters = new System.Windows.Forms.Button();
			this.checkBoxDependency = new System.Windows.Forms.CheckBox();
			this.cmbStore = new Reports.Class.StoreControl();
			this.txtSecGoodCode = new Reports.Class.TextBoxReport();
			((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
			this.navigationAllPage.SuspendLayout();
			this.navigationPAnbar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
			this.rdsGroupControl1.SuspendLayout();
			this.navigationPCode.SuspendLayout();
			this.pnlCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).BeginInit();
			this.navigationPFields.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// stiViewerControl1
			// 
			this.stiViewerControl1.AllowDrop = true;
			this.stiViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stiViewerControl1.Location = new System.Drawing.Point(0, 0);
			this.stiViewerControl1.Name = "stiViewerControl1";
			this.stiViewerControl1.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.Page;
			this.stiViewerControl1.Report = this.stiReport1;
			this.stiViewerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.stiViewerControl1.ShowDotMatrixModeButton = false;
			this.stiViewerControl1.ShowEditor = false;
			this.stiViewerControl1.ShowPageDelete = false;
			this.stiViewerControl1.ShowPageDesign = false;
			this.stiViewerControl1.ShowPageNew = false;
			this.stiViewerControl1.ShowZoom = true;
			this.stiViewerControl1.Size = new System.Drawing.Size(678, 605);
			this.stiViewerControl1.TabIndex = 1;
			// 
			// stiReport1
			// 
			this.stiReport1.CookieContainer = null;
			this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport1.HttpHeadersContainer = null;
			this.stiReport1.Key = "9ae4db9bd9e54922b9f2203ad2f680a6";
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
			this.stiReport1.ReportGuid = "468fa2580dcf4732b394f0fb256fd69a";
			this.stiReport1.ReportName = "Report";
			this.stiReport1.ReportSource = null;
			this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
			this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport1.UseProgressInThread = false;
			// 
			// navigationAllPage
			// 
			this.navigationAllPage.AllowResize = false;
			this.navigationAllPage.Controls.Add(this.navigationPAnbar);
			this.navigationAllPage.Controls.Add(this.navigationPCode);
			this.navigationAllPage.Controls.Add(this.navigationPFields);
			this.navigationAllPage.DisableLiveResize = true;
			this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
			this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
			this.navigationAllPage.Location = new System.Drawing.Point(678, 0);
			this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.navigationAllPage.Name = "navigationAllPage";
			this.navigationAllPage.OverlayResizeZoneThickness = -5;
			// 
			// navigationAllPage.PageProperties
			// 
			this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
			this.navigationAllPage.PageProperties.ShowExpandButton = false;
			this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
			this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPAnbar,
            this.navigationPCode,
            this.navigationPFields});
			this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 605);
			this.navigationAllPage.SelectedPage = this.navigationPAnbar;
			this.navigationAllPage.Size = new System.Drawing.Size(326, 605);
			this.navigationAllPage.TabIndex = 2;
			this.navigationAllPage.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationAllPage_SelectedPageChanged);
			// 
			// navigationPAnbar
			// 
			this.navigationPAnbar.AutoScroll = true;
			this.navigationPAnbar.BackgroundPadding = new System.Windows.Forms.Padding(0);
			this.navigationPAnbar.Caption = "انبار";
			this.navigationPAnbar.Controls.Add(this.rdsGroupControl1);
			this.navigationPAnbar.Name = "navigationPAnbar";
			this.navigationPAnbar.Size = new System.Drawing.Size(298, 564);
			// 
			// rdsGroupControl1
			// 
			this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
			this.rdsGroupControl1.Controls.Add(this.cmbStore);
			this.rdsGroupControl1.Controls.Add(this.label1);
			this.rdsGroupControl1.Controls.Add(this.label8);
			this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
			this.rdsGroupControl1.Name = "rdsGroupControl1";
			this.rdsGroupControl1.Size = new System.Drawing.Size(298, 65);
			this.rdsGroupControl1.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(286, 26);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(9, 13);
			this.label1.TabIndex = 41;
			this.label1.Text = "*";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label8.Location = new System.Drawing.Point(254, 26);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(34, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "انبار :";
			// 
			// navigationPCode
			// 
			this.navigationPCode.BackgroundPadding = new System.Windows.Forms.Padding(0);
			this.navigationPCode.Caption = "نوع محصول";
			this.navigationPCode.Controls.Add(this.pnlCode);
			this.navigationPCode.Name = "navigationPCode";
			this.navigationPCode.Size = new System.Drawing.Size(298, 564);
			// 
			// pnlCode
			// 
			this.pnlCode.BackColor = System.Drawing.Color.Transparent;
			this.pnlCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlCode.Controls.Add(this.rbIsProduction);
			this.pnlCode.Controls.Add(this.rbIsWeste);
			this.pnlCode.Controls.Add(this.chkEnableToTime);
			this.pnlCode.Controls.Add(this.chkEnableFromTime);
			this.pnlCode.Controls.Add(this.ToTime);
			this.pnlCode.Controls.Add(this.FromTime);
			this.pnlCode.Controls.Add(this.ToDate);
			this.pnlCode.Controls.Add(this.lblToDate);
			this.pnlCode.Controls.Add(this.FromDate);
			this.pnlCode.Controls.Add(this.lblFromDate);
			this.pnlCode.Controls.Add(this.txtGS1);
			this.pnlCode.Controls.Add(this.txtIranCode);
			this.pnlCode.Controls.Add(this.txtSecGoodCode);
			this.pnlCode.Controls.Add(this.lblGS1);
			this.pnlCode.Controls.Add(this.lblIranCode);
			this.pnlCode.Controls.Add(this.lblGoodCodeName);
			this.pnlCode.Controls.Add(this.lblSecGoodCode);
			this.pnlCode.Controls.Add(this.lblGoodCode);
			this.pnlCode.Controls.Add(this.txtGoodCodeName);
			this.pnlCode.Controls.Add(this.txtGoodCode);
			this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCode.Location = new System.Drawing.Point(0, 0);
			this.pnlCode.Name = "pnlCode";
			this.pnlCode.Size = new System.Drawing.Size(298, 564);
			this.pnlCode.TabIndex = 33;
			// 
			// rbIsProduction
			// 
			this.rbIsProduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rbIsProduction.AutoSize = true;
			this.rbIsProduction.Location = new System.Drawing.Point(168, 307);
			this.rbIsProduction.Name = "rbIsProduction";
			this.rbIsProduction.Size = new System.Drawing.Size(59, 17);
			this.rbIsProduction.TabIndex = 42;
			this.rbIsProduction.TabStop = true;
			this.rbIsProduction.Text = "محصول";
			this.rbIsProduction.UseVisualStyleBackColor = true;
			// 
			// rbIsWeste
			// 
			this.rbIsWeste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rbIsWeste.AutoSize = true;
			this.rbIsWeste.Location = new System.Drawing.Point(169, 284);
			this.rbIsWeste.Name = "rbIsWeste";
			this.rbIsWeste.Size = new System.Drawing.Size(58, 17);
			this.rbIsWeste.TabIndex = 41;
			this.rbIsWeste.TabStop = true;
			this.rbIsWeste.Text = "ضایعات";
			this.rbIsWeste.UseVisualStyleBackColor = true;
			// 
			// chkEnableToTime
			// 
			this.chkEnableToTime.AutoSize = true;
			this.chkEnableToTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnableToTime.Location = new System.Drawing.Point(14, 31);
			this.chkEnableToTime.Name = "chkEnableToTime";
			this.chkEnableToTime.Size = new System.Drawing.Size(15, 14);
			this.chkEnableToTime.TabIndex = 35;
			this.chkEnableToTime.UseVisualStyleBackColor = true;
			this.chkEnableToTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
			// 
			// chkEnableFromTime
			// 
			this.chkEnableFromTime.AutoSize = true;
			this.chkEnableFromTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnableFromTime.Location = new System.Drawing.Point(14, 9);
			this.chkEnableFromTime.Name = "chkEnableFromTime";
			this.chkEnableFromTime.Size = new System.Drawing.Size(15, 14);
			this.chkEnableFromTime.TabIndex = 32;
			this.chkEnableFromTime.UseVisualStyleBackColor = true;
			this.chkEnableFromTime.CheckedChanged += new System.EventHandler(this.chkEnableTime_CheckedChanged);
			// 
			// ToTime
			// 
			this.ToTime.Enabled = false;
			this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.ToTime.Location = new System.Drawing.Point(32, 29);
			this.ToTime.Name = "ToTime";
			this.ToTime.ShowUpDown = true;
			this.ToTime.Size = new System.Drawing.Size(87, 21);
			this.ToTime.TabIndex = 34;
			// 
			// FromTime
			// 
			this.FromTime.Enabled = false;
			this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.FromTime.Location = new System.Drawing.Point(32, 6);
			this.FromTime.Name = "FromTime";
			this.FromTime.ShowUpDown = true;
			this.FromTime.Size = new System.Drawing.Size(87, 21);
			this.FromTime.TabIndex = 31;
			// 
			// ToDate
			// 
			this.ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ToDate.CustomFormat = "dd/MM/yyyy";
			this.ToDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
			this.ToDate.Location = new System.Drawing.Point(122, 29);
			this.ToDate.Name = "ToDate";
			this.ToDate.OutputCustomFormat = "yyyy/MM/dd";
			this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.ToDate.Size = new System.Drawing.Size(105, 20);
			this.ToDate.TabIndex = 33;
			this.ToDate.UsePersianFormat = true;
			// 
			// lblToDate
			// 
			this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblToDate.AutoSize = true;
			this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblToDate.Location = new System.Drawing.Point(230, 31);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(50, 13);
			this.lblToDate.TabIndex = 31;
			this.lblToDate.Text = "تا تاریخ :";
			// 
			// FromDate
			// 
			this.FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FromDate.CustomFormat = "dd/MM/yyyy";
			this.FromDate.Format = Rds.UI.DateTimeSelectorFormat.Custom;
			this.FromDate.Location = new System.Drawing.Point(122, 6);
			this.FromDate.Name = "FromDate";
			this.FromDate.OutputCustomFormat = "yyyy/MM/dd";
			this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.FromDate.Size = new System.Drawing.Size(105, 20);
			this.FromDate.TabIndex = 30;
			this.FromDate.UsePersianFormat = true;
			// 
			// lblFromDate
			// 
			this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFromDate.AutoSize = true;
			this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblFromDate.Location = new System.Drawing.Point(230, 10);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(51, 13);
			this.lblFromDate.TabIndex = 29;
			this.lblFromDate.Text = "از تاریخ :";
			// 
			// txtGS1
			// 
			this.txtGS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGS1.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			this.txtGS1.Location = new System.Drawing.Point(14, 248);
			this.txtGS1.Name = "txtGS1";
			this.txtGS1.Properties.AccessibleDescription = "hgjhjhg";
			this.txtGS1.Properties.MaxLength = 14;
			this.txtGS1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtGS1.Size = new System.Drawing.Size(213, 20);
			this.txtGS1.TabIndex = 40;
			this.txtGS1.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
			this.txtGS1.ValidChar = null;
			// 
			// txtIranCode
			// 
			this.txtIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			this.txtIranCode.Location = new System.Drawing.Point(14, 222);
			this.txtIranCode.Name = "txtIranCode";
			this.txtIranCode.Properties.AccessibleDescription = "hgjhjhg";
			this.txtIranCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtIranCode.Size = new System.Drawing.Size(213, 20);
			this.txtIranCode.TabIndex = 39;
			this.txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
			this.txtIranCode.ValidChar = null;
			// 
			// lblGS1
			// 
			this.lblGS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGS1.AutoSize = true;
			this.lblGS1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblGS1.Location = new System.Drawing.Point(229, 250);
			this.lblGS1.Name = "lblGS1";
			this.lblGS1.Size = new System.Drawing.Size(40, 13);
			this.lblGS1.TabIndex = 13;
			this.lblGS1.Text = "GTIN :";
			// 
			// lblIranCode
			// 
			this.lblIranCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblIranCode.AutoSize = true;
			this.lblIranCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblIranCode.Location = new System.Drawing.Point(230, 224);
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
			this.lblGoodCodeName.Location = new System.Drawing.Point(230, 112);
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
			this.lblSecGoodCode.Location = new System.Drawing.Point(230, 86);
			this.lblSecGoodCode.Name = "lblSecGoodCode";
			this.lblSecGoodCode.Size = new System.Drawing.Size(59, 13);
			this.lblSecGoodCode.TabIndex = 17;
			this.lblSecGoodCode.Text = "کد فرعی :";
			// 
			// lblGoodCode
			// 
			this.lblGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGoodCode.AutoSize = true;
			this.lblGoodCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblGoodCode.Location = new System.Drawing.Point(230, 60);
			this.lblGoodCode.Name = "lblGoodCode";
			this.lblGoodCode.Size = new System.Drawing.Size(46, 13);
			this.lblGoodCode.TabIndex = 18;
			this.lblGoodCode.Text = "کد کالا :";
			// 
			// txtGoodCodeName
			// 
			this.txtGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
			this.txtGoodCodeName.Location = new System.Drawing.Point(14, 110);
			this.txtGoodCodeName.Name = "txtGoodCodeName";
			this.txtGoodCodeName.Properties.AccessibleDescription = "hgjhjhg";
			this.txtGoodCodeName.Size = new System.Drawing.Size(213, 106);
			this.txtGoodCodeName.TabIndex = 38;
			// 
			// txtGoodCode
			// 
			this.txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			this.txtGoodCode.Location = new System.Drawing.Point(14, 57);
			this.txtGoodCode.Name = "txtGoodCode";
			this.txtGoodCode.Properties.AccessibleDescription = "hgjhjhg";
			this.txtGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtGoodCode.Size = new System.Drawing.Size(213, 20);
			this.txtGoodCode.TabIndex = 36;
			this.txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			this.txtGoodCode.ValidChar = null;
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
			this.navigationPFields.Size = new System.Drawing.Size(298, 564);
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
			this.pnlFields.Size = new System.Drawing.Size(295, 532);
			this.pnlFields.TabIndex = 0;
			// 
			// pnlTop
			// 
			this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlTop.BackColor = System.Drawing.Color.Transparent;
			this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlTop.Controls.Add(this.btnRefreshFilters);
			this.pnlTop.Controls.Add(this.checkBoxDependency);
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(295, 29);
			this.pnlTop.TabIndex = 0;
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
			this.btnRefreshFilters.TabIndex = 35;
			this.btnRefreshFilters.Text = "بازخوانی فیلترها";
			this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRefreshFilters.UseVisualStyleBackColor = true;
			this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
			// 
			// checkBoxDependency
			// 
			this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxDependency.AutoSize = true;
			this.checkBoxDependency.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxDependency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxDependency.Location = new System.Drawing.Point(24, 7);
			this.checkBoxDependency.Name = "checkBoxDependency";
			this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
			this.checkBoxDependency.TabIndex = 1;
			this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
			this.checkBoxDependency.UseVisualStyleBackColor = false;
			this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
			// 
			// cmbStore
			// 
			this.cmbStore.ActiveMultiSelect = true;
			this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbStore.Location = new System.Drawing.Point(5, 23);
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmbStore.Size = new System.Drawing.Size(248, 20);
			this.cmbStore.StoreList = null;
			this.cmbStore.TabIndex = 42;
			this.cmbStore.UseDefaultValue = true;
			// 
			// txtSecGoodCode
			// 
			this.txtSecGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSecGoodCode.Location = new System.Drawing.Point(14, 86);
			this.txtSecGoodCode.Name = "txtSecGoodCode";
			this.txtSecGoodCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSecGoodCode.Size = new System.Drawing.Size(213, 20);
			this.txtSecGoodCode.TabIndex = 37;
			// 
			// StoredReportStimul
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1004, 605);
			this.Controls.Add(this.stiViewerControl1);
			this.Controls.Add(this.navigationAllPage);
			this.Name = "StoredReportStimul";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "گزارش موجودی";
			this.Load += new System.EventHandler(this.StoredReportStimul_Load);
			((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
			this.navigationAllPage.ResumeLayout(false);
			this.navigationPAnbar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
			this.rdsGroupControl1.ResumeLayout(false);
			this.rdsGroupControl1.PerformLayout();
			this.navigationPCode.ResumeLayout(false);
			this.pnlCode.ResumeLayout(false);
			this.pnlCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGS1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIranCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodCodeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodCode.Properties)).EndInit();
			this.navigationPFields.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
        }
    }
}
