/*
 * Builds the form's nested split containers, grids, toolbars, settings tabs and pallet navigation
 * pane, taking layout and text from resources and wiring events to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Janus.Windows.GridEX;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Ribbon;
namespace SelraRio
{
    public partial class Packing : RibbonForm
    {

        /// <summary>
        /// Controls are suspended before configuration and resumed afterward, so all nesting and
        /// resource values settle in one layout pass.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Packing));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpFields2 = new System.Windows.Forms.rdsGroupControl();
            this.grpFields3 = new System.Windows.Forms.rdsGroupControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.grpFields1 = new System.Windows.Forms.rdsGroupControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.grpDetails = new System.Windows.Forms.rdsGroupControl();
            this.grpGoodCodeUnit = new System.Windows.Forms.rdsGroupControl();
            this.rdsLabel1 = new System.Windows.Forms.rdsLabel();
            this.cmbGoodCodeUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.btnColVisible = new System.Windows.Forms.rdsButton();
            this.btnGridSetting = new System.Windows.Forms.rdsButton();
            this.grdGoodPrePrint = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoodPrePrint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridGoods = new System.Windows.Forms.DataGridView();
            this.toolStripAction = new System.Windows.Forms.ToolStrip();
            this.btnMoveFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btnMovePreviousPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.txtPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.lblCountItem = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMoveNextPage = new System.Windows.Forms.ToolStripButton();
            this.btnMoveLastPage = new System.Windows.Forms.ToolStripButton();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearchFrom = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearchTo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsSetProperty = new System.Windows.Forms.ToolStripButton();
            this.tlsAttachment = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.grprdsButtons = new System.Windows.Forms.rdsGroupControl();
            this.btnAutoDocument = new System.Windows.Forms.rdsButton();
            this.btnOrderPermission = new System.Windows.Forms.rdsButton();
            this.btnGroupEdit = new System.Windows.Forms.rdsButton();
            this.btnFillPropFromWebS = new System.Windows.Forms.rdsButton();
            this.btnEfficiency = new System.Windows.Forms.rdsButton();
            this.btnConvertToExcel = new System.Windows.Forms.rdsButton();
            this.btnPaletLabel = new System.Windows.Forms.rdsButton();
            this.btnProductionProgramming = new System.Windows.Forms.rdsButton();
            this.btnSubSerials = new System.Windows.Forms.rdsButton();
            this.btnAssembly = new System.Windows.Forms.rdsButton();
            this.btnAssemblyTemplate = new System.Windows.Forms.rdsButton();
            this.btnPrintPreview = new System.Windows.Forms.rdsButton();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnRefresh = new System.Windows.Forms.rdsButton();
            this.btnPrint = new System.Windows.Forms.rdsButton();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.btnDel = new System.Windows.Forms.rdsButton();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.grpFields4 = new System.Windows.Forms.rdsGroupControl();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainerControlPallet = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbPrinterName_nav = new System.Windows.Forms.ComboBox();
            this.cmbLabelLanguagePalet_nav = new System.Windows.Forms.ComboBox();
            this.cmbLabelPalet_nav = new System.Windows.Forms.ComboBox();
            this.layout_groupControl1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeSerial_PalletNav = new DevExpress.XtraTreeList.TreeList();
            this.btnOnOff_PalletNav = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnRefreshPalletTree = new System.Windows.Forms.rdsButton();
            this.btnClearPalletList = new System.Windows.Forms.rdsButton();
            this.btnPrint_nav = new System.Windows.Forms.rdsButton();
            this.btnRecoveryPalet_nav = new System.Windows.Forms.rdsButton();
            this.pnlTop_PalletNav = new System.Windows.Forms.Panel();
            this.lblCounter_PalletNav = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblTarget_PalletNav = new System.Windows.Forms.Label();
            this.lblPaletSerial_PalletNav = new System.Windows.Forms.Label();
            this.lblGoodCode_PalletNav = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnSaveInterface = new System.Windows.Forms.ToolStripButton();
            this.btnReloadInterface = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSumWeight = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbLabelLanguage = new System.Windows.Forms.ToolStripComboBox();
            this.cmbLabels = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtPropBarcode = new System.Windows.Forms.ToolStripTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnShowTypesImage = new System.Windows.Forms.rdsButton();
            this.grpSetting = new System.Windows.Forms.rdsGroupControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtPrintCount = new System.Windows.Forms.rdsTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtComment3 = new System.Windows.Forms.rdsTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComment2 = new System.Windows.Forms.rdsTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtComment1 = new System.Windows.Forms.rdsTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkAutoRefreshForm = new System.Windows.Forms.CheckBox();
            this.txtTopRowShow = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.rdoShowDayInfo = new System.Windows.Forms.RadioButton();
            this.rdoShowMonthInfo = new System.Windows.Forms.RadioButton();
            this.rdoShowYearInfo = new System.Windows.Forms.RadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.chkEnableLED = new System.Windows.Forms.CheckBox();
            this.pnlEnableLED = new System.Windows.Forms.rdsGroupControl();
            this.txtLEDComment = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbLEDPort = new System.Windows.Forms.ComboBox();
            this.btnLED = new System.Windows.Forms.rdsButton();
            this.label16 = new System.Windows.Forms.Label();
            this.dpkLEDDate = new Rds.UI.DateTimeSelector();
            this.label15 = new System.Windows.Forms.Label();
            this.dpkLEDTime = new System.Windows.Forms.DateTimePicker();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chkActivePrintLog = new DevExpress.XtraEditors.CheckEdit();
            this.txtAdamTimer = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkEnableTozin = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableGroupPrinting = new DevExpress.XtraEditors.CheckEdit();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolSDDownBtnSelLanThemes = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmbPrinterName = new System.Windows.Forms.ToolStripComboBox();
            this.tlsAdam = new System.Windows.Forms.ToolStripLabel();
            this.lblAdamCount = new System.Windows.Forms.ToolStripLabel();
            this.tlBtnAssemblyGoodContinuous = new System.Windows.Forms.ToolStripButton();
            this.grpPrintPaletLabel = new System.Windows.Forms.rdsGroupControl();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbLabelPalet = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbLabelLanguagePalet = new System.Windows.Forms.ComboBox();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.btnClosePrintPaletLabel = new System.Windows.Forms.rdsButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnLastPalet = new System.Windows.Forms.rdsButton();
            this.btnPrintPaletLabel = new System.Windows.Forms.rdsButton();
            this.label1 = new System.Windows.Forms.Label();
            this.nupPaletNo = new System.Windows.Forms.NumericUpDown();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.rdsTextBox1 = new System.Windows.Forms.rdsTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rdsTextBox2 = new System.Windows.Forms.rdsTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rdsTextBox3 = new System.Windows.Forms.rdsTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rdsTextBox4 = new System.Windows.Forms.rdsTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.rdsTextBox5 = new System.Windows.Forms.rdsTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.rdsTextBox6 = new System.Windows.Forms.rdsTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.rdsTextBox7 = new System.Windows.Forms.rdsTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.rdsTextBox8 = new System.Windows.Forms.rdsTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.lblPallet = new System.Windows.Forms.Label();
            this.AdamTimer = new System.Windows.Forms.Timer(this.components);
            this.AdamJobsTimer = new System.Windows.Forms.Timer(this.components);
            this.navigationPanel = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navPagePallet = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.VRedLine = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetails)).BeginInit();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGoodCodeUnit)).BeginInit();
            this.grpGoodCodeUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCodeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodPrePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodPrePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGoods)).BeginInit();
            this.toolStripAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grprdsButtons)).BeginInit();
            this.grprdsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPallet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPallet.Panel1)).BeginInit();
            this.splitContainerControlPallet.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPallet.Panel2)).BeginInit();
            this.splitContainerControlPallet.Panel2.SuspendLayout();
            this.splitContainerControlPallet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layout_groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSerial_PalletNav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOnOff_PalletNav.Properties)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop_PalletNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSetting)).BeginInit();
            this.grpSetting.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnableLED)).BeginInit();
            this.pnlEnableLED.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpkLEDDate.Properties)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivePrintLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableTozin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableGroupPrinting.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintPaletLabel)).BeginInit();
            this.grpPrintPaletLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPaletNo)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox4.Properties)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox8.Properties)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPanel)).BeginInit();
            this.navigationPanel.SuspendLayout();
            this.navPagePallet.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpFields2);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpFields3);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // grpFields2
            // 
            resources.ApplyResources(this.grpFields2, "grpFields2");
            this.grpFields2.Name = "grpFields2";
            this.grpFields2.ShowCaption = false;
            this.grpFields2.Resize += new System.EventHandler(this.grpFields_Resize);
            // 
            // grpFields3
            // 
            this.grpFields3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields3.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.grpFields3, "grpFields3");
            this.grpFields3.Name = "grpFields3";
            this.grpFields3.ShowCaption = false;
            this.grpFields3.Resize += new System.EventHandler(this.grpFields_Resize);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grpFields1);
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            // 
            // grpFields1
            // 
            this.grpFields1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields1.Appearance.Options.UseBackColor = true;
            this.grpFields1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpFields1.AppearanceCaption.Font")));
            this.grpFields1.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.grpFields1, "grpFields1");
            this.grpFields1.Name = "grpFields1";
            this.grpFields1.Resize += new System.EventHandler(this.grpFields_Resize);
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.grpDetails);
            resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.grprdsButtons);
            resources.ApplyResources(this.splitContainer3.Panel2, "splitContainer3.Panel2");
            // 
            // grpDetails
            // 
            this.grpDetails.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetails.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpDetails.Appearance.Options.UseBackColor = true;
            this.grpDetails.Appearance.Options.UseForeColor = true;
            this.grpDetails.Controls.Add(this.grpGoodCodeUnit);
            this.grpDetails.Controls.Add(this.btnColVisible);
            this.grpDetails.Controls.Add(this.btnGridSetting);
            this.grpDetails.Controls.Add(this.grdGoodPrePrint);
            this.grpDetails.Controls.Add(this.GridGoods);
            this.grpDetails.Controls.Add(this.toolStripAction);
            resources.ApplyResources(this.grpDetails, "grpDetails");
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.ShowCaption = false;
            this.grpDetails.Resize += new System.EventHandler(this.grpFields_Resize);
            // 
            // grpGoodCodeUnit
            // 
            this.grpGoodCodeUnit.AllowBorderColorBlending = true;
            this.grpGoodCodeUnit.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.grpGoodCodeUnit.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.grpGoodCodeUnit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpGoodCodeUnit.Appearance.Options.UseBackColor = true;
            this.grpGoodCodeUnit.Appearance.Options.UseBorderColor = true;
            this.grpGoodCodeUnit.Appearance.Options.UseForeColor = true;
            this.grpGoodCodeUnit.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.grpGoodCodeUnit.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpGoodCodeUnit.AppearanceCaption.Font")));
            this.grpGoodCodeUnit.AppearanceCaption.Options.UseBorderColor = true;
            this.grpGoodCodeUnit.AppearanceCaption.Options.UseFont = true;
            this.grpGoodCodeUnit.Controls.Add(this.rdsLabel1);
            this.grpGoodCodeUnit.Controls.Add(this.cmbGoodCodeUnit);
            resources.ApplyResources(this.grpGoodCodeUnit, "grpGoodCodeUnit");
            this.grpGoodCodeUnit.Name = "grpGoodCodeUnit";
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsLabel1.Appearance.Font")));
            this.rdsLabel1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.rdsLabel1, "rdsLabel1");
            this.rdsLabel1.Name = "rdsLabel1";
            // 
            // cmbGoodCodeUnit
            // 
            resources.ApplyResources(this.cmbGoodCodeUnit, "cmbGoodCodeUnit");
            this.cmbGoodCodeUnit.Name = "cmbGoodCodeUnit";
            this.cmbGoodCodeUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbGoodCodeUnit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbGoodCodeUnit.Properties.Appearance.Font")));
            this.cmbGoodCodeUnit.Properties.Appearance.Options.UseFont = true;
            this.cmbGoodCodeUnit.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbGoodCodeUnit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbGoodCodeUnit.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbGoodCodeUnit.Properties.AppearanceDropDown.Font")));
            this.cmbGoodCodeUnit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbGoodCodeUnit.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbGoodCodeUnit.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbGoodCodeUnit.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbGoodCodeUnit.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbGoodCodeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbGoodCodeUnit.Properties.Buttons"))))});
            this.cmbGoodCodeUnit.Properties.NullText = resources.GetString("cmbGoodCodeUnit.Properties.NullText");
            this.cmbGoodCodeUnit.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
            this.cmbGoodCodeUnit.Properties.ShowFooter = false;
            this.cmbGoodCodeUnit.EditValueChanged += new System.EventHandler(this.cmbGoodCodeUnit_EditValueChanged);
            // 
            // btnColVisible
            // 
            resources.ApplyResources(this.btnColVisible, "btnColVisible");
            this.btnColVisible.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnColVisible.ImageOptions.Image")));
            this.btnColVisible.Name = "btnColVisible";
            this.btnColVisible.Click += new System.EventHandler(this.btnColVisible_Click);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnGridSetting.Appearance.Font")));
            this.btnGridSetting.Appearance.Options.UseFont = true;
            this.btnGridSetting.BackgroundImage = global::SelraRio.Properties.Resources.GridSetting24;
            resources.ApplyResources(this.btnGridSetting, "btnGridSetting");
            this.btnGridSetting.ImageOptions.Image = global::SelraRio.Properties.Resources.GridSetting24;
            this.btnGridSetting.Name = "btnGridSetting";
            // 
            // grdGoodPrePrint
            // 
            resources.ApplyResources(this.grdGoodPrePrint, "grdGoodPrePrint");
            this.grdGoodPrePrint.MainView = this.grdViewGoodPrePrint;
            this.grdGoodPrePrint.Name = "grdGoodPrePrint";
            this.grdGoodPrePrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewGoodPrePrint});
            this.grdGoodPrePrint.Resize += new System.EventHandler(this.grdGoodPrePrint_Resize);
            // 
            // grdViewGoodPrePrint
            // 
            this.grdViewGoodPrePrint.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewGoodPrePrint.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewGoodPrePrint.GridControl = this.grdGoodPrePrint;
            resources.ApplyResources(this.grdViewGoodPrePrint, "grdViewGoodPrePrint");
            this.grdViewGoodPrePrint.Name = "grdViewGoodPrePrint";
            this.grdViewGoodPrePrint.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodPrePrint.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowFilter = false;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowGroup = false;
            this.grdViewGoodPrePrint.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewGoodPrePrint.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewGoodPrePrint.OptionsFilter.AllowFilterEditor = false;
            this.grdViewGoodPrePrint.OptionsFind.AllowFindPanel = false;
            this.grdViewGoodPrePrint.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewGoodPrePrint.OptionsMenu.EnableColumnMenu = false;
            this.grdViewGoodPrePrint.OptionsMenu.EnableFooterMenu = false;
            this.grdViewGoodPrePrint.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewGoodPrePrint.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewGoodPrePrint.OptionsView.ShowAutoFilterRow = true;
            this.grdViewGoodPrePrint.OptionsView.ShowGroupPanel = false;
            this.grdViewGoodPrePrint.Layout += new System.EventHandler(this.grdViewGoodPrePrint_Layout);
            // 
            // GridGoods
            // 
            this.GridGoods.AllowUserToAddRows = false;
            this.GridGoods.AllowUserToDeleteRows = false;
            this.GridGoods.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.GridGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridGoods.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.GridGoods.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.GridGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridGoods.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.GridGoods, "GridGoods");
            this.GridGoods.Name = "GridGoods";
            this.GridGoods.ReadOnly = true;
            this.GridGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridGoods.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.GridGoods_ColumnWidthChanged);
            this.GridGoods.SelectionChanged += new System.EventHandler(this.GridGoods_SelectionChanged);
            this.GridGoods.DoubleClick += new System.EventHandler(this.GridGoods_DoubleClick);
            this.GridGoods.Resize += new System.EventHandler(this.GridGoods_Resize);
            // 
            // toolStripAction
            // 
            resources.ApplyResources(this.toolStripAction, "toolStripAction");
            this.toolStripAction.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMoveFirstPage,
            this.btnMovePreviousPage,
            this.toolStripSeparator6,
            this.txtPositionItem,
            this.lblCountItem,
            this.toolStripSeparator5,
            this.btnMoveNextPage,
            this.btnMoveLastPage,
            this.lblCount,
            this.lblSearch,
            this.txtSearchFrom,
            this.toolStripLabel2,
            this.txtSearchTo,
            this.toolStripSeparator1,
            this.tlsSetProperty,
            this.tlsAttachment,
            this.btnSearch});
            this.toolStripAction.Name = "toolStripAction";
            // 
            // btnMoveFirstPage
            // 
            this.btnMoveFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnMoveFirstPage, "btnMoveFirstPage");
            this.btnMoveFirstPage.Name = "btnMoveFirstPage";
            this.btnMoveFirstPage.Click += new System.EventHandler(this.btnMoveFirstPage_Click);
            // 
            // btnMovePreviousPage
            // 
            this.btnMovePreviousPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnMovePreviousPage, "btnMovePreviousPage");
            this.btnMovePreviousPage.Name = "btnMovePreviousPage";
            this.btnMovePreviousPage.Click += new System.EventHandler(this.btnMovePreviousPage_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // txtPositionItem
            // 
            resources.ApplyResources(this.txtPositionItem, "txtPositionItem");
            this.txtPositionItem.Name = "txtPositionItem";
            this.txtPositionItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPositionItem_KeyDown);
            this.txtPositionItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdamTimer_KeyPress);
            // 
            // lblCountItem
            // 
            this.lblCountItem.Name = "lblCountItem";
            resources.ApplyResources(this.lblCountItem, "lblCountItem");
            this.lblCountItem.Tag = "0";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // btnMoveNextPage
            // 
            this.btnMoveNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnMoveNextPage, "btnMoveNextPage");
            this.btnMoveNextPage.Name = "btnMoveNextPage";
            this.btnMoveNextPage.Click += new System.EventHandler(this.btnMoveNextPage_Click);
            // 
            // btnMoveLastPage
            // 
            this.btnMoveLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnMoveLastPage, "btnMoveLastPage");
            this.btnMoveLastPage.Name = "btnMoveLastPage";
            this.btnMoveLastPage.Click += new System.EventHandler(this.btnMoveLastPage_Click);
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCount.Name = "lblCount";
            // 
            // lblSearch
            // 
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.Name = "lblSearch";
            // 
            // txtSearchFrom
            // 
            this.txtSearchFrom.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.txtSearchFrom, "txtSearchFrom");
            this.txtSearchFrom.Name = "txtSearchFrom";
            this.txtSearchFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearchFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchFrom.TextChanged += new System.EventHandler(this.txtSearchFrom_TextChanged);
            // 
            // toolStripLabel2
            // 
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            this.toolStripLabel2.Name = "toolStripLabel2";
            // 
            // txtSearchTo
            // 
            this.txtSearchTo.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.txtSearchTo, "txtSearchTo");
            this.txtSearchTo.Name = "txtSearchTo";
            this.txtSearchTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchTo_KeyDown);
            this.txtSearchTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchTo_KeyPress);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tlsSetProperty
            // 
            this.tlsSetProperty.Image = global::SelraRio.Properties.Resources.up16;
            resources.ApplyResources(this.tlsSetProperty, "tlsSetProperty");
            this.tlsSetProperty.Name = "tlsSetProperty";
            this.tlsSetProperty.Click += new System.EventHandler(this.tlsSetProperty_Click);
            // 
            // tlsAttachment
            // 
            this.tlsAttachment.Image = global::SelraRio.Properties.Resources.Attach16;
            resources.ApplyResources(this.tlsAttachment, "tlsAttachment");
            this.tlsAttachment.Name = "tlsAttachment";
            this.tlsAttachment.Click += new System.EventHandler(this.tlsAttachment_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grprdsButtons
            // 
            this.grprdsButtons.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grprdsButtons.Appearance.Options.UseBackColor = true;
            this.grprdsButtons.Controls.Add(this.btnAutoDocument);
            this.grprdsButtons.Controls.Add(this.btnOrderPermission);
            this.grprdsButtons.Controls.Add(this.btnGroupEdit);
            this.grprdsButtons.Controls.Add(this.btnFillPropFromWebS);
            this.grprdsButtons.Controls.Add(this.btnEfficiency);
            this.grprdsButtons.Controls.Add(this.btnConvertToExcel);
            this.grprdsButtons.Controls.Add(this.btnPaletLabel);
            this.grprdsButtons.Controls.Add(this.btnProductionProgramming);
            this.grprdsButtons.Controls.Add(this.btnSubSerials);
            this.grprdsButtons.Controls.Add(this.btnAssembly);
            this.grprdsButtons.Controls.Add(this.btnAssemblyTemplate);
            this.grprdsButtons.Controls.Add(this.btnPrintPreview);
            this.grprdsButtons.Controls.Add(this.btnSave);
            this.grprdsButtons.Controls.Add(this.btnRefresh);
            this.grprdsButtons.Controls.Add(this.btnPrint);
            this.grprdsButtons.Controls.Add(this.btnEdit);
            this.grprdsButtons.Controls.Add(this.btnDel);
            resources.ApplyResources(this.grprdsButtons, "grprdsButtons");
            this.grprdsButtons.Name = "grprdsButtons";
            this.grprdsButtons.ShowCaption = false;
            this.grprdsButtons.Resize += new System.EventHandler(this.grpFields_Resize);
            // 
            // btnAutoDocument
            // 
            this.btnAutoDocument.ImageOptions.Image = global::SelraRio.Properties.Resources.textfile24;
            this.btnAutoDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnAutoDocument, "btnAutoDocument");
            this.btnAutoDocument.Name = "btnAutoDocument";
            // 
            // btnOrderPermission
            // 
            this.btnOrderPermission.ImageOptions.Image = global::SelraRio.Properties.Resources.productOrder_24_02;
            this.btnOrderPermission.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnOrderPermission, "btnOrderPermission");
            this.btnOrderPermission.Name = "btnOrderPermission";
            // 
            // btnGroupEdit
            // 
            this.btnGroupEdit.ImageOptions.Image = global::SelraRio.Properties.Resources.groupEdit24;
            this.btnGroupEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnGroupEdit, "btnGroupEdit");
            this.btnGroupEdit.Name = "btnGroupEdit";
            // 
            // btnFillPropFromWebS
            // 
            this.btnFillPropFromWebS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFillPropFromWebS.ImageOptions.Image")));
            resources.ApplyResources(this.btnFillPropFromWebS, "btnFillPropFromWebS");
            this.btnFillPropFromWebS.Name = "btnFillPropFromWebS";
            // 
            // btnEfficiency
            // 
            this.btnEfficiency.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEfficiency.ImageOptions.Image")));
            this.btnEfficiency.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnEfficiency, "btnEfficiency");
            this.btnEfficiency.Name = "btnEfficiency";
            // 
            // btnConvertToExcel
            // 
            resources.ApplyResources(this.btnConvertToExcel, "btnConvertToExcel");
            this.btnConvertToExcel.ImageOptions.Image = global::SelraRio.Properties.Resources.Excel24;
            this.btnConvertToExcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnConvertToExcel.Name = "btnConvertToExcel";
            // 
            // btnPaletLabel
            // 
            this.btnPaletLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPaletLabel.ImageOptions.Image")));
            this.btnPaletLabel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnPaletLabel, "btnPaletLabel");
            this.btnPaletLabel.Name = "btnPaletLabel";
            // 
            // btnProductionProgramming
            // 
            this.btnProductionProgramming.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProductionProgramming.ImageOptions.Image")));
            this.btnProductionProgramming.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnProductionProgramming, "btnProductionProgramming");
            this.btnProductionProgramming.Name = "btnProductionProgramming";
            // 
            // btnSubSerials
            // 
            this.btnSubSerials.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSubSerials.ImageOptions.Image")));
            this.btnSubSerials.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnSubSerials, "btnSubSerials");
            this.btnSubSerials.Name = "btnSubSerials";
            // 
            // btnAssembly
            // 
            this.btnAssembly.ImageOptions.Image = global::SelraRio.Properties.Resources.Assemble_24x24;
            this.btnAssembly.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnAssembly, "btnAssembly");
            this.btnAssembly.Name = "btnAssembly";
            // 
            // btnAssemblyTemplate
            // 
            this.btnAssemblyTemplate.ImageOptions.Image = global::SelraRio.Properties.Resources.AssembleBom_24;
            this.btnAssemblyTemplate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnAssemblyTemplate, "btnAssemblyTemplate");
            this.btnAssemblyTemplate.Name = "btnAssemblyTemplate";
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.ImageOptions.Image = global::SelraRio.Properties.Resources.printpreview24;
            this.btnPrintPreview.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnPrintPreview, "btnPrintPreview");
            this.btnPrintPreview.Name = "btnPrintPreview";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.Image")));
            this.btnRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            // 
            // btnDel
            // 
            this.btnDel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.ImageOptions.Image")));
            this.btnDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnDel, "btnDel");
            this.btnDel.Name = "btnDel";
            // 
            // splitContainer4
            // 
            this.splitContainer4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer2);
            resources.ApplyResources(this.splitContainer4.Panel1, "splitContainer4.Panel1");
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.grpFields4);
            resources.ApplyResources(this.splitContainer4.Panel2, "splitContainer4.Panel2");
            // 
            // grpFields4
            // 
            this.grpFields4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields4.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.grpFields4, "grpFields4");
            this.grpFields4.Name = "grpFields4";
            this.grpFields4.ShowCaption = false;
            this.grpFields4.Resize += new System.EventHandler(this.grpFields_Resize);
            // 
            // splitContainer5
            // 
            this.splitContainer5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.splitContainer5, "splitContainer5");
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.splitContainer5.Panel1.Controls.Add(this.splitContainer4);
            resources.ApplyResources(this.splitContainer5.Panel1, "splitContainer5.Panel1");
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer3);
            resources.ApplyResources(this.splitContainer5.Panel2, "splitContainer5.Panel2");
            // 
            // splitContainerControlPallet
            // 
            this.splitContainerControlPallet.Collapsed = true;
            this.splitContainerControlPallet.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            resources.ApplyResources(this.splitContainerControlPallet, "splitContainerControlPallet");
            this.splitContainerControlPallet.Horizontal = false;
            this.splitContainerControlPallet.IsSplitterFixed = true;
            this.splitContainerControlPallet.Name = "splitContainerControlPallet";
            // 
            // splitContainerControlPallet.Panel1
            // 
            this.splitContainerControlPallet.Panel1.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.splitContainerControlPallet.Panel1, "splitContainerControlPallet.Panel1");
            // 
            // splitContainerControlPallet.Panel2
            // 
            this.splitContainerControlPallet.Panel2.Controls.Add(this.treeSerial_PalletNav);
            this.splitContainerControlPallet.Panel2.Controls.Add(this.btnOnOff_PalletNav);
            this.splitContainerControlPallet.Panel2.Controls.Add(this.pnlBottom);
            this.splitContainerControlPallet.Panel2.Controls.Add(this.pnlTop_PalletNav);
            resources.ApplyResources(this.splitContainerControlPallet.Panel2, "splitContainerControlPallet.Panel2");
            this.splitContainerControlPallet.SplitterPosition = 102;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbPrinterName_nav);
            this.layoutControl1.Controls.Add(this.cmbLabelLanguagePalet_nav);
            this.layoutControl1.Controls.Add(this.cmbLabelPalet_nav);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl1.Root = this.layout_groupControl1;
            // 
            // cmbPrinterName_nav
            // 
            this.cmbPrinterName_nav.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinterName_nav.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrinterName_nav, "cmbPrinterName_nav");
            this.cmbPrinterName_nav.Name = "cmbPrinterName_nav";
            // 
            // cmbLabelLanguagePalet_nav
            // 
            this.cmbLabelLanguagePalet_nav.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelLanguagePalet_nav.FormattingEnabled = true;
            this.cmbLabelLanguagePalet_nav.Items.AddRange(new object[] {
            resources.GetString("cmbLabelLanguagePalet_nav.Items"),
            resources.GetString("cmbLabelLanguagePalet_nav.Items1")});
            resources.ApplyResources(this.cmbLabelLanguagePalet_nav, "cmbLabelLanguagePalet_nav");
            this.cmbLabelLanguagePalet_nav.Name = "cmbLabelLanguagePalet_nav";
            // 
            // cmbLabelPalet_nav
            // 
            this.cmbLabelPalet_nav.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelPalet_nav.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLabelPalet_nav, "cmbLabelPalet_nav");
            this.cmbLabelPalet_nav.Name = "cmbLabelPalet_nav";
            // 
            // layout_groupControl1
            // 
            this.layout_groupControl1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layout_groupControl1.GroupBordersVisible = false;
            this.layout_groupControl1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layout_groupControl1.Name = "layout_groupControl1";
            this.layout_groupControl1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layout_groupControl1.Size = new System.Drawing.Size(94, 75);
            this.layout_groupControl1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.cmbLabelPalet_nav;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(94, 25);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.cmbLabelLanguagePalet_nav;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(94, 25);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.cmbPrinterName_nav;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(94, 25);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new System.Drawing.Size(58, 13);
            // 
            // treeSerial_PalletNav
            // 
            resources.ApplyResources(this.treeSerial_PalletNav, "treeSerial_PalletNav");
            this.treeSerial_PalletNav.Name = "treeSerial_PalletNav";
            this.treeSerial_PalletNav.OptionsBehavior.Editable = false;
            this.treeSerial_PalletNav.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeSerial_PalletNav.OptionsMenu.EnableFooterMenu = false;
            this.treeSerial_PalletNav.OptionsView.ShowAutoFilterRow = true;
            this.treeSerial_PalletNav.OptionsView.ShowColumns = false;
            this.treeSerial_PalletNav.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeSerial_PalletNav.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList1_GetStateImage);
            this.treeSerial_PalletNav.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treeSerial_PalletNav_CustomColumnDisplayText);
            this.treeSerial_PalletNav.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeSerial_PalletNav_MouseDoubleClick);
            // 
            // btnOnOff_PalletNav
            // 
            resources.ApplyResources(this.btnOnOff_PalletNav, "btnOnOff_PalletNav");
            this.btnOnOff_PalletNav.Name = "btnOnOff_PalletNav";
            this.btnOnOff_PalletNav.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("btnOnOff_PalletNav.Properties.GlyphAlignment")));
            this.btnOnOff_PalletNav.Properties.OffText = resources.GetString("btnOnOff_PalletNav.Properties.OffText");
            this.btnOnOff_PalletNav.Properties.OnText = resources.GetString("btnOnOff_PalletNav.Properties.OnText");
            this.btnOnOff_PalletNav.Toggled += new System.EventHandler(this.btnPalletNav_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnRefreshPalletTree);
            this.pnlBottom.Controls.Add(this.btnClearPalletList);
            this.pnlBottom.Controls.Add(this.btnPrint_nav);
            this.pnlBottom.Controls.Add(this.btnRecoveryPalet_nav);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnRefreshPalletTree
            // 
            this.btnRefreshPalletTree.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnRefreshPalletTree, "btnRefreshPalletTree");
            this.btnRefreshPalletTree.ImageOptions.Image = global::SelraRio.Properties.Resources.refresh24;
            this.btnRefreshPalletTree.Name = "btnRefreshPalletTree";
            this.btnRefreshPalletTree.Tag = "";
            this.btnRefreshPalletTree.Click += new System.EventHandler(this.btnPalletNav_Click);
            // 
            // btnClearPalletList
            // 
            this.btnClearPalletList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnClearPalletList, "btnClearPalletList");
            this.btnClearPalletList.ImageOptions.Image = global::SelraRio.Properties.Resources.clearPallet_24x24;
            this.btnClearPalletList.Name = "btnClearPalletList";
            this.btnClearPalletList.Tag = "";
            this.btnClearPalletList.Click += new System.EventHandler(this.btnPalletNav_Click);
            // 
            // btnPrint_nav
            // 
            this.btnPrint_nav.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnPrint_nav, "btnPrint_nav");
            this.btnPrint_nav.ImageOptions.Image = global::SelraRio.Properties.Resources.printer24;
            this.btnPrint_nav.Name = "btnPrint_nav";
            this.btnPrint_nav.Tag = "InVis";
            this.btnPrint_nav.Click += new System.EventHandler(this.btnPalletNav_Click);
            // 
            // btnRecoveryPalet_nav
            // 
            this.btnRecoveryPalet_nav.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecoveryPalet_nav.ImageOptions.Image = global::SelraRio.Properties.Resources.folderopenb24;
            resources.ApplyResources(this.btnRecoveryPalet_nav, "btnRecoveryPalet_nav");
            this.btnRecoveryPalet_nav.Name = "btnRecoveryPalet_nav";
            this.btnRecoveryPalet_nav.Tag = "InVis";
            this.btnRecoveryPalet_nav.Click += new System.EventHandler(this.btnPalletNav_Click);
            // 
            // pnlTop_PalletNav
            // 
            this.pnlTop_PalletNav.Controls.Add(this.lblCounter_PalletNav);
            this.pnlTop_PalletNav.Controls.Add(this.label25);
            this.pnlTop_PalletNav.Controls.Add(this.lblTarget_PalletNav);
            this.pnlTop_PalletNav.Controls.Add(this.lblPaletSerial_PalletNav);
            this.pnlTop_PalletNav.Controls.Add(this.lblGoodCode_PalletNav);
            resources.ApplyResources(this.pnlTop_PalletNav, "pnlTop_PalletNav");
            this.pnlTop_PalletNav.Name = "pnlTop_PalletNav";
            // 
            // lblCounter_PalletNav
            // 
            resources.ApplyResources(this.lblCounter_PalletNav, "lblCounter_PalletNav");
            this.lblCounter_PalletNav.ForeColor = System.Drawing.Color.Red;
            this.lblCounter_PalletNav.Name = "lblCounter_PalletNav";
            this.lblCounter_PalletNav.Tag = "ok";
            this.toolTip1.SetToolTip(this.lblCounter_PalletNav, resources.GetString("lblCounter_PalletNav.ToolTip"));
            this.lblCounter_PalletNav.TextChanged += new System.EventHandler(this.lblCounter_PalletNav_TextChanged);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // lblTarget_PalletNav
            // 
            resources.ApplyResources(this.lblTarget_PalletNav, "lblTarget_PalletNav");
            this.lblTarget_PalletNav.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTarget_PalletNav.Name = "lblTarget_PalletNav";
            this.toolTip1.SetToolTip(this.lblTarget_PalletNav, resources.GetString("lblTarget_PalletNav.ToolTip"));
            // 
            // lblPaletSerial_PalletNav
            // 
            resources.ApplyResources(this.lblPaletSerial_PalletNav, "lblPaletSerial_PalletNav");
            this.lblPaletSerial_PalletNav.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPaletSerial_PalletNav.Name = "lblPaletSerial_PalletNav";
            this.toolTip1.SetToolTip(this.lblPaletSerial_PalletNav, resources.GetString("lblPaletSerial_PalletNav.ToolTip"));
            // 
            // lblGoodCode_PalletNav
            // 
            this.lblGoodCode_PalletNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.lblGoodCode_PalletNav, "lblGoodCode_PalletNav");
            this.lblGoodCode_PalletNav.ForeColor = System.Drawing.Color.White;
            this.lblGoodCode_PalletNav.Name = "lblGoodCode_PalletNav";
            this.toolTip1.SetToolTip(this.lblGoodCode_PalletNav, resources.GetString("lblGoodCode_PalletNav.ToolTip"));
            this.lblGoodCode_PalletNav.TextChanged += new System.EventHandler(this.lblGoodCode_PalletNav_TextChanged);
            this.lblGoodCode_PalletNav.VisibleChanged += new System.EventHandler(this.lblGoodCode_PalletNav_VisibleChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSaveInterface
            // 
            resources.ApplyResources(this.btnSaveInterface, "btnSaveInterface");
            this.btnSaveInterface.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSaveInterface.Name = "btnSaveInterface";
            this.btnSaveInterface.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnReloadInterface
            // 
            resources.ApplyResources(this.btnReloadInterface, "btnReloadInterface");
            this.btnReloadInterface.Name = "btnReloadInterface";
            this.btnReloadInterface.Click += new System.EventHandler(this.btn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsSumWeight
            // 
            resources.ApplyResources(this.tsSumWeight, "tsSumWeight");
            this.tsSumWeight.Name = "tsSumWeight";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // cmbLabelLanguage
            // 
            this.cmbLabelLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbLabelLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLabelLanguage, "cmbLabelLanguage");
            this.cmbLabelLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbLabelLanguage.Items"),
            resources.GetString("cmbLabelLanguage.Items1")});
            this.cmbLabelLanguage.Name = "cmbLabelLanguage";
            this.cmbLabelLanguage.Sorted = true;
            this.cmbLabelLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLabelLanguage_SelectedIndexChanged);
            // 
            // cmbLabels
            // 
            this.cmbLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLabels, "cmbLabels");
            this.cmbLabels.Items.AddRange(new object[] {
            resources.GetString("cmbLabels.Items"),
            resources.GetString("cmbLabels.Items1")});
            this.cmbLabels.Name = "cmbLabels";
            this.cmbLabels.Sorted = true;
            this.cmbLabels.SelectedIndexChanged += new System.EventHandler(this.cmbLabels_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // txtPropBarcode
            // 
            this.txtPropBarcode.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.txtPropBarcode, "txtPropBarcode");
            this.txtPropBarcode.Name = "txtPropBarcode";
            this.txtPropBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPropBarcode_KeyDown);
            // 
            // btnShowTypesImage
            // 
            resources.ApplyResources(this.btnShowTypesImage, "btnShowTypesImage");
            this.btnShowTypesImage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowTypesImage.ImageOptions.Image")));
            this.btnShowTypesImage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnShowTypesImage.Name = "btnShowTypesImage";
            this.btnShowTypesImage.TabStop = false;
            this.btnShowTypesImage.Click += new System.EventHandler(this.btnShowTypesImage_Click);
            // 
            // grpSetting
            // 
            this.grpSetting.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.grpSetting.Appearance.ForeColor = System.Drawing.Color.White;
            this.grpSetting.Appearance.Options.UseBackColor = true;
            this.grpSetting.Appearance.Options.UseForeColor = true;
            this.grpSetting.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpSetting.AppearanceCaption.Font")));
            this.grpSetting.AppearanceCaption.Options.UseFont = true;
            this.grpSetting.CaptionImageOptions.Image = global::SelraRio.Properties.Resources.GridSetting24;
            this.grpSetting.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.grpSetting, "grpSetting");
            this.grpSetting.Name = "grpSetting";
            this.grpSetting.Leave += new System.EventHandler(this.grpSetting_Leave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.txtPrintCount);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtComment3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtComment2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtComment1);
            this.tabPage1.Controls.Add(this.label2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // txtPrintCount
            // 
            this.txtPrintCount.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.txtPrintCount, "txtPrintCount");
            this.txtPrintCount.Name = "txtPrintCount";
            this.txtPrintCount.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPrintCount.Properties.Appearance.Font")));
            this.txtPrintCount.Properties.Appearance.Options.UseFont = true;
            this.txtPrintCount.Properties.Mask.EditMask = resources.GetString("txtPrintCount.Properties.Mask.EditMask");
            this.txtPrintCount.Properties.NullValuePrompt = resources.GetString("txtPrintCount.Properties.NullValuePrompt");
            this.txtPrintCount.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.txtPrintCount.ValidChar = null;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // txtComment3
            // 
            this.txtComment3.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.txtComment3, "txtComment3");
            this.txtComment3.Name = "txtComment3";
            this.txtComment3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtComment3.Properties.Appearance.Font")));
            this.txtComment3.Properties.Appearance.Options.UseFont = true;
            this.txtComment3.Properties.Mask.EditMask = resources.GetString("txtComment3.Properties.Mask.EditMask");
            this.txtComment3.Properties.NullValuePrompt = resources.GetString("txtComment3.Properties.NullValuePrompt");
            this.txtComment3.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.txtComment3.ValidChar = null;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // txtComment2
            // 
            this.txtComment2.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.txtComment2, "txtComment2");
            this.txtComment2.Name = "txtComment2";
            this.txtComment2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtComment2.Properties.Appearance.Font")));
            this.txtComment2.Properties.Appearance.Options.UseFont = true;
            this.txtComment2.Properties.Mask.EditMask = resources.GetString("txtComment2.Properties.Mask.EditMask");
            this.txtComment2.Properties.NullValuePrompt = resources.GetString("txtComment2.Properties.NullValuePrompt");
            this.txtComment2.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.txtComment2.ValidChar = null;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // txtComment1
            // 
            this.txtComment1.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.txtComment1, "txtComment1");
            this.txtComment1.Name = "txtComment1";
            this.txtComment1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtComment1.Properties.Appearance.Font")));
            this.txtComment1.Properties.Appearance.Options.UseFont = true;
            this.txtComment1.Properties.Mask.EditMask = resources.GetString("txtComment1.Properties.Mask.EditMask");
            this.txtComment1.Properties.NullValuePrompt = resources.GetString("txtComment1.Properties.NullValuePrompt");
            this.txtComment1.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.txtComment1.ValidChar = null;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.chkAutoRefreshForm);
            this.tabPage2.Controls.Add(this.txtTopRowShow);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.rdoShowDayInfo);
            this.tabPage2.Controls.Add(this.rdoShowMonthInfo);
            this.tabPage2.Controls.Add(this.rdoShowYearInfo);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // chkAutoRefreshForm
            // 
            resources.ApplyResources(this.chkAutoRefreshForm, "chkAutoRefreshForm");
            this.chkAutoRefreshForm.ForeColor = System.Drawing.Color.Black;
            this.chkAutoRefreshForm.Name = "chkAutoRefreshForm";
            this.chkAutoRefreshForm.UseVisualStyleBackColor = true;
            // 
            // txtTopRowShow
            // 
            resources.ApplyResources(this.txtTopRowShow, "txtTopRowShow");
            this.txtTopRowShow.Name = "txtTopRowShow";
            this.txtTopRowShow.TextChanged += new System.EventHandler(this.txtTopRowShow_TextChanged);
            this.txtTopRowShow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdamTimer_KeyPress);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            // 
            // rdoShowDayInfo
            // 
            resources.ApplyResources(this.rdoShowDayInfo, "rdoShowDayInfo");
            this.rdoShowDayInfo.Checked = true;
            this.rdoShowDayInfo.ForeColor = System.Drawing.Color.Black;
            this.rdoShowDayInfo.Name = "rdoShowDayInfo";
            this.rdoShowDayInfo.TabStop = true;
            this.rdoShowDayInfo.UseVisualStyleBackColor = true;
            this.rdoShowDayInfo.CheckedChanged += new System.EventHandler(this.rdoShowInfo_CheckedChanged);
            // 
            // rdoShowMonthInfo
            // 
            resources.ApplyResources(this.rdoShowMonthInfo, "rdoShowMonthInfo");
            this.rdoShowMonthInfo.ForeColor = System.Drawing.Color.Black;
            this.rdoShowMonthInfo.Name = "rdoShowMonthInfo";
            this.rdoShowMonthInfo.UseVisualStyleBackColor = true;
            this.rdoShowMonthInfo.CheckedChanged += new System.EventHandler(this.rdoShowInfo_CheckedChanged);
            // 
            // rdoShowYearInfo
            // 
            resources.ApplyResources(this.rdoShowYearInfo, "rdoShowYearInfo");
            this.rdoShowYearInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.rdoShowYearInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Cyan;
            this.rdoShowYearInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.rdoShowYearInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Fuchsia;
            this.rdoShowYearInfo.ForeColor = System.Drawing.Color.Black;
            this.rdoShowYearInfo.Name = "rdoShowYearInfo";
            this.rdoShowYearInfo.UseVisualStyleBackColor = true;
            this.rdoShowYearInfo.CheckedChanged += new System.EventHandler(this.rdoShowInfo_CheckedChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.chkEnableLED);
            this.tabPage7.Controls.Add(this.pnlEnableLED);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            // 
            // chkEnableLED
            // 
            resources.ApplyResources(this.chkEnableLED, "chkEnableLED");
            this.chkEnableLED.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableLED.ForeColor = System.Drawing.Color.Black;
            this.chkEnableLED.Name = "chkEnableLED";
            this.chkEnableLED.UseVisualStyleBackColor = false;
            this.chkEnableLED.CheckedChanged += new System.EventHandler(this.chkEnableLED_CheckedChanged);
            // 
            // pnlEnableLED
            // 
            this.pnlEnableLED.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlEnableLED.Appearance.Options.UseBackColor = true;
            this.pnlEnableLED.Controls.Add(this.txtLEDComment);
            this.pnlEnableLED.Controls.Add(this.label20);
            this.pnlEnableLED.Controls.Add(this.cmbLEDPort);
            this.pnlEnableLED.Controls.Add(this.btnLED);
            this.pnlEnableLED.Controls.Add(this.label16);
            this.pnlEnableLED.Controls.Add(this.dpkLEDDate);
            this.pnlEnableLED.Controls.Add(this.label15);
            this.pnlEnableLED.Controls.Add(this.dpkLEDTime);
            resources.ApplyResources(this.pnlEnableLED, "pnlEnableLED");
            this.pnlEnableLED.Name = "pnlEnableLED";
            // 
            // txtLEDComment
            // 
            resources.ApplyResources(this.txtLEDComment, "txtLEDComment");
            this.txtLEDComment.Name = "txtLEDComment";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbLEDPort
            // 
            this.cmbLEDPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLEDPort.FormattingEnabled = true;
            this.cmbLEDPort.Items.AddRange(new object[] {
            resources.GetString("cmbLEDPort.Items"),
            resources.GetString("cmbLEDPort.Items1"),
            resources.GetString("cmbLEDPort.Items2"),
            resources.GetString("cmbLEDPort.Items3"),
            resources.GetString("cmbLEDPort.Items4"),
            resources.GetString("cmbLEDPort.Items5"),
            resources.GetString("cmbLEDPort.Items6"),
            resources.GetString("cmbLEDPort.Items7"),
            resources.GetString("cmbLEDPort.Items8"),
            resources.GetString("cmbLEDPort.Items9")});
            resources.ApplyResources(this.cmbLEDPort, "cmbLEDPort");
            this.cmbLEDPort.Name = "cmbLEDPort";
            // 
            // btnLED
            // 
            this.btnLED.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLED.Appearance.Options.UseForeColor = true;
            this.btnLED.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLED.ImageOptions.Image")));
            resources.ApplyResources(this.btnLED, "btnLED");
            this.btnLED.Name = "btnLED";
            this.btnLED.Tag = "InVis";
            this.btnLED.Click += new System.EventHandler(this.btnLED_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // dpkLEDDate
            // 
            this.dpkLEDDate.CustomFormat = "dd/MM/yyyy";
            this.dpkLEDDate.Format = Rds.UI.DateTimeSelectorFormat.Long;
            resources.ApplyResources(this.dpkLEDDate, "dpkLEDDate");
            this.dpkLEDDate.Name = "dpkLEDDate";
            this.dpkLEDDate.OutputCustomFormat = "yyyy/MM/dd";
            this.dpkLEDDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dpkLEDDate.Properties.Buttons"))))});
            this.dpkLEDDate.UsePersianFormat = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Name = "label15";
            // 
            // dpkLEDTime
            // 
            resources.ApplyResources(this.dpkLEDTime, "dpkLEDTime");
            this.dpkLEDTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dpkLEDTime.Name = "dpkLEDTime";
            this.dpkLEDTime.ShowUpDown = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage8.Controls.Add(this.chkActivePrintLog);
            this.tabPage8.Controls.Add(this.txtAdamTimer);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.chkEnableTozin);
            this.tabPage8.Controls.Add(this.chkEnableGroupPrinting);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            // 
            // chkActivePrintLog
            // 
            resources.ApplyResources(this.chkActivePrintLog, "chkActivePrintLog");
            this.chkActivePrintLog.Name = "chkActivePrintLog";
            this.chkActivePrintLog.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkActivePrintLog.Properties.Appearance.Options.UseForeColor = true;
            this.chkActivePrintLog.Properties.Caption = resources.GetString("chkActivePrintLog.Properties.Caption");
            this.chkActivePrintLog.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkInPrintSetting_EditValueChanging);
            // 
            // txtAdamTimer
            // 
            this.txtAdamTimer.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtAdamTimer, "txtAdamTimer");
            this.txtAdamTimer.Name = "txtAdamTimer";
            this.txtAdamTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdamTimer_KeyPress);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            // 
            // chkEnableTozin
            // 
            resources.ApplyResources(this.chkEnableTozin, "chkEnableTozin");
            this.chkEnableTozin.Name = "chkEnableTozin";
            this.chkEnableTozin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkEnableTozin.Properties.Appearance.Options.UseForeColor = true;
            this.chkEnableTozin.Properties.Caption = resources.GetString("chkEnableTozin.Properties.Caption");
            // 
            // chkEnableGroupPrinting
            // 
            resources.ApplyResources(this.chkEnableGroupPrinting, "chkEnableGroupPrinting");
            this.chkEnableGroupPrinting.Name = "chkEnableGroupPrinting";
            this.chkEnableGroupPrinting.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkEnableGroupPrinting.Properties.Appearance.Options.UseForeColor = true;
            this.chkEnableGroupPrinting.Properties.Caption = resources.GetString("chkEnableGroupPrinting.Properties.Caption");
            this.chkEnableGroupPrinting.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkInPrintSetting_EditValueChanging);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveInterface,
            this.btnReloadInterface,
            this.toolSDDownBtnSelLanThemes,
            this.toolStripSeparator2,
            this.cmbLabelLanguage,
            this.tsSumWeight,
            this.toolStripSeparator3,
            this.cmbLabels,
            this.cmbPrinterName,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.txtPropBarcode,
            this.lblStatus,
            this.tlsAdam,
            this.lblAdamCount,
            this.tlBtnAssemblyGoodContinuous});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolSDDownBtnSelLanThemes
            // 
            this.toolSDDownBtnSelLanThemes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSDDownBtnSelLanThemes, "toolSDDownBtnSelLanThemes");
            this.toolSDDownBtnSelLanThemes.Name = "toolSDDownBtnSelLanThemes";
            // 
            // cmbPrinterName
            // 
            this.cmbPrinterName.BackColor = System.Drawing.Color.Linen;
            this.cmbPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPrinterName, "cmbPrinterName");
            this.cmbPrinterName.Name = "cmbPrinterName";
            this.cmbPrinterName.SelectedIndexChanged += new System.EventHandler(this.cmbPrinterName_SelectedIndexChanged);
            // 
            // tlsAdam
            // 
            this.tlsAdam.Name = "tlsAdam";
            resources.ApplyResources(this.tlsAdam, "tlsAdam");
            // 
            // lblAdamCount
            // 
            resources.ApplyResources(this.lblAdamCount, "lblAdamCount");
            this.lblAdamCount.ForeColor = System.Drawing.Color.Maroon;
            this.lblAdamCount.Name = "lblAdamCount";
            // 
            // tlBtnAssemblyGoodContinuous
            // 
            this.tlBtnAssemblyGoodContinuous.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlBtnAssemblyGoodContinuous.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tlBtnAssemblyGoodContinuous, "tlBtnAssemblyGoodContinuous");
            this.tlBtnAssemblyGoodContinuous.Image = global::SelraRio.Properties.Resources.AssembleBom_16;
            this.tlBtnAssemblyGoodContinuous.Margin = new System.Windows.Forms.Padding(25, 1, 0, 2);
            this.tlBtnAssemblyGoodContinuous.Name = "tlBtnAssemblyGoodContinuous";
            this.tlBtnAssemblyGoodContinuous.Tag = "InVis";
            this.tlBtnAssemblyGoodContinuous.Click += new System.EventHandler(this.tlBtnAssemblyGoodContinuous_Click);
            // 
            // grpPrintPaletLabel
            // 
            this.grpPrintPaletLabel.Appearance.BackColor = System.Drawing.Color.SlateBlue;
            this.grpPrintPaletLabel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpPrintPaletLabel.Appearance.Options.UseBackColor = true;
            this.grpPrintPaletLabel.Appearance.Options.UseForeColor = true;
            this.grpPrintPaletLabel.Controls.Add(this.label17);
            this.grpPrintPaletLabel.Controls.Add(this.cmbLabelPalet);
            this.grpPrintPaletLabel.Controls.Add(this.label6);
            this.grpPrintPaletLabel.Controls.Add(this.cmbLabelLanguagePalet);
            this.grpPrintPaletLabel.Controls.Add(this.chkPreview);
            this.grpPrintPaletLabel.Controls.Add(this.btnClosePrintPaletLabel);
            this.grpPrintPaletLabel.Controls.Add(this.pictureBox1);
            this.grpPrintPaletLabel.Controls.Add(this.btnLastPalet);
            this.grpPrintPaletLabel.Controls.Add(this.btnPrintPaletLabel);
            this.grpPrintPaletLabel.Controls.Add(this.label1);
            this.grpPrintPaletLabel.Controls.Add(this.nupPaletNo);
            resources.ApplyResources(this.grpPrintPaletLabel, "grpPrintPaletLabel");
            this.grpPrintPaletLabel.Name = "grpPrintPaletLabel";
            this.grpPrintPaletLabel.ShowCaption = false;
            this.grpPrintPaletLabel.Leave += new System.EventHandler(this.grpPrintPaletLabel_Leave);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Name = "label17";
            // 
            // cmbLabelPalet
            // 
            this.cmbLabelPalet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelPalet.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLabelPalet, "cmbLabelPalet");
            this.cmbLabelPalet.Name = "cmbLabelPalet";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // cmbLabelLanguagePalet
            // 
            this.cmbLabelLanguagePalet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelLanguagePalet.FormattingEnabled = true;
            this.cmbLabelLanguagePalet.Items.AddRange(new object[] {
            resources.GetString("cmbLabelLanguagePalet.Items"),
            resources.GetString("cmbLabelLanguagePalet.Items1")});
            resources.ApplyResources(this.cmbLabelLanguagePalet, "cmbLabelLanguagePalet");
            this.cmbLabelLanguagePalet.Name = "cmbLabelLanguagePalet";
            // 
            // chkPreview
            // 
            resources.ApplyResources(this.chkPreview, "chkPreview");
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.UseVisualStyleBackColor = false;
            // 
            // btnClosePrintPaletLabel
            // 
            this.btnClosePrintPaletLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePrintPaletLabel.ImageOptions.Image")));
            resources.ApplyResources(this.btnClosePrintPaletLabel, "btnClosePrintPaletLabel");
            this.btnClosePrintPaletLabel.Name = "btnClosePrintPaletLabel";
            this.btnClosePrintPaletLabel.Tag = "InVis";
            this.btnClosePrintPaletLabel.Click += new System.EventHandler(this.btnClosePrintPaletLabel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnLastPalet
            // 
            this.btnLastPalet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLastPalet.ImageOptions.Image")));
            resources.ApplyResources(this.btnLastPalet, "btnLastPalet");
            this.btnLastPalet.Name = "btnLastPalet";
            this.btnLastPalet.Tag = "InVis";
            this.btnLastPalet.Click += new System.EventHandler(this.btnLastPalet_Click);
            // 
            // btnPrintPaletLabel
            // 
            this.btnPrintPaletLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPaletLabel.ImageOptions.Image")));
            resources.ApplyResources(this.btnPrintPaletLabel, "btnPrintPaletLabel");
            this.btnPrintPaletLabel.Name = "btnPrintPaletLabel";
            this.btnPrintPaletLabel.Tag = "InVis";
            this.btnPrintPaletLabel.Click += new System.EventHandler(this.btnPrintPaletLabel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // nupPaletNo
            // 
            resources.ApplyResources(this.nupPaletNo, "nupPaletNo");
            this.nupPaletNo.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.nupPaletNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupPaletNo.Name = "nupPaletNo";
            this.nupPaletNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.SlateBlue;
            this.tabPage3.Controls.Add(this.rdsTextBox1);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.rdsTextBox2);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.rdsTextBox3);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.rdsTextBox4);
            this.tabPage3.Controls.Add(this.label10);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // rdsTextBox1
            // 
            this.rdsTextBox1.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox1, "rdsTextBox1");
            this.rdsTextBox1.Name = "rdsTextBox1";
            this.rdsTextBox1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox1.Properties.Appearance.Font")));
            this.rdsTextBox1.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox1.Properties.Mask.EditMask = resources.GetString("rdsTextBox1.Properties.Mask.EditMask");
            this.rdsTextBox1.Properties.NullValuePrompt = resources.GetString("rdsTextBox1.Properties.NullValuePrompt");
            this.rdsTextBox1.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.rdsTextBox1.ValidChar = null;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // rdsTextBox2
            // 
            this.rdsTextBox2.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox2, "rdsTextBox2");
            this.rdsTextBox2.Name = "rdsTextBox2";
            this.rdsTextBox2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox2.Properties.Appearance.Font")));
            this.rdsTextBox2.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox2.Properties.Mask.EditMask = resources.GetString("rdsTextBox2.Properties.Mask.EditMask");
            this.rdsTextBox2.Properties.NullValuePrompt = resources.GetString("rdsTextBox2.Properties.NullValuePrompt");
            this.rdsTextBox2.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.rdsTextBox2.ValidChar = null;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // rdsTextBox3
            // 
            this.rdsTextBox3.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox3, "rdsTextBox3");
            this.rdsTextBox3.Name = "rdsTextBox3";
            this.rdsTextBox3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox3.Properties.Appearance.Font")));
            this.rdsTextBox3.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox3.Properties.Mask.EditMask = resources.GetString("rdsTextBox3.Properties.Mask.EditMask");
            this.rdsTextBox3.Properties.NullValuePrompt = resources.GetString("rdsTextBox3.Properties.NullValuePrompt");
            this.rdsTextBox3.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.rdsTextBox3.ValidChar = null;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // rdsTextBox4
            // 
            this.rdsTextBox4.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox4, "rdsTextBox4");
            this.rdsTextBox4.Name = "rdsTextBox4";
            this.rdsTextBox4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox4.Properties.Appearance.Font")));
            this.rdsTextBox4.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox4.Properties.Mask.EditMask = resources.GetString("rdsTextBox4.Properties.Mask.EditMask");
            this.rdsTextBox4.Properties.NullValuePrompt = resources.GetString("rdsTextBox4.Properties.NullValuePrompt");
            this.rdsTextBox4.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.rdsTextBox4.ValidChar = null;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.SlateBlue;
            this.tabPage4.Controls.Add(this.radioButton1);
            this.tabPage4.Controls.Add(this.radioButton2);
            this.tabPage4.Controls.Add(this.radioButton3);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButton3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Cyan;
            this.radioButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.radioButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Fuchsia;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.SlateBlue;
            this.tabPage5.Controls.Add(this.rdsTextBox5);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.rdsTextBox6);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.rdsTextBox7);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.rdsTextBox8);
            this.tabPage5.Controls.Add(this.label14);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // rdsTextBox5
            // 
            this.rdsTextBox5.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox5, "rdsTextBox5");
            this.rdsTextBox5.Name = "rdsTextBox5";
            this.rdsTextBox5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox5.Properties.Appearance.Font")));
            this.rdsTextBox5.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox5.Properties.Mask.EditMask = resources.GetString("rdsTextBox5.Properties.Mask.EditMask");
            this.rdsTextBox5.Properties.NullValuePrompt = resources.GetString("rdsTextBox5.Properties.NullValuePrompt");
            this.rdsTextBox5.TextType = System.Windows.Forms.rdsTextBox.InputType.Integer;
            this.rdsTextBox5.ValidChar = null;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // rdsTextBox6
            // 
            this.rdsTextBox6.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox6, "rdsTextBox6");
            this.rdsTextBox6.Name = "rdsTextBox6";
            this.rdsTextBox6.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox6.Properties.Appearance.Font")));
            this.rdsTextBox6.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox6.Properties.Mask.EditMask = resources.GetString("rdsTextBox6.Properties.Mask.EditMask");
            this.rdsTextBox6.Properties.NullValuePrompt = resources.GetString("rdsTextBox6.Properties.NullValuePrompt");
            this.rdsTextBox6.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.rdsTextBox6.ValidChar = null;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // rdsTextBox7
            // 
            this.rdsTextBox7.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox7, "rdsTextBox7");
            this.rdsTextBox7.Name = "rdsTextBox7";
            this.rdsTextBox7.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox7.Properties.Appearance.Font")));
            this.rdsTextBox7.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox7.Properties.Mask.EditMask = resources.GetString("rdsTextBox7.Properties.Mask.EditMask");
            this.rdsTextBox7.Properties.NullValuePrompt = resources.GetString("rdsTextBox7.Properties.NullValuePrompt");
            this.rdsTextBox7.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.rdsTextBox7.ValidChar = null;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // rdsTextBox8
            // 
            this.rdsTextBox8.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            resources.ApplyResources(this.rdsTextBox8, "rdsTextBox8");
            this.rdsTextBox8.Name = "rdsTextBox8";
            this.rdsTextBox8.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdsTextBox8.Properties.Appearance.Font")));
            this.rdsTextBox8.Properties.Appearance.Options.UseFont = true;
            this.rdsTextBox8.Properties.Mask.EditMask = resources.GetString("rdsTextBox8.Properties.Mask.EditMask");
            this.rdsTextBox8.Properties.NullValuePrompt = resources.GetString("rdsTextBox8.Properties.NullValuePrompt");
            this.rdsTextBox8.TextType = System.Windows.Forms.rdsTextBox.InputType.Persian;
            this.rdsTextBox8.ValidChar = null;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.SlateBlue;
            this.tabPage6.Controls.Add(this.radioButton4);
            this.tabPage6.Controls.Add(this.radioButton5);
            this.tabPage6.Controls.Add(this.radioButton6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButton6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Cyan;
            this.radioButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.radioButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Fuchsia;
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // lblPallet
            // 
            resources.ApplyResources(this.lblPallet, "lblPallet");
            this.lblPallet.BackColor = System.Drawing.Color.Transparent;
            this.lblPallet.ForeColor = System.Drawing.Color.Red;
            this.lblPallet.Name = "lblPallet";
            // 
            // AdamTimer
            // 
            this.AdamTimer.Tick += new System.EventHandler(this.AdamTimer_Tick);
            // 
            // AdamJobsTimer
            // 
            this.AdamJobsTimer.Tick += new System.EventHandler(this.AdamJobsTimer_Tick);
            // 
            // navigationPanel
            // 
            this.navigationPanel.Controls.Add(this.navPagePallet);
            resources.ApplyResources(this.navigationPanel, "navigationPanel");
            this.navigationPanel.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.PageProperties.ShowExpandButton = false;
            this.navigationPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPagePallet});
            this.navigationPanel.RegularSize = new System.Drawing.Size(300, 549);
            this.navigationPanel.SelectedPage = this.navPagePallet;
            this.navigationPanel.StateChanged += new DevExpress.XtraBars.Navigation.StateChangedEventHandler(this.navigationPanel_StateChanged);
            // 
            // navPagePallet
            // 
            this.navPagePallet.BackgroundPadding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.navPagePallet, "navPagePallet");
            this.navPagePallet.Controls.Add(this.splitContainerControlPallet);
            this.navPagePallet.Name = "navPagePallet";
            // 
            // imageListTree
            // 
            this.imageListTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListTree, "imageListTree");
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // VRedLine
            // 
            resources.ApplyResources(this.VRedLine, "VRedLine");
            this.VRedLine.BackColor = System.Drawing.Color.Red;
            this.VRedLine.Name = "VRedLine";
            // 
            // Packing
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.Controls.Add(this.VRedLine);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpSetting);
            this.Controls.Add(this.grpPrintPaletLabel);
            this.Controls.Add(this.lblPallet);
            this.Controls.Add(this.btnShowTypesImage);
            this.Controls.Add(this.splitContainer5);
            this.Controls.Add(this.navigationPanel);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Packing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Packing_FormClosing);
            this.Load += new System.EventHandler(this.frmPacking_Load);
            this.Enter += new System.EventHandler(this.Packing_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Packing_KeyDown);
            this.Leave += new System.EventHandler(this.Packing_Leave);
            this.Resize += new System.EventHandler(this.Packing_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields3)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields1)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetails)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGoodCodeUnit)).EndInit();
            this.grpGoodCodeUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodCodeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodPrePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewGoodPrePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGoods)).EndInit();
            this.toolStripAction.ResumeLayout(false);
            this.toolStripAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grprdsButtons)).EndInit();
            this.grprdsButtons.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields4)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPallet.Panel1)).EndInit();
            this.splitContainerControlPallet.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPallet.Panel2)).EndInit();
            this.splitContainerControlPallet.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPallet)).EndInit();
            this.splitContainerControlPallet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layout_groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSerial_PalletNav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOnOff_PalletNav.Properties)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop_PalletNav.ResumeLayout(false);
            this.pnlTop_PalletNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSetting)).EndInit();
            this.grpSetting.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnableLED)).EndInit();
            this.pnlEnableLED.ResumeLayout(false);
            this.pnlEnableLED.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpkLEDDate.Properties)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivePrintLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableTozin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableGroupPrinting.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintPaletLabel)).EndInit();
            this.grpPrintPaletLabel.ResumeLayout(false);
            this.grpPrintPaletLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPaletNo)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox4.Properties)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsTextBox8.Properties)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPanel)).EndInit();
            this.navigationPanel.ResumeLayout(false);
            this.navPagePallet.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
   }
}
