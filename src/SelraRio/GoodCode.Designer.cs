using System;
using System.Windows.Forms;

namespace SelraRio
{

public partial class GoodCode : DevExpress.XtraEditors.XtraForm
        {
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblName;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodCode));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
			BtnDeleteGoodCodeXQty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			BtnSaveGoodCodeXQty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			btnPrintSerialGoodCode = new System.Windows.Forms.rdsButton();
			pnlProperties = new System.Windows.Forms.Panel();
			btnRefreshFilters = new System.Windows.Forms.Button();
			pnlCode = new System.Windows.Forms.Panel();
			txtGTIN = new System.Windows.Forms.rdsTextBox();
			picGCImage = new evvevikPictureBox();
			cmbGTIN = new DevExpress.XtraEditors.LookUpEdit();
			chkVisible = new DevExpress.XtraEditors.CheckEdit();
			cmbSecGoodCodeUnit = new DevExpress.XtraEditors.LookUpEdit();
			cmbGoodCodeUnit = new DevExpress.XtraEditors.LookUpEdit();
			lblcmdSecGoodCodeUnit = new System.Windows.Forms.Label();
			lblcmdGoodCodeUnit = new System.Windows.Forms.Label();
			txtSecGoodCode = new System.Windows.Forms.rdsTextBox();
			txtGoodCodeName = new System.Windows.Forms.rdsMultilineTextBox();
			label12 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			txtGoodCode = new System.Windows.Forms.rdsTextBox();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			label6 = new System.Windows.Forms.Label();
			grpAction = new System.Windows.Forms.rdsGroupControl();
			panel4 = new System.Windows.Forms.Panel();
			txtFilter = new System.Windows.Forms.rdsTextBox();
			imgSearch = new System.Windows.Forms.PictureBox();
			pnlAction = new System.Windows.Forms.Panel();
			btnGetFromExcel = new System.Windows.Forms.rdsButton();
			btnGetFromAPI = new System.Windows.Forms.rdsButton();
			btnActions = new CustomControls.rdsButtons();
			grpDetail = new System.Windows.Forms.rdsGroupControl();
			grpGoodCode = new System.Windows.Forms.rdsGroupControl();
			grdProp = new DevExpress.XtraGrid.GridControl();
			grdViewProp = new DevExpress.XtraGrid.Views.Grid.GridView();
			paginationCtrl = new Reports.Class.PaginationControl();
			pnlTypeOfGoodCode = new System.Windows.Forms.Panel();
			rdBatchGC_select = new System.Windows.Forms.RadioButton();
			rdSerialGC_select = new System.Windows.Forms.RadioButton();
			navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
			navigationPCoding = new DevExpress.XtraBars.Navigation.NavigationPage();
			navigationPExtra = new DevExpress.XtraBars.Navigation.NavigationPage();
			grpDetail2 = new System.Windows.Forms.rdsGroupControl();
			grpPalletConfig = new System.Windows.Forms.rdsGroupControl();
			pnlPallet = new System.Windows.Forms.Panel();
			panel1 = new System.Windows.Forms.Panel();
			lblTlorans = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			txtGoodCodeTolerances = new System.Windows.Forms.rdsTextBox();
			txtDaysLeftToExpire = new System.Windows.Forms.rdsTextBox();
			txtComment = new System.Windows.Forms.rdsMultilineTextBox();
			lblDaysLeftToExpire = new System.Windows.Forms.Label();
			txtwidth = new System.Windows.Forms.rdsTextBox();
			txtlength = new System.Windows.Forms.rdsTextBox();
			txtweight = new System.Windows.Forms.rdsTextBox();
			txtHeight = new System.Windows.Forms.rdsTextBox();
			chkIsWeste = new DevExpress.XtraEditors.CheckEdit();
			lblwidth = new System.Windows.Forms.Label();
			lbllength = new System.Windows.Forms.Label();
			lblweight = new System.Windows.Forms.Label();
			lblHeight = new System.Windows.Forms.Label();
			txtIranCode = new System.Windows.Forms.rdsTextBox();
			label11 = new System.Windows.Forms.Label();
			cmbStore = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			label5 = new System.Windows.Forms.Label();
			pnlWeight = new System.Windows.Forms.Panel();
			txtTolerances = new System.Windows.Forms.rdsTextBox();
			label10 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			txtFixWeight = new System.Windows.Forms.rdsTextBox();
			navigationPGS1AI_ToGTIN = new DevExpress.XtraBars.Navigation.NavigationPage();
			pnlGS1Config = new System.Windows.Forms.Panel();
			cmbMultiGTIN_GS1Config = new DevExpress.XtraEditors.LookUpEdit();
			navigationPicture = new DevExpress.XtraBars.Navigation.NavigationPage();
			picGCImageForShow = new evvevikPictureBox();
			navigationPDefaultQty = new DevExpress.XtraBars.Navigation.NavigationPage();
			grpDefaultQty = new DevExpress.XtraEditors.GroupControl();
			grdGoodCodeXQty = new DevExpress.XtraGrid.GridControl();
			grdViewGoodCodeXQty = new DevExpress.XtraGrid.Views.Grid.GridView();
			grdColID = new DevExpress.XtraGrid.Columns.GridColumn();
			grdColGoodCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
			grdColGTIN = new DevExpress.XtraGrid.Columns.GridColumn();
			grdColQty = new DevExpress.XtraGrid.Columns.GridColumn();
			grdColQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
			grdColIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			pnlDefQtyActions = new System.Windows.Forms.Panel();
			lblHelp = new System.Windows.Forms.Label();
			btnCancelGTIN = new DevExpress.XtraEditors.SimpleButton();
			btnNewGTIN = new DevExpress.XtraEditors.SimpleButton();
			btnSaveGTIN = new DevExpress.XtraEditors.SimpleButton();
			pnlInputData = new System.Windows.Forms.Panel();
			tglStatus = new DevExpress.XtraEditors.ToggleSwitch();
			label4 = new System.Windows.Forms.Label();
			lblDefaultQty2 = new System.Windows.Forms.Label();
			txtDefaultQty2 = new System.Windows.Forms.rdsTextBox();
			lblDefaultQty = new System.Windows.Forms.Label();
			txtDefaultQty = new System.Windows.Forms.rdsTextBox();
			lblGTIN = new System.Windows.Forms.Label();
			cmbDfQtyGTIN = new DevExpress.XtraEditors.LookUpEdit();
			txtDfQtyGoodCodeName = new System.Windows.Forms.rdsTextBox();
			lblGoodCodeID = new System.Windows.Forms.Label();
			txtDfQtyGoodCode = new System.Windows.Forms.rdsTextBox();
			navigationPOrderPoints = new DevExpress.XtraBars.Navigation.NavigationPage();
			grpOrderPoints = new DevExpress.XtraEditors.GroupControl();
			grdOrderPointGoodCodeXStore = new DevExpress.XtraGrid.GridControl();
			grdViewOrderPointGoodCodeXStore = new DevExpress.XtraGrid.Views.Grid.GridView();
			grdColOPStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
			grdColOPOrderPoint = new DevExpress.XtraGrid.Columns.GridColumn();
			pnlOrderPointsActions = new System.Windows.Forms.Panel();
			btnCancelOP = new DevExpress.XtraEditors.SimpleButton();
			btnSaveOP = new DevExpress.XtraEditors.SimpleButton();
			btnNewOP = new DevExpress.XtraEditors.SimpleButton();
			pnlOrderPointsInputData = new System.Windows.Forms.Panel();
			txtOPOrderPoint = new System.Windows.Forms.rdsTextBox();
			lblOPOrderPoint = new System.Windows.Forms.Label();
			lblOPStore = new System.Windows.Forms.Label();
			cmbOPStore = new DevExpress.XtraEditors.LookUpEdit();
			lblOPGoodCodeName = new System.Windows.Forms.Label();
			txtOPGoodCodeName = new System.Windows.Forms.rdsTextBox();
			txtOPGoodCode = new System.Windows.Forms.rdsTextBox();
			lblOPGoodCode = new System.Windows.Forms.Label();
			btnResetLayout = new DevExpress.XtraEditors.SimpleButton();
			errInvalidCode = new System.Windows.Forms.ErrorProvider(components);
			lblName = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)BtnDeleteGoodCodeXQty).BeginInit();
			((System.ComponentModel.ISupportInitialize)BtnSaveGoodCodeXQty).BeginInit();
			pnlCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtGTIN.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbGTIN.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkVisible.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbSecGoodCodeUnit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbGoodCodeUnit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtSecGoodCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtGoodCodeName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtGoodCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpAction).BeginInit();
			grpAction.SuspendLayout();
			panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtFilter.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)imgSearch).BeginInit();
			pnlAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grpDetail).BeginInit();
			grpDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grpGoodCode).BeginInit();
			grpGoodCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdProp).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdViewProp).BeginInit();
			pnlTypeOfGoodCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)navigationAllPage).BeginInit();
			navigationAllPage.SuspendLayout();
			navigationPCoding.SuspendLayout();
			navigationPExtra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grpDetail2).BeginInit();
			grpDetail2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grpPalletConfig).BeginInit();
			grpPalletConfig.SuspendLayout();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtGoodCodeTolerances.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDaysLeftToExpire.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtComment.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtwidth.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtlength.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtweight.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtHeight.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkIsWeste.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtIranCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbStore.Properties).BeginInit();
			pnlWeight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtTolerances.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtFixWeight.Properties).BeginInit();
			navigationPGS1AI_ToGTIN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)cmbMultiGTIN_GS1Config.Properties).BeginInit();
			navigationPicture.SuspendLayout();
			navigationPDefaultQty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grpDefaultQty).BeginInit();
			grpDefaultQty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdGoodCodeXQty).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdViewGoodCodeXQty).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			pnlDefQtyActions.SuspendLayout();
			pnlInputData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)tglStatus.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDefaultQty2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDefaultQty.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbDfQtyGTIN.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDfQtyGoodCodeName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDfQtyGoodCode.Properties).BeginInit();
			navigationPOrderPoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grpOrderPoints).BeginInit();
			grpOrderPoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdOrderPointGoodCodeXStore).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdViewOrderPointGoodCodeXStore).BeginInit();
			pnlOrderPointsActions.SuspendLayout();
			pnlOrderPointsInputData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtOPOrderPoint.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbOPStore.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtOPGoodCodeName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtOPGoodCode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)errInvalidCode).BeginInit();
			SuspendLayout();
			// 
			// lblName
			// 
			resources.ApplyResources(lblName, "lblName");
			lblName.ForeColor = System.Drawing.Color.Black;
			lblName.Name = "lblName";
			// 
			// BtnDeleteGoodCodeXQty
			// 
			resources.ApplyResources(BtnDeleteGoodCodeXQty, "BtnDeleteGoodCodeXQty");
			BtnDeleteGoodCodeXQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("BtnDeleteGoodCodeXQty.Buttons"), resources.GetString("BtnDeleteGoodCodeXQty.Buttons1"), (int)resources.GetObject("BtnDeleteGoodCodeXQty.Buttons2"), (bool)resources.GetObject("BtnDeleteGoodCodeXQty.Buttons3"), (bool)resources.GetObject("BtnDeleteGoodCodeXQty.Buttons4"), (bool)resources.GetObject("BtnDeleteGoodCodeXQty.Buttons5"), EditorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject1, SerializableAppearanceObject2, SerializableAppearanceObject3, SerializableAppearanceObject4, resources.GetString("BtnDeleteGoodCodeXQty.Buttons6"), resources.GetObject("BtnDeleteGoodCodeXQty.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("BtnDeleteGoodCodeXQty.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("BtnDeleteGoodCodeXQty.Buttons9")) });
			BtnDeleteGoodCodeXQty.Name = "BtnDeleteGoodCodeXQty";
			BtnDeleteGoodCodeXQty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// BtnSaveGoodCodeXQty
			// 
			resources.ApplyResources(BtnSaveGoodCodeXQty, "BtnSaveGoodCodeXQty");
			BtnSaveGoodCodeXQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("BtnSaveGoodCodeXQty.Buttons"), resources.GetString("BtnSaveGoodCodeXQty.Buttons1"), (int)resources.GetObject("BtnSaveGoodCodeXQty.Buttons2"), (bool)resources.GetObject("BtnSaveGoodCodeXQty.Buttons3"), (bool)resources.GetObject("BtnSaveGoodCodeXQty.Buttons4"), (bool)resources.GetObject("BtnSaveGoodCodeXQty.Buttons5"), EditorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject5, SerializableAppearanceObject6, SerializableAppearanceObject7, SerializableAppearanceObject8, resources.GetString("BtnSaveGoodCodeXQty.Buttons6"), resources.GetObject("BtnSaveGoodCodeXQty.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("BtnSaveGoodCodeXQty.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("BtnSaveGoodCodeXQty.Buttons9")) });
			BtnSaveGoodCodeXQty.Name = "BtnSaveGoodCodeXQty";
			BtnSaveGoodCodeXQty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// btnPrintSerialGoodCode
			// 
			resources.ApplyResources(btnPrintSerialGoodCode, "btnPrintSerialGoodCode");
			btnPrintSerialGoodCode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btnPrintSerialGoodCode.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnPrintSerialGoodCode.ImageOptions.Image = Properties.Resources.printer16;
			btnPrintSerialGoodCode.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			btnPrintSerialGoodCode.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			btnPrintSerialGoodCode.Name = "btnPrintSerialGoodCode";
			btnPrintSerialGoodCode.Click += new EventHandler(btn_Click);
			// 
			// pnlProperties
			// 
			resources.ApplyResources(pnlProperties, "pnlProperties");
			pnlProperties.Name = "pnlProperties";
			// 
			// btnRefreshFilters
			// 
			resources.ApplyResources(btnRefreshFilters, "btnRefreshFilters");
			btnRefreshFilters.Image = Properties.Resources.refresh16;
			btnRefreshFilters.Name = "btnRefreshFilters";
			toolTip1.SetToolTip(btnRefreshFilters, resources.GetString("btnRefreshFilters.ToolTip"));
			btnRefreshFilters.UseVisualStyleBackColor = true;
			btnRefreshFilters.Click += new EventHandler(btnRefreshFilters_Click);
			// 
			// pnlCode
			// 
			pnlCode.Controls.Add(txtGTIN);
			pnlCode.Controls.Add(picGCImage);
			pnlCode.Controls.Add(btnRefreshFilters);
			pnlCode.Controls.Add(cmbGTIN);
			pnlCode.Controls.Add(chkVisible);
			pnlCode.Controls.Add(cmbSecGoodCodeUnit);
			pnlCode.Controls.Add(cmbGoodCodeUnit);
			pnlCode.Controls.Add(lblcmdSecGoodCodeUnit);
			pnlCode.Controls.Add(lblcmdGoodCodeUnit);
			pnlCode.Controls.Add(txtSecGoodCode);
			pnlCode.Controls.Add(txtGoodCodeName);
			pnlCode.Controls.Add(label12);
			pnlCode.Controls.Add(label9);
			pnlCode.Controls.Add(label1);
			pnlCode.Controls.Add(label7);
			pnlCode.Controls.Add(txtGoodCode);
			resources.ApplyResources(pnlCode, "pnlCode");
			pnlCode.Name = "pnlCode";
			// 
			// txtGTIN
			// 
			txtGTIN.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			resources.ApplyResources(txtGTIN, "txtGTIN");
			txtGTIN.Name = "txtGTIN";
			txtGTIN.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtGTIN.ValidChar = null;
			// 
			// picGCImage
			// 
			resources.ApplyResources(picGCImage, "picGCImage");
			picGCImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			picGCImage.ID = ((System.ValueTuple<System.Guid, bool>)resources.GetObject("picGCImage.ID"));
			picGCImage.IsReadOnly = false;
			picGCImage.Name = "picGCImage";
			picGCImage.TabStop = false;
			picGCImage.ThumbnailSize = new System.Drawing.Size(500, 500);
			// 
			// cmbGTIN
			// 
			resources.ApplyResources(cmbGTIN, "cmbGTIN");
			cmbGTIN.Name = "cmbGTIN";
			cmbGTIN.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			cmbGTIN.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			cmbGTIN.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			cmbGTIN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbGTIN.Properties.Buttons")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbGTIN.Properties.Buttons1"), resources.GetString("cmbGTIN.Properties.Buttons2"), (int)resources.GetObject("cmbGTIN.Properties.Buttons3"), (bool)resources.GetObject("cmbGTIN.Properties.Buttons4"), (bool)resources.GetObject("cmbGTIN.Properties.Buttons5"), (bool)resources.GetObject("cmbGTIN.Properties.Buttons6"), EditorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject9, SerializableAppearanceObject10, SerializableAppearanceObject11, SerializableAppearanceObject12, resources.GetString("cmbGTIN.Properties.Buttons7"), resources.GetObject("cmbGTIN.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("cmbGTIN.Properties.Buttons9"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("cmbGTIN.Properties.Buttons10")) });
			cmbGTIN.Properties.NullText = resources.GetString("cmbGTIN.Properties.NullText");
			cmbGTIN.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
			cmbGTIN.Properties.ShowFooter = false;
			cmbGTIN.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cmbGTIN_ButtonClick);
			// 
			// chkVisible
			// 
			resources.ApplyResources(chkVisible, "chkVisible");
			chkVisible.AutoSizeInLayoutControl = true;
			chkVisible.Name = "chkVisible";
			chkVisible.Properties.Caption = resources.GetString("chkVisible.Properties.Caption");
			// 
			// cmbSecGoodCodeUnit
			// 
			resources.ApplyResources(cmbSecGoodCodeUnit, "cmbSecGoodCodeUnit");
			cmbSecGoodCodeUnit.Name = "cmbSecGoodCodeUnit";
			cmbSecGoodCodeUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			cmbSecGoodCodeUnit.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			cmbSecGoodCodeUnit.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			cmbSecGoodCodeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons1"), resources.GetString("cmbSecGoodCodeUnit.Properties.Buttons2"), (int)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons3"), (bool)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons4"), (bool)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons5"), (bool)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons6"), EditorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject13, SerializableAppearanceObject14, SerializableAppearanceObject15, SerializableAppearanceObject16, resources.GetString("cmbSecGoodCodeUnit.Properties.Buttons7"), resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons9"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons10")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons11"), resources.GetString("cmbSecGoodCodeUnit.Properties.Buttons12"), (int)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons13"), (bool)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons14"), (bool)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons15"), (bool)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons16"), EditorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject17, SerializableAppearanceObject18, SerializableAppearanceObject19, SerializableAppearanceObject20, resources.GetString("cmbSecGoodCodeUnit.Properties.Buttons17"), resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons18"), (DevExpress.Utils.SuperToolTip)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons19"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("cmbSecGoodCodeUnit.Properties.Buttons20")) });
			cmbSecGoodCodeUnit.Properties.NullText = resources.GetString("cmbSecGoodCodeUnit.Properties.NullText");
			cmbSecGoodCodeUnit.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
			cmbSecGoodCodeUnit.Properties.ShowFooter = false;
			cmbSecGoodCodeUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cmbSecGoodCodeUnit_ButtonClick);
			// 
			// cmbGoodCodeUnit
			// 
			resources.ApplyResources(cmbGoodCodeUnit, "cmbGoodCodeUnit");
			cmbGoodCodeUnit.Name = "cmbGoodCodeUnit";
			cmbGoodCodeUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			cmbGoodCodeUnit.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			cmbGoodCodeUnit.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			cmbGoodCodeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons1"), resources.GetString("cmbGoodCodeUnit.Properties.Buttons2"), (int)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons3"), (bool)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons4"), (bool)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons5"), (bool)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons6"), EditorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject21, SerializableAppearanceObject22, SerializableAppearanceObject23, SerializableAppearanceObject24, resources.GetString("cmbGoodCodeUnit.Properties.Buttons7"), resources.GetObject("cmbGoodCodeUnit.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons9"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons10")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons11"), resources.GetString("cmbGoodCodeUnit.Properties.Buttons12"), (int)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons13"), (bool)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons14"), (bool)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons15"), (bool)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons16"), EditorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject25, SerializableAppearanceObject26, SerializableAppearanceObject27, SerializableAppearanceObject28, resources.GetString("cmbGoodCodeUnit.Properties.Buttons17"), resources.GetObject("cmbGoodCodeUnit.Properties.Buttons18"), (DevExpress.Utils.SuperToolTip)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons19"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("cmbGoodCodeUnit.Properties.Buttons20")) });
			cmbGoodCodeUnit.Properties.NullText = resources.GetString("cmbGoodCodeUnit.Properties.NullText");
			cmbGoodCodeUnit.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
			cmbGoodCodeUnit.Properties.ShowFooter = false;
			cmbGoodCodeUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cmbGoodCodeUnit_ButtonClick);
			// 
			// lblcmdSecGoodCodeUnit
			// 
			resources.ApplyResources(lblcmdSecGoodCodeUnit, "lblcmdSecGoodCodeUnit");
			lblcmdSecGoodCodeUnit.Name = "lblcmdSecGoodCodeUnit";
			// 
			// lblcmdGoodCodeUnit
			// 
			resources.ApplyResources(lblcmdGoodCodeUnit, "lblcmdGoodCodeUnit");
			lblcmdGoodCodeUnit.Name = "lblcmdGoodCodeUnit";
			// 
			// txtSecGoodCode
			// 
			resources.ApplyResources(txtSecGoodCode, "txtSecGoodCode");
			txtSecGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtSecGoodCode.Name = "txtSecGoodCode";
			txtSecGoodCode.Properties.AccessibleDescription = resources.GetString("txtSecGoodCode.Properties.AccessibleDescription");
			txtSecGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtSecGoodCode.ValidChar = null;
			// 
			// txtGoodCodeName
			// 
			resources.ApplyResources(txtGoodCodeName, "txtGoodCodeName");
			txtGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
			txtGoodCodeName.Name = "txtGoodCodeName";
			txtGoodCodeName.Properties.AccessibleDescription = resources.GetString("txtGoodCodeName.Properties.AccessibleDescription");
			// 
			// label12
			// 
			resources.ApplyResources(label12, "label12");
			label12.Name = "label12";
			// 
			// label9
			// 
			resources.ApplyResources(label9, "label9");
			label9.Name = "label9";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// label7
			// 
			resources.ApplyResources(label7, "label7");
			label7.Name = "label7";
			// 
			// txtGoodCode
			// 
			resources.ApplyResources(txtGoodCode, "txtGoodCode");
			txtGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtGoodCode.Name = "txtGoodCode";
			txtGoodCode.Properties.AccessibleDescription = resources.GetString("txtGoodCode.Properties.AccessibleDescription");
			txtGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtGoodCode.ValidChar = null;
			txtGoodCode.Validating += new System.ComponentModel.CancelEventHandler(txtGoodCode_Validating);
			// 
			// label6
			// 
			resources.ApplyResources(label6, "label6");
			label6.ForeColor = System.Drawing.Color.Blue;
			label6.Name = "label6";
			toolTip1.SetToolTip(label6, resources.GetString("label6.ToolTip"));
			// 
			// grpAction
			// 
			grpAction.Appearance.BackColor = System.Drawing.Color.Transparent;
			grpAction.Appearance.Options.UseBackColor = true;
			grpAction.Controls.Add(panel4);
			grpAction.Controls.Add(pnlAction);
			resources.ApplyResources(grpAction, "grpAction");
			grpAction.Name = "grpAction";
			// 
			// panel4
			// 
			panel4.Controls.Add(txtFilter);
			panel4.Controls.Add(imgSearch);
			resources.ApplyResources(panel4, "panel4");
			panel4.Name = "panel4";
			// 
			// txtFilter
			// 
			resources.ApplyResources(txtFilter, "txtFilter");
			txtFilter.EnterMoveNextControl = true;
			txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.None;
			txtFilter.Name = "txtFilter";
			txtFilter.Properties.NullValuePrompt = resources.GetString("txtFilter.Properties.NullValuePrompt");
			txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtFilter.ValidChar = null;
			txtFilter.TextChanged += new EventHandler(txtFilter_TextChanged);
			// 
			// imgSearch
			// 
			imgSearch.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(imgSearch, "imgSearch");
			imgSearch.Image = Properties.Resources.find16;
			imgSearch.Name = "imgSearch";
			imgSearch.TabStop = false;
			// 
			// pnlAction
			// 
			pnlAction.Controls.Add(btnGetFromExcel);
			pnlAction.Controls.Add(btnGetFromAPI);
			pnlAction.Controls.Add(btnPrintSerialGoodCode);
			pnlAction.Controls.Add(btnActions);
			resources.ApplyResources(pnlAction, "pnlAction");
			pnlAction.Name = "pnlAction";
			// 
			// btnGetFromExcel
			// 
			btnGetFromExcel.ImageOptions.Image = Properties.Resources.ImportExcel16;
			resources.ApplyResources(btnGetFromExcel, "btnGetFromExcel");
			btnGetFromExcel.Name = "btnGetFromExcel";
			btnGetFromExcel.Click += new EventHandler(btn_Click);
			// 
			// btnGetFromAPI
			// 
			btnGetFromAPI.ImageOptions.Image = Properties.Resources.recurrence_16x16;
			resources.ApplyResources(btnGetFromAPI, "btnGetFromAPI");
			btnGetFromAPI.Name = "btnGetFromAPI";
			btnGetFromAPI.Click += new EventHandler(btn_Click);
			// 
			// btnActions
			// 
			resources.ApplyResources(btnActions, "btnActions");
			btnActions.BackColor = System.Drawing.Color.Transparent;
			btnActions.btnCancelText = "انصراف";
			btnActions.btnDeleteText = "حذف";
			btnActions.btnEditText = "ویرایش";
			btnActions.btnExcelText = "اکسل";
			btnActions.btnNewText = "جدید";
			btnActions.btnNewVisible = true;
			btnActions.btnPrintText = "چاپ";
			btnActions.btnSaveText = "ذخیره";
			btnActions.Cancel = false;
			btnActions.HideQuestions = false;
			btnActions.IsEditMode = false;
			btnActions.Name = "btnActions";
			btnActions.btnNew_OnClick += new EventHandler(btn_Click);
			btnActions.btnEdit_OnClick += new EventHandler(btn_Click);
			btnActions.btnSave_OnClick += new EventHandler(btn_Click);
			btnActions.btnDelete_OnClick += new EventHandler(btn_Click);
			btnActions.btnCancel_OnClick += new EventHandler(btn_Click);
			btnActions.btnExcel_OnClick += new EventHandler(btn_Click);
			btnActions.btnPrint_OnClick += new EventHandler(btn_Click);
			// 
			// grpDetail
			// 
			grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
			grpDetail.Appearance.Options.UseBackColor = true;
			grpDetail.Controls.Add(pnlProperties);
			grpDetail.Controls.Add(pnlCode);
			resources.ApplyResources(grpDetail, "grpDetail");
			grpDetail.Name = "grpDetail";
			grpDetail.ShowCaption = false;
			// 
			// grpGoodCode
			// 
			grpGoodCode.Appearance.BackColor = System.Drawing.Color.Transparent;
			grpGoodCode.Appearance.Options.UseBackColor = true;
			grpGoodCode.Controls.Add(grdProp);
			grpGoodCode.Controls.Add(paginationCtrl);
			grpGoodCode.Controls.Add(pnlTypeOfGoodCode);
			grpGoodCode.Controls.Add(navigationAllPage);
			resources.ApplyResources(grpGoodCode, "grpGoodCode");
			grpGoodCode.Name = "grpGoodCode";
			// 
			// grdProp
			// 
			resources.ApplyResources(grdProp, "grdProp");
			grdProp.MainView = grdViewProp;
			grdProp.Name = "grdProp";
			grdProp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdViewProp });
			// 
			// grdViewProp
			// 
			grdViewProp.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			grdViewProp.Appearance.EvenRow.Options.UseBackColor = true;
			grdViewProp.GridControl = grdProp;
			resources.ApplyResources(grdViewProp, "grdViewProp");
			grdViewProp.Name = "grdViewProp";
			grdViewProp.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			grdViewProp.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			grdViewProp.OptionsCustomization.AllowFilter = false;
			grdViewProp.OptionsCustomization.AllowQuickHideColumns = false;
			grdViewProp.OptionsFilter.AllowColumnMRUFilterList = false;
			grdViewProp.OptionsFilter.AllowFilterEditor = false;
			grdViewProp.OptionsFind.AllowFindPanel = false;
			grdViewProp.OptionsFind.FindNullPrompt = "... جستجو";
			grdViewProp.OptionsMenu.EnableColumnMenu = false;
			grdViewProp.OptionsMenu.EnableFooterMenu = false;
			grdViewProp.OptionsSelection.EnableAppearanceFocusedCell = false;
			grdViewProp.OptionsView.EnableAppearanceOddRow = true;
			grdViewProp.OptionsView.ShowAutoFilterRow = true;
			grdViewProp.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			grdViewProp.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdViewProp_FocusedRowChanged);
			grdViewProp.DoubleClick += new EventHandler(grdviewProp_DoubleClick);
			grdViewProp.Layout += new EventHandler(grdViewProp_Layout);
			// 
			// paginationCtrl
			// 
			resources.ApplyResources(paginationCtrl, "paginationCtrl");
			paginationCtrl.Name = "paginationCtrl";
			paginationCtrl.RowInPage = 2147483647U;
			paginationCtrl.TotalPage = 0U;
			paginationCtrl.PageNoChanged += new EventHandler(paginationCtrl_PageNoChanged);
			// 
			// pnlTypeOfGoodCode
			// 
			pnlTypeOfGoodCode.Controls.Add(rdBatchGC_select);
			pnlTypeOfGoodCode.Controls.Add(rdSerialGC_select);
			resources.ApplyResources(pnlTypeOfGoodCode, "pnlTypeOfGoodCode");
			pnlTypeOfGoodCode.Name = "pnlTypeOfGoodCode";
			// 
			// rdBatchGC_select
			// 
			resources.ApplyResources(rdBatchGC_select, "rdBatchGC_select");
			rdBatchGC_select.Name = "rdBatchGC_select";
			rdBatchGC_select.UseVisualStyleBackColor = true;
			// 
			// rdSerialGC_select
			// 
			resources.ApplyResources(rdSerialGC_select, "rdSerialGC_select");
			rdSerialGC_select.Checked = true;
			rdSerialGC_select.Name = "rdSerialGC_select";
			rdSerialGC_select.TabStop = true;
			rdSerialGC_select.UseVisualStyleBackColor = true;
			rdSerialGC_select.CheckedChanged += new EventHandler(rdSerialGC_select_CheckedChanged);
			// 
			// navigationAllPage
			// 
			navigationAllPage.AllowResize = false;
			navigationAllPage.Controls.Add(navigationPCoding);
			navigationAllPage.Controls.Add(navigationPExtra);
			navigationAllPage.Controls.Add(navigationPGS1AI_ToGTIN);
			navigationAllPage.Controls.Add(navigationPicture);
			navigationAllPage.Controls.Add(navigationPDefaultQty);
			navigationAllPage.Controls.Add(navigationPOrderPoints);
			resources.ApplyResources(navigationAllPage, "navigationAllPage");
			navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
			navigationAllPage.Name = "navigationAllPage";
			navigationAllPage.OverlayResizeZoneThickness = -5;
			navigationAllPage.PageProperties.ShowExpandButton = false;
			navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { navigationPCoding, navigationPExtra, navigationPGS1AI_ToGTIN, navigationPicture, navigationPDefaultQty, navigationPOrderPoints });
			navigationAllPage.RegularSize = new System.Drawing.Size(367, 674);
			navigationAllPage.SelectedPage = navigationPCoding;
			navigationAllPage.TransitionType = DevExpress.Utils.Animation.Transitions.Flip;
			navigationAllPage.StateChanged += new DevExpress.XtraBars.Navigation.StateChangedEventHandler(navigationAllPage_StateChanged);
			navigationAllPage.SelectedPageChanging += new DevExpress.XtraBars.Navigation.SelectedPageChangingEventHandler(navigationAllPage_SelectedPageChanging);
			// 
			// navigationPCoding
			// 
			resources.ApplyResources(navigationPCoding, "navigationPCoding");
			navigationPCoding.BackgroundPadding = new System.Windows.Forms.Padding(0);
			navigationPCoding.Controls.Add(grpDetail);
			navigationPCoding.Name = "navigationPCoding";
			// 
			// navigationPExtra
			// 
			navigationPExtra.BackgroundPadding = new System.Windows.Forms.Padding(0);
			resources.ApplyResources(navigationPExtra, "navigationPExtra");
			navigationPExtra.Controls.Add(grpDetail2);
			navigationPExtra.Name = "navigationPExtra";
			// 
			// grpDetail2
			// 
			grpDetail2.Controls.Add(grpPalletConfig);
			grpDetail2.Controls.Add(panel1);
			grpDetail2.Controls.Add(pnlWeight);
			resources.ApplyResources(grpDetail2, "grpDetail2");
			grpDetail2.Name = "grpDetail2";
			grpDetail2.ShowCaption = false;
			// 
			// grpPalletConfig
			// 
			grpPalletConfig.Controls.Add(label6);
			grpPalletConfig.Controls.Add(pnlPallet);
			resources.ApplyResources(grpPalletConfig, "grpPalletConfig");
			grpPalletConfig.Name = "grpPalletConfig";
			// 
			// pnlPallet
			// 
			resources.ApplyResources(pnlPallet, "pnlPallet");
			pnlPallet.Name = "pnlPallet";
			// 
			// panel1
			// 
			panel1.Controls.Add(lblTlorans);
			panel1.Controls.Add(label2);
			panel1.Controls.Add(txtGoodCodeTolerances);
			panel1.Controls.Add(txtDaysLeftToExpire);
			panel1.Controls.Add(txtComment);
			panel1.Controls.Add(lblDaysLeftToExpire);
			panel1.Controls.Add(txtwidth);
			panel1.Controls.Add(txtlength);
			panel1.Controls.Add(txtweight);
			panel1.Controls.Add(txtHeight);
			panel1.Controls.Add(chkIsWeste);
			panel1.Controls.Add(lblwidth);
			panel1.Controls.Add(lbllength);
			panel1.Controls.Add(lblweight);
			panel1.Controls.Add(lblHeight);
			panel1.Controls.Add(txtIranCode);
			panel1.Controls.Add(label11);
			panel1.Controls.Add(cmbStore);
			panel1.Controls.Add(label5);
			resources.ApplyResources(panel1, "panel1");
			panel1.Name = "panel1";
			// 
			// lblTlorans
			// 
			resources.ApplyResources(lblTlorans, "lblTlorans");
			lblTlorans.Name = "lblTlorans";
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// txtGoodCodeTolerances
			// 
			resources.ApplyResources(txtGoodCodeTolerances, "txtGoodCodeTolerances");
			txtGoodCodeTolerances.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtGoodCodeTolerances.Name = "txtGoodCodeTolerances";
			txtGoodCodeTolerances.Properties.AccessibleDescription = resources.GetString("txtGoodCodeTolerances.Properties.AccessibleDescription");
			txtGoodCodeTolerances.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
			txtGoodCodeTolerances.ValidChar = null;
			// 
			// txtDaysLeftToExpire
			// 
			resources.ApplyResources(txtDaysLeftToExpire, "txtDaysLeftToExpire");
			txtDaysLeftToExpire.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtDaysLeftToExpire.Name = "txtDaysLeftToExpire";
			txtDaysLeftToExpire.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtDaysLeftToExpire.ValidChar = null;
			// 
			// txtComment
			// 
			resources.ApplyResources(txtComment, "txtComment");
			txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
			txtComment.Name = "txtComment";
			txtComment.Properties.MaxLength = 3000;
			txtComment.Properties.NullValuePrompt = resources.GetString("txtComment.Properties.NullValuePrompt");
			// 
			// lblDaysLeftToExpire
			// 
			resources.ApplyResources(lblDaysLeftToExpire, "lblDaysLeftToExpire");
			lblDaysLeftToExpire.Name = "lblDaysLeftToExpire";
			// 
			// txtwidth
			// 
			resources.ApplyResources(txtwidth, "txtwidth");
			txtwidth.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtwidth.Name = "txtwidth";
			txtwidth.Properties.AccessibleDescription = resources.GetString("txtwidth.Properties.AccessibleDescription");
			txtwidth.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			txtwidth.Properties.MaskSettings.Set("mask", "N3");
			txtwidth.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtwidth.ValidChar = null;
			// 
			// txtlength
			// 
			resources.ApplyResources(txtlength, "txtlength");
			txtlength.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtlength.Name = "txtlength";
			txtlength.Properties.AccessibleDescription = resources.GetString("txtlength.Properties.AccessibleDescription");
			txtlength.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			txtlength.Properties.MaskSettings.Set("mask", "N3");
			txtlength.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtlength.ValidChar = null;
			// 
			// txtweight
			// 
			resources.ApplyResources(txtweight, "txtweight");
			txtweight.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtweight.Name = "txtweight";
			txtweight.Properties.AccessibleDescription = resources.GetString("txtweight.Properties.AccessibleDescription");
			txtweight.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			txtweight.Properties.MaskSettings.Set("mask", "N3");
			txtweight.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtweight.ValidChar = null;
			// 
			// txtHeight
			// 
			resources.ApplyResources(txtHeight, "txtHeight");
			txtHeight.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtHeight.Name = "txtHeight";
			txtHeight.Properties.AccessibleDescription = resources.GetString("txtHeight.Properties.AccessibleDescription");
			txtHeight.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			txtHeight.Properties.MaskSettings.Set("mask", "N3");
			txtHeight.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtHeight.ValidChar = null;
			// 
			// chkIsWeste
			// 
			resources.ApplyResources(chkIsWeste, "chkIsWeste");
			chkIsWeste.AutoSizeInLayoutControl = true;
			chkIsWeste.Name = "chkIsWeste";
			chkIsWeste.Properties.Caption = resources.GetString("chkIsWeste.Properties.Caption");
			// 
			// lblwidth
			// 
			resources.ApplyResources(lblwidth, "lblwidth");
			lblwidth.Name = "lblwidth";
			// 
			// lbllength
			// 
			resources.ApplyResources(lbllength, "lbllength");
			lbllength.Name = "lbllength";
			// 
			// lblweight
			// 
			resources.ApplyResources(lblweight, "lblweight");
			lblweight.Name = "lblweight";
			// 
			// lblHeight
			// 
			resources.ApplyResources(lblHeight, "lblHeight");
			lblHeight.Name = "lblHeight";
			// 
			// txtIranCode
			// 
			resources.ApplyResources(txtIranCode, "txtIranCode");
			txtIranCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtIranCode.Name = "txtIranCode";
			txtIranCode.Properties.AccessibleDescription = resources.GetString("txtIranCode.Properties.AccessibleDescription");
			txtIranCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtIranCode.ValidChar = null;
			// 
			// label11
			// 
			resources.ApplyResources(label11, "label11");
			label11.Name = "label11";
			// 
			// cmbStore
			// 
			resources.ApplyResources(cmbStore, "cmbStore");
			cmbStore.Name = "cmbStore";
			cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbStore.Properties.Buttons")) });
			cmbStore.Properties.IncrementalSearch = true;
			cmbStore.Properties.ShowButtons = false;
			// 
			// label5
			// 
			resources.ApplyResources(label5, "label5");
			label5.Name = "label5";
			// 
			// pnlWeight
			// 
			pnlWeight.Controls.Add(txtTolerances);
			pnlWeight.Controls.Add(label10);
			pnlWeight.Controls.Add(label3);
			pnlWeight.Controls.Add(txtFixWeight);
			resources.ApplyResources(pnlWeight, "pnlWeight");
			pnlWeight.Name = "pnlWeight";
			// 
			// txtTolerances
			// 
			resources.ApplyResources(txtTolerances, "txtTolerances");
			txtTolerances.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtTolerances.Name = "txtTolerances";
			txtTolerances.Properties.AccessibleDescription = resources.GetString("txtTolerances.Properties.AccessibleDescription");
			txtTolerances.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
			txtTolerances.ValidChar = null;
			// 
			// label10
			// 
			resources.ApplyResources(label10, "label10");
			label10.Name = "label10";
			// 
			// label3
			// 
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			// 
			// txtFixWeight
			// 
			resources.ApplyResources(txtFixWeight, "txtFixWeight");
			txtFixWeight.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtFixWeight.Name = "txtFixWeight";
			txtFixWeight.Properties.AccessibleDescription = resources.GetString("txtFixWeight.Properties.AccessibleDescription");
			txtFixWeight.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
			txtFixWeight.ValidChar = null;
			// 
			// navigationPGS1AI_ToGTIN
			// 
			resources.ApplyResources(navigationPGS1AI_ToGTIN, "navigationPGS1AI_ToGTIN");
			navigationPGS1AI_ToGTIN.Controls.Add(pnlGS1Config);
			navigationPGS1AI_ToGTIN.Controls.Add(cmbMultiGTIN_GS1Config);
			navigationPGS1AI_ToGTIN.Name = "navigationPGS1AI_ToGTIN";
			// 
			// pnlGS1Config
			// 
			resources.ApplyResources(pnlGS1Config, "pnlGS1Config");
			pnlGS1Config.Name = "pnlGS1Config";
			// 
			// cmbMultiGTIN_GS1Config
			// 
			resources.ApplyResources(cmbMultiGTIN_GS1Config, "cmbMultiGTIN_GS1Config");
			cmbMultiGTIN_GS1Config.Name = "cmbMultiGTIN_GS1Config";
			cmbMultiGTIN_GS1Config.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			cmbMultiGTIN_GS1Config.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			cmbMultiGTIN_GS1Config.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			cmbMultiGTIN_GS1Config.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbMultiGTIN_GS1Config.Properties.Buttons")) });
			cmbMultiGTIN_GS1Config.Properties.NullText = resources.GetString("cmbMultiGTIN_GS1Config.Properties.NullText");
			cmbMultiGTIN_GS1Config.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
			cmbMultiGTIN_GS1Config.Properties.ShowFooter = false;
			// 
			// navigationPicture
			// 
			resources.ApplyResources(navigationPicture, "navigationPicture");
			navigationPicture.Controls.Add(picGCImageForShow);
			navigationPicture.Name = "navigationPicture";
			// 
			// picGCImageForShow
			// 
			resources.ApplyResources(picGCImageForShow, "picGCImageForShow");
			picGCImageForShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			picGCImageForShow.ID = ((System.ValueTuple<System.Guid, bool>)resources.GetObject("picGCImageForShow.ID"));
			picGCImageForShow.IsReadOnly = true;
			picGCImageForShow.Name = "picGCImageForShow";
			picGCImageForShow.TabStop = false;
			picGCImageForShow.ThumbnailSize = new System.Drawing.Size(500, 500);
			// 
			// navigationPDefaultQty
			// 
			resources.ApplyResources(navigationPDefaultQty, "navigationPDefaultQty");
			navigationPDefaultQty.BackgroundPadding = new System.Windows.Forms.Padding(0);
			navigationPDefaultQty.Controls.Add(grpDefaultQty);
			navigationPDefaultQty.Name = "navigationPDefaultQty";
			// 
			// grpDefaultQty
			// 
			grpDefaultQty.Controls.Add(grdGoodCodeXQty);
			grpDefaultQty.Controls.Add(pnlDefQtyActions);
			grpDefaultQty.Controls.Add(pnlInputData);
			resources.ApplyResources(grpDefaultQty, "grpDefaultQty");
			grpDefaultQty.Name = "grpDefaultQty";
			grpDefaultQty.ShowCaption = false;
			// 
			// grdGoodCodeXQty
			// 
			resources.ApplyResources(grdGoodCodeXQty, "grdGoodCodeXQty");
			grdGoodCodeXQty.MainView = grdViewGoodCodeXQty;
			grdGoodCodeXQty.Name = "grdGoodCodeXQty";
			grdGoodCodeXQty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdViewGoodCodeXQty, gridView1 });
			// 
			// grdViewGoodCodeXQty
			// 
			grdViewGoodCodeXQty.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			grdViewGoodCodeXQty.Appearance.EvenRow.Options.UseBackColor = true;
			grdViewGoodCodeXQty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { grdColID, grdColGoodCodeID, grdColGTIN, grdColQty, grdColQty2, grdColIsActive });
			grdViewGoodCodeXQty.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			grdViewGoodCodeXQty.GridControl = grdGoodCodeXQty;
			resources.ApplyResources(grdViewGoodCodeXQty, "grdViewGoodCodeXQty");
			grdViewGoodCodeXQty.Name = "grdViewGoodCodeXQty";
			grdViewGoodCodeXQty.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			grdViewGoodCodeXQty.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			grdViewGoodCodeXQty.OptionsCustomization.AllowColumnMoving = false;
			grdViewGoodCodeXQty.OptionsCustomization.AllowFilter = false;
			grdViewGoodCodeXQty.OptionsCustomization.AllowGroup = false;
			grdViewGoodCodeXQty.OptionsCustomization.AllowQuickHideColumns = false;
			grdViewGoodCodeXQty.OptionsFilter.AllowColumnMRUFilterList = false;
			grdViewGoodCodeXQty.OptionsFilter.AllowFilterEditor = false;
			grdViewGoodCodeXQty.OptionsFind.AllowFindPanel = false;
			grdViewGoodCodeXQty.OptionsFind.AllowMruItems = false;
			grdViewGoodCodeXQty.OptionsFind.FindNullPrompt = "... جستجو";
			grdViewGoodCodeXQty.OptionsMenu.EnableColumnMenu = false;
			grdViewGoodCodeXQty.OptionsMenu.EnableFooterMenu = false;
			grdViewGoodCodeXQty.OptionsSelection.EnableAppearanceFocusedCell = false;
			grdViewGoodCodeXQty.OptionsView.EnableAppearanceOddRow = true;
			grdViewGoodCodeXQty.OptionsView.ShowGroupPanel = false;
			grdViewGoodCodeXQty.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(grdViewGoodCodeXQty_FocusedRowObjectChanged);
			// 
			// grdColID
			// 
			resources.ApplyResources(grdColID, "grdColID");
			grdColID.FieldName = "ID";
			grdColID.Name = "grdColID";
			// 
			// grdColGoodCodeID
			// 
			resources.ApplyResources(grdColGoodCodeID, "grdColGoodCodeID");
			grdColGoodCodeID.FieldName = "GoodCodeID";
			grdColGoodCodeID.Name = "grdColGoodCodeID";
			// 
			// grdColGTIN
			// 
			resources.ApplyResources(grdColGTIN, "grdColGTIN");
			grdColGTIN.FieldName = "GTIN";
			grdColGTIN.Name = "grdColGTIN";
			// 
			// grdColQty
			// 
			resources.ApplyResources(grdColQty, "grdColQty");
			grdColQty.FieldName = "Qty";
			grdColQty.Name = "grdColQty";
			// 
			// grdColQty2
			// 
			resources.ApplyResources(grdColQty2, "grdColQty2");
			grdColQty2.FieldName = "Qty2";
			grdColQty2.Name = "grdColQty2";
			// 
			// grdColIsActive
			// 
			resources.ApplyResources(grdColIsActive, "grdColIsActive");
			grdColIsActive.FieldName = "IsActive";
			grdColIsActive.Name = "grdColIsActive";
			// 
			// gridView1
			// 
			gridView1.GridControl = grdGoodCodeXQty;
			gridView1.Name = "gridView1";
			// 
			// pnlDefQtyActions
			// 
			pnlDefQtyActions.Controls.Add(lblHelp);
			pnlDefQtyActions.Controls.Add(btnCancelGTIN);
			pnlDefQtyActions.Controls.Add(btnNewGTIN);
			pnlDefQtyActions.Controls.Add(btnSaveGTIN);
			resources.ApplyResources(pnlDefQtyActions, "pnlDefQtyActions");
			pnlDefQtyActions.Name = "pnlDefQtyActions";
			// 
			// lblHelp
			// 
			resources.ApplyResources(lblHelp, "lblHelp");
			lblHelp.ForeColor = System.Drawing.Color.Blue;
			lblHelp.Name = "lblHelp";
			// 
			// btnCancelGTIN
			// 
			btnCancelGTIN.ImageOptions.Image = Properties.Resources.undo24;
			btnCancelGTIN.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			resources.ApplyResources(btnCancelGTIN, "btnCancelGTIN");
			btnCancelGTIN.Name = "btnCancelGTIN";
			btnCancelGTIN.Click += new EventHandler(btnCancelGTIN_Click);
			// 
			// btnNewGTIN
			// 
			btnNewGTIN.ImageOptions.Image = Properties.Resources.newFile_24;
			btnNewGTIN.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			resources.ApplyResources(btnNewGTIN, "btnNewGTIN");
			btnNewGTIN.Name = "btnNewGTIN";
			btnNewGTIN.Click += new EventHandler(btnNewGTIN_Click);
			// 
			// btnSaveGTIN
			// 
			resources.ApplyResources(btnSaveGTIN, "btnSaveGTIN");
			btnSaveGTIN.ImageOptions.Image = Properties.Resources.accept24;
			btnSaveGTIN.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnSaveGTIN.Name = "btnSaveGTIN";
			btnSaveGTIN.Click += new EventHandler(btnSaveGTIN_Click);
			// 
			// pnlInputData
			// 
			pnlInputData.Controls.Add(tglStatus);
			pnlInputData.Controls.Add(label4);
			pnlInputData.Controls.Add(lblDefaultQty2);
			pnlInputData.Controls.Add(txtDefaultQty2);
			pnlInputData.Controls.Add(lblDefaultQty);
			pnlInputData.Controls.Add(txtDefaultQty);
			pnlInputData.Controls.Add(lblGTIN);
			pnlInputData.Controls.Add(cmbDfQtyGTIN);
			pnlInputData.Controls.Add(txtDfQtyGoodCodeName);
			pnlInputData.Controls.Add(lblName);
			pnlInputData.Controls.Add(lblGoodCodeID);
			pnlInputData.Controls.Add(txtDfQtyGoodCode);
			resources.ApplyResources(pnlInputData, "pnlInputData");
			pnlInputData.Name = "pnlInputData";
			// 
			// tglStatus
			// 
			resources.ApplyResources(tglStatus, "tglStatus");
			tglStatus.Name = "tglStatus";
			tglStatus.Properties.OffText = resources.GetString("tglStatus.Properties.OffText");
			tglStatus.Properties.OnText = resources.GetString("tglStatus.Properties.OnText");
			// 
			// label4
			// 
			resources.ApplyResources(label4, "label4");
			label4.ForeColor = System.Drawing.Color.Black;
			label4.Name = "label4";
			// 
			// lblDefaultQty2
			// 
			resources.ApplyResources(lblDefaultQty2, "lblDefaultQty2");
			lblDefaultQty2.ForeColor = System.Drawing.Color.Black;
			lblDefaultQty2.Name = "lblDefaultQty2";
			// 
			// txtDefaultQty2
			// 
			resources.ApplyResources(txtDefaultQty2, "txtDefaultQty2");
			txtDefaultQty2.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtDefaultQty2.Name = "txtDefaultQty2";
			txtDefaultQty2.Properties.NullValuePrompt = resources.GetString("txtDefaultQty2.Properties.NullValuePrompt");
			txtDefaultQty2.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
			txtDefaultQty2.ValidChar = null;
			// 
			// lblDefaultQty
			// 
			resources.ApplyResources(lblDefaultQty, "lblDefaultQty");
			lblDefaultQty.ForeColor = System.Drawing.Color.Black;
			lblDefaultQty.Name = "lblDefaultQty";
			// 
			// txtDefaultQty
			// 
			resources.ApplyResources(txtDefaultQty, "txtDefaultQty");
			txtDefaultQty.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtDefaultQty.Name = "txtDefaultQty";
			txtDefaultQty.Properties.NullValuePrompt = resources.GetString("txtDefaultQty.Properties.NullValuePrompt");
			txtDefaultQty.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
			txtDefaultQty.ValidChar = null;
			// 
			// lblGTIN
			// 
			resources.ApplyResources(lblGTIN, "lblGTIN");
			lblGTIN.Name = "lblGTIN";
			// 
			// cmbDfQtyGTIN
			// 
			resources.ApplyResources(cmbDfQtyGTIN, "cmbDfQtyGTIN");
			cmbDfQtyGTIN.Name = "cmbDfQtyGTIN";
			cmbDfQtyGTIN.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			cmbDfQtyGTIN.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			cmbDfQtyGTIN.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			cmbDfQtyGTIN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons1"), resources.GetString("cmbDfQtyGTIN.Properties.Buttons2"), (int)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons3"), (bool)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons4"), (bool)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons5"), (bool)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons6"), EditorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None), SerializableAppearanceObject29, SerializableAppearanceObject30, SerializableAppearanceObject31, SerializableAppearanceObject32, resources.GetString("cmbDfQtyGTIN.Properties.Buttons7"), resources.GetObject("cmbDfQtyGTIN.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons9"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("cmbDfQtyGTIN.Properties.Buttons10")) });
			cmbDfQtyGTIN.Properties.NullText = resources.GetString("cmbDfQtyGTIN.Properties.NullText");
			cmbDfQtyGTIN.Properties.PopupFormMinSize = new System.Drawing.Size(56, 10);
			cmbDfQtyGTIN.Properties.ShowFooter = false;
			cmbDfQtyGTIN.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cmbDfQtyGTIN_ButtonClick);
			// 
			// txtDfQtyGoodCodeName
			// 
			resources.ApplyResources(txtDfQtyGoodCodeName, "txtDfQtyGoodCodeName");
			txtDfQtyGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
			txtDfQtyGoodCodeName.Name = "txtDfQtyGoodCodeName";
			txtDfQtyGoodCodeName.Properties.MaskSettings.Set("mask", null);
			txtDfQtyGoodCodeName.Properties.MaxLength = 200;
			txtDfQtyGoodCodeName.Properties.NullValuePrompt = resources.GetString("txtDfQtyGoodCodeName.Properties.NullValuePrompt");
			txtDfQtyGoodCodeName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtDfQtyGoodCodeName.ValidChar = null;
			// 
			// lblGoodCodeID
			// 
			resources.ApplyResources(lblGoodCodeID, "lblGoodCodeID");
			lblGoodCodeID.ForeColor = System.Drawing.Color.Black;
			lblGoodCodeID.Name = "lblGoodCodeID";
			// 
			// txtDfQtyGoodCode
			// 
			resources.ApplyResources(txtDfQtyGoodCode, "txtDfQtyGoodCode");
			txtDfQtyGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtDfQtyGoodCode.Name = "txtDfQtyGoodCode";
			txtDfQtyGoodCode.Properties.MaskSettings.Set("mask", null);
			txtDfQtyGoodCode.Properties.MaxLength = 50;
			txtDfQtyGoodCode.Properties.NullValuePrompt = resources.GetString("txtDfQtyGoodCode.Properties.NullValuePrompt");
			txtDfQtyGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtDfQtyGoodCode.ValidChar = null;
			// 
			// navigationPOrderPoints
			// 
			resources.ApplyResources(navigationPOrderPoints, "navigationPOrderPoints");
			navigationPOrderPoints.BackgroundPadding = new System.Windows.Forms.Padding(0);
			navigationPOrderPoints.Controls.Add(grpOrderPoints);
			navigationPOrderPoints.Name = "navigationPOrderPoints";
			// 
			// grpOrderPoints
			// 
			grpOrderPoints.Controls.Add(grdOrderPointGoodCodeXStore);
			grpOrderPoints.Controls.Add(pnlOrderPointsActions);
			grpOrderPoints.Controls.Add(pnlOrderPointsInputData);
			resources.ApplyResources(grpOrderPoints, "grpOrderPoints");
			grpOrderPoints.Name = "grpOrderPoints";
			grpOrderPoints.ShowCaption = false;
			// 
			// grdOrderPointGoodCodeXStore
			// 
			resources.ApplyResources(grdOrderPointGoodCodeXStore, "grdOrderPointGoodCodeXStore");
			grdOrderPointGoodCodeXStore.MainView = grdViewOrderPointGoodCodeXStore;
			grdOrderPointGoodCodeXStore.Name = "grdOrderPointGoodCodeXStore";
			grdOrderPointGoodCodeXStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdViewOrderPointGoodCodeXStore });
			// 
			// grdViewOrderPointGoodCodeXStore
			// 
			grdViewOrderPointGoodCodeXStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { grdColOPStoreName, grdColOPOrderPoint });
			grdViewOrderPointGoodCodeXStore.GridControl = grdOrderPointGoodCodeXStore;
			grdViewOrderPointGoodCodeXStore.Name = "grdViewOrderPointGoodCodeXStore";
			grdViewOrderPointGoodCodeXStore.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			grdViewOrderPointGoodCodeXStore.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			grdViewOrderPointGoodCodeXStore.OptionsCustomization.AllowColumnMoving = false;
			grdViewOrderPointGoodCodeXStore.OptionsCustomization.AllowFilter = false;
			grdViewOrderPointGoodCodeXStore.OptionsCustomization.AllowGroup = false;
			grdViewOrderPointGoodCodeXStore.OptionsCustomization.AllowQuickHideColumns = false;
			grdViewOrderPointGoodCodeXStore.OptionsFilter.AllowFilterEditor = false;
			grdViewOrderPointGoodCodeXStore.OptionsFilter.AllowMRUFilterList = false;
			grdViewOrderPointGoodCodeXStore.OptionsFind.AllowFindPanel = false;
			grdViewOrderPointGoodCodeXStore.OptionsFind.AllowMruItems = false;
			grdViewOrderPointGoodCodeXStore.OptionsFind.FindNullPrompt = "... جستجو";
			grdViewOrderPointGoodCodeXStore.OptionsMenu.EnableColumnMenu = false;
			grdViewOrderPointGoodCodeXStore.OptionsMenu.EnableFooterMenu = false;
			grdViewOrderPointGoodCodeXStore.OptionsSelection.EnableAppearanceFocusedCell = false;
			grdViewOrderPointGoodCodeXStore.OptionsView.EnableAppearanceOddRow = true;
			grdViewOrderPointGoodCodeXStore.OptionsView.ShowGroupPanel = false;
			grdViewOrderPointGoodCodeXStore.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(grdViewOrderPointGoodCodeXStore_FocusedRowObjectChanged);
			// 
			// grdColOPStoreName
			// 
			resources.ApplyResources(grdColOPStoreName, "grdColOPStoreName");
			grdColOPStoreName.FieldName = "StoreName";
			grdColOPStoreName.Name = "grdColOPStoreName";
			// 
			// grdColOPOrderPoint
			// 
			resources.ApplyResources(grdColOPOrderPoint, "grdColOPOrderPoint");
			grdColOPOrderPoint.FieldName = "OrderPoint";
			grdColOPOrderPoint.Name = "grdColOPOrderPoint";
			// 
			// pnlOrderPointsActions
			// 
			pnlOrderPointsActions.Controls.Add(btnCancelOP);
			pnlOrderPointsActions.Controls.Add(btnSaveOP);
			pnlOrderPointsActions.Controls.Add(btnNewOP);
			resources.ApplyResources(pnlOrderPointsActions, "pnlOrderPointsActions");
			pnlOrderPointsActions.Name = "pnlOrderPointsActions";
			// 
			// btnCancelOP
			// 
			btnCancelOP.ImageOptions.Image = Properties.Resources.undo24;
			btnCancelOP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			resources.ApplyResources(btnCancelOP, "btnCancelOP");
			btnCancelOP.Name = "btnCancelOP";
			btnCancelOP.Click += new EventHandler(btnCancelOP_Click);
			// 
			// btnSaveOP
			// 
			btnSaveOP.ImageOptions.Image = Properties.Resources.accept24;
			btnSaveOP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			resources.ApplyResources(btnSaveOP, "btnSaveOP");
			btnSaveOP.Name = "btnSaveOP";
			btnSaveOP.Click += new EventHandler(btnSaveOP_Click);
			// 
			// btnNewOP
			// 
			btnNewOP.ImageOptions.Image = Properties.Resources.newFile_24;
			btnNewOP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			resources.ApplyResources(btnNewOP, "btnNewOP");
			btnNewOP.Name = "btnNewOP";
			btnNewOP.Click += new EventHandler(btnNewOP_Click);
			// 
			// pnlOrderPointsInputData
			// 
			pnlOrderPointsInputData.Controls.Add(txtOPOrderPoint);
			pnlOrderPointsInputData.Controls.Add(lblOPOrderPoint);
			pnlOrderPointsInputData.Controls.Add(lblOPStore);
			pnlOrderPointsInputData.Controls.Add(cmbOPStore);
			pnlOrderPointsInputData.Controls.Add(lblOPGoodCodeName);
			pnlOrderPointsInputData.Controls.Add(txtOPGoodCodeName);
			pnlOrderPointsInputData.Controls.Add(txtOPGoodCode);
			pnlOrderPointsInputData.Controls.Add(lblOPGoodCode);
			resources.ApplyResources(pnlOrderPointsInputData, "pnlOrderPointsInputData");
			pnlOrderPointsInputData.Name = "pnlOrderPointsInputData";
			// 
			// txtOPOrderPoint
			// 
			txtOPOrderPoint.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			resources.ApplyResources(txtOPOrderPoint, "txtOPOrderPoint");
			txtOPOrderPoint.Name = "txtOPOrderPoint";
			txtOPOrderPoint.Properties.AccessibleDescription = resources.GetString("txtOPOrderPoint.Properties.AccessibleDescription");
			txtOPOrderPoint.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
			txtOPOrderPoint.ValidChar = null;
			// 
			// lblOPOrderPoint
			// 
			resources.ApplyResources(lblOPOrderPoint, "lblOPOrderPoint");
			lblOPOrderPoint.Name = "lblOPOrderPoint";
			// 
			// lblOPStore
			// 
			resources.ApplyResources(lblOPStore, "lblOPStore");
			lblOPStore.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
			lblOPStore.Name = "lblOPStore";
			// 
			// cmbOPStore
			// 
			resources.ApplyResources(cmbOPStore, "cmbOPStore");
			cmbOPStore.Name = "cmbOPStore";
			cmbOPStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbOPStore.Properties.Buttons")) });
			cmbOPStore.Properties.NullText = resources.GetString("cmbOPStore.Properties.NullText");
			// 
			// lblOPGoodCodeName
			// 
			resources.ApplyResources(lblOPGoodCodeName, "lblOPGoodCodeName");
			lblOPGoodCodeName.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
			lblOPGoodCodeName.Name = "lblOPGoodCodeName";
			// 
			// txtOPGoodCodeName
			// 
			resources.ApplyResources(txtOPGoodCodeName, "txtOPGoodCodeName");
			txtOPGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			txtOPGoodCodeName.Name = "txtOPGoodCodeName";
			txtOPGoodCodeName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtOPGoodCodeName.ValidChar = null;
			// 
			// txtOPGoodCode
			// 
			txtOPGoodCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
			resources.ApplyResources(txtOPGoodCode, "txtOPGoodCode");
			txtOPGoodCode.Name = "txtOPGoodCode";
			txtOPGoodCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
			txtOPGoodCode.ValidChar = null;
			// 
			// lblOPGoodCode
			// 
			resources.ApplyResources(lblOPGoodCode, "lblOPGoodCode");
			lblOPGoodCode.Name = "lblOPGoodCode";
			// 
			// btnResetLayout
			// 
			resources.ApplyResources(btnResetLayout, "btnResetLayout");
			btnResetLayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			btnResetLayout.ImageOptions.Image = Properties.Resources.clearpivottable_16x16;
			btnResetLayout.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnResetLayout.Name = "btnResetLayout";
			btnResetLayout.Click += new EventHandler(btnResetLayout_Click);
			// 
			// errInvalidCode
			// 
			errInvalidCode.ContainerControl = this;
			// 
			// GoodCode
			// 
			Appearance.Options.UseFont = true;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
			BackgroundImageStore = Properties.Resources.Gray;
			Controls.Add(btnResetLayout);
			Controls.Add(grpGoodCode);
			Controls.Add(grpAction);
			KeyPreview = true;
			Name = "GoodCode";
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(GoodCode_FormClosed);
			Load += new EventHandler(GoodCode_Load);
			Shown += new EventHandler( GoodCode_Shown);
			Resize += new EventHandler(GoodCode_Resize);
			((System.ComponentModel.ISupportInitialize)BtnDeleteGoodCodeXQty).EndInit();
			((System.ComponentModel.ISupportInitialize)BtnSaveGoodCodeXQty).EndInit();
			pnlCode.ResumeLayout(false);
			pnlCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtGTIN.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbGTIN.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkVisible.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbSecGoodCodeUnit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbGoodCodeUnit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtSecGoodCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtGoodCodeName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtGoodCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)grpAction).EndInit();
			grpAction.ResumeLayout(false);
			panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtFilter.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)imgSearch).EndInit();
			pnlAction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grpDetail).EndInit();
			grpDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grpGoodCode).EndInit();
			grpGoodCode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grdProp).EndInit();
			((System.ComponentModel.ISupportInitialize)grdViewProp).EndInit();
			pnlTypeOfGoodCode.ResumeLayout(false);
			pnlTypeOfGoodCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)navigationAllPage).EndInit();
			navigationAllPage.ResumeLayout(false);
			navigationPCoding.ResumeLayout(false);
			navigationPExtra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grpDetail2).EndInit();
			grpDetail2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grpPalletConfig).EndInit();
			grpPalletConfig.ResumeLayout(false);
			grpPalletConfig.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtGoodCodeTolerances.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDaysLeftToExpire.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtComment.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtwidth.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtlength.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtweight.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtHeight.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkIsWeste.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtIranCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbStore.Properties).EndInit();
			pnlWeight.ResumeLayout(false);
			pnlWeight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtTolerances.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtFixWeight.Properties).EndInit();
			navigationPGS1AI_ToGTIN.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)cmbMultiGTIN_GS1Config.Properties).EndInit();
			navigationPicture.ResumeLayout(false);
			navigationPDefaultQty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grpDefaultQty).EndInit();
			grpDefaultQty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grdGoodCodeXQty).EndInit();
			((System.ComponentModel.ISupportInitialize)grdViewGoodCodeXQty).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			pnlDefQtyActions.ResumeLayout(false);
			pnlDefQtyActions.PerformLayout();
			pnlInputData.ResumeLayout(false);
			pnlInputData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)tglStatus.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDefaultQty2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDefaultQty.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbDfQtyGTIN.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDfQtyGoodCodeName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDfQtyGoodCode.Properties).EndInit();
			navigationPOrderPoints.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grpOrderPoints).EndInit();
			grpOrderPoints.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grdOrderPointGoodCodeXStore).EndInit();
			((System.ComponentModel.ISupportInitialize)grdViewOrderPointGoodCodeXStore).EndInit();
			pnlOrderPointsActions.ResumeLayout(false);
			pnlOrderPointsInputData.ResumeLayout(false);
			pnlOrderPointsInputData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtOPOrderPoint.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbOPStore.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtOPGoodCodeName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtOPGoodCode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)errInvalidCode).EndInit();
			ResumeLayout(false);
		}

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnDeleteGoodCodeXQty;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnSaveGoodCodeXQty;
		private CustomControls.rdsButtons btnActions;
		private DevExpress.XtraEditors.SimpleButton btnCancelGTIN;
		private DevExpress.XtraEditors.SimpleButton btnCancelOP;
		private System.Windows.Forms.rdsButton btnGetFromAPI;
		private System.Windows.Forms.rdsButton btnGetFromExcel;
		private DevExpress.XtraEditors.SimpleButton btnNewGTIN;
		private DevExpress.XtraEditors.SimpleButton btnNewOP;
		private System.Windows.Forms.rdsButton btnPrintSerialGoodCode;
		private System.Windows.Forms.Button btnRefreshFilters;
		private DevExpress.XtraEditors.SimpleButton btnResetLayout;
		private DevExpress.XtraEditors.SimpleButton btnSaveGTIN;
		private DevExpress.XtraEditors.SimpleButton btnSaveOP;
		private DevExpress.XtraEditors.CheckEdit chkIsWeste;
		private DevExpress.XtraEditors.CheckEdit chkVisible;
		private DevExpress.XtraEditors.LookUpEdit cmbDfQtyGTIN;
		private DevExpress.XtraEditors.LookUpEdit cmbGTIN;
		private DevExpress.XtraEditors.LookUpEdit cmbGoodCodeUnit;
		private DevExpress.XtraEditors.LookUpEdit cmbMultiGTIN_GS1Config;
		private DevExpress.XtraEditors.LookUpEdit cmbOPStore;
		private DevExpress.XtraEditors.LookUpEdit cmbSecGoodCodeUnit;
		private DevExpress.XtraEditors.CheckedComboBoxEdit cmbStore;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ErrorProvider errInvalidCode;
		private DevExpress.XtraGrid.Columns.GridColumn grdColGTIN;
		private DevExpress.XtraGrid.Columns.GridColumn grdColGoodCodeID;
		private DevExpress.XtraGrid.Columns.GridColumn grdColID;
		private DevExpress.XtraGrid.Columns.GridColumn grdColIsActive;
		private DevExpress.XtraGrid.Columns.GridColumn grdColOPOrderPoint;
		private DevExpress.XtraGrid.Columns.GridColumn grdColOPStoreName;
		private DevExpress.XtraGrid.Columns.GridColumn grdColQty;
		private DevExpress.XtraGrid.Columns.GridColumn grdColQty2;
		private DevExpress.XtraGrid.GridControl grdGoodCodeXQty;
		private DevExpress.XtraGrid.GridControl grdOrderPointGoodCodeXStore;
		private DevExpress.XtraGrid.GridControl grdProp;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoodCodeXQty;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewOrderPointGoodCodeXStore;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewProp;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.rdsGroupControl grpAction;
		private DevExpress.XtraEditors.GroupControl grpDefaultQty;
		private System.Windows.Forms.rdsGroupControl grpDetail;
		private System.Windows.Forms.rdsGroupControl grpDetail2;
		private System.Windows.Forms.rdsGroupControl grpGoodCode;
		private DevExpress.XtraEditors.GroupControl grpOrderPoints;
		private System.Windows.Forms.rdsGroupControl grpPalletConfig;
		private System.Windows.Forms.PictureBox imgSearch;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblDaysLeftToExpire;
		private System.Windows.Forms.Label lblDefaultQty;
		private System.Windows.Forms.Label lblDefaultQty2;
		private System.Windows.Forms.Label lblGTIN;
		private System.Windows.Forms.Label lblGoodCodeID;
		private System.Windows.Forms.Label lblHeight;
		private System.Windows.Forms.Label lblHelp;
		private System.Windows.Forms.Label lblOPGoodCode;
		private System.Windows.Forms.Label lblOPGoodCodeName;
		private System.Windows.Forms.Label lblOPOrderPoint;
		private System.Windows.Forms.Label lblOPStore;
		private System.Windows.Forms.Label lblTlorans;
		private System.Windows.Forms.Label lblcmdGoodCodeUnit;
		private System.Windows.Forms.Label lblcmdSecGoodCodeUnit;
		private System.Windows.Forms.Label lbllength;
		private System.Windows.Forms.Label lblweight;
		private System.Windows.Forms.Label lblwidth;
		private DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
		private DevExpress.XtraBars.Navigation.NavigationPage navigationPCoding;
		private DevExpress.XtraBars.Navigation.NavigationPage navigationPDefaultQty;
		private DevExpress.XtraBars.Navigation.NavigationPage navigationPExtra;
		private DevExpress.XtraBars.Navigation.NavigationPage navigationPGS1AI_ToGTIN;
		private DevExpress.XtraBars.Navigation.NavigationPage navigationPOrderPoints;
		private DevExpress.XtraBars.Navigation.NavigationPage navigationPicture;
		private Reports.Class.PaginationControl paginationCtrl;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel4;
		private evvevikPictureBox picGCImage;
		private evvevikPictureBox picGCImageForShow;
		private System.Windows.Forms.Panel pnlAction;
		private System.Windows.Forms.Panel pnlCode;
		private System.Windows.Forms.Panel pnlDefQtyActions;
		private System.Windows.Forms.Panel pnlGS1Config;
		private System.Windows.Forms.Panel pnlInputData;
		private System.Windows.Forms.Panel pnlOrderPointsActions;
		private System.Windows.Forms.Panel pnlOrderPointsInputData;
		private System.Windows.Forms.Panel pnlPallet;
		private System.Windows.Forms.Panel pnlProperties;
		private System.Windows.Forms.Panel pnlTypeOfGoodCode;
		private System.Windows.Forms.Panel pnlWeight;
		private System.Windows.Forms.RadioButton rdBatchGC_select;
		private System.Windows.Forms.RadioButton rdSerialGC_select;
		private DevExpress.XtraEditors.ToggleSwitch tglStatus;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.rdsMultilineTextBox txtComment;
		private System.Windows.Forms.rdsTextBox txtDaysLeftToExpire;
		private System.Windows.Forms.rdsTextBox txtDefaultQty;
		private System.Windows.Forms.rdsTextBox txtDefaultQty2;
		private System.Windows.Forms.rdsTextBox txtDfQtyGoodCode;
		private System.Windows.Forms.rdsTextBox txtDfQtyGoodCodeName;
		private System.Windows.Forms.rdsTextBox txtFilter;
		private System.Windows.Forms.rdsTextBox txtFixWeight;
		private System.Windows.Forms.rdsTextBox txtGTIN;
		private System.Windows.Forms.rdsTextBox txtGoodCode;
		private System.Windows.Forms.rdsMultilineTextBox txtGoodCodeName;
		private System.Windows.Forms.rdsTextBox txtGoodCodeTolerances;
		private System.Windows.Forms.rdsTextBox txtHeight;
		private System.Windows.Forms.rdsTextBox txtIranCode;
		private System.Windows.Forms.rdsTextBox txtOPGoodCode;
		private System.Windows.Forms.rdsTextBox txtOPGoodCodeName;
		private System.Windows.Forms.rdsTextBox txtOPOrderPoint;
		private System.Windows.Forms.rdsTextBox txtSecGoodCode;
		private System.Windows.Forms.rdsTextBox txtTolerances;
		private System.Windows.Forms.rdsTextBox txtlength;
		private System.Windows.Forms.rdsTextBox txtweight;
		private System.Windows.Forms.rdsTextBox txtwidth;
    }
}
