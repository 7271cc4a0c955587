namespace SelraRio
{
    public partial class BaseDefinitionApi : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblNameEng;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDefinitionApi));
            System.Windows.Forms.Label label2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlApiConfugs = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageUser = new DevExpress.XtraTab.XtraTabPage();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.dgvUsers = new System.Windows.Forms.DataGridView();
            this.grpDetailMenu = new System.Windows.Forms.rdsGroupControl();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.dtpExpireDate = new System.Windows.Forms.DateTimePicker();
            this.txtUserName = new System.Windows.Forms.rdsTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveAndNext = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.btnNewCancel = new System.Windows.Forms.rdsButton();
            this.tabPagePermission = new DevExpress.XtraTab.XtraTabPage();
            this.btnAdd = new System.Windows.Forms.rdsButton();
            this.btnRemove = new System.Windows.Forms.rdsButton();
            this.grpAllFunction = new System.Windows.Forms.rdsGroupControl();
            this.dgvAllFunction = new System.Windows.Forms.DataGridView();
            this.grpUserXFunction = new System.Windows.Forms.rdsGroupControl();
            this.dgvUserXFunction = new System.Windows.Forms.DataGridView();
            this.btnSaveMethod = new System.Windows.Forms.rdsButton();
            this.btnGetToken = new System.Windows.Forms.rdsButton();
            this.txtToken = new System.Windows.Forms.TextBox();
            this.TabPageApiTadbir = new DevExpress.XtraTab.XtraTabPage();
            this.grpTadbirAPIConfig = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtTadbirPass = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtTadbirUserName = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtTadbirCompanyName = new System.Windows.Forms.TextBox();
            this.grpTadbirOtherFunction = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dgvTadbirFunctionParamOther = new System.Windows.Forms.DataGridView();
            this.dgvTadbirOtherFunctionsUseFor = new System.Windows.Forms.DataGridView();
            this.btnTadbirSaveOtherFunction = new System.Windows.Forms.rdsButton();
            this.cmbTadbirOtherFunction = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.grpTadbirDoc = new System.Windows.Forms.GroupBox();
            this.dgvTadbirDocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID_TadbirCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_TadbirCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocName_TadbirCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsUpdateDocNoToTadbir_TadbirCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label43 = new System.Windows.Forms.Label();
            this.btnTadbirRemoveParameter = new System.Windows.Forms.rdsButton();
            this.btnTadbirAddParameter = new System.Windows.Forms.rdsButton();
            this.btnTadbirSaveDoc = new System.Windows.Forms.rdsButton();
            this.lstTadbirOptionalParameters = new System.Windows.Forms.ListBox();
            this.cmbTadbirFunctionsDoc = new System.Windows.Forms.ComboBox();
            this.txtTadbirAddParameter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTadbirKey = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTadbirUrl = new System.Windows.Forms.TextBox();
            this.TabPageApiHamkaran = new DevExpress.XtraTab.XtraTabPage();
            this.grpHamkaranAPIConfig = new System.Windows.Forms.GroupBox();
            this.grpHamkaranDBConn = new System.Windows.Forms.GroupBox();
            this.btnHamkaranTestDBConn = new System.Windows.Forms.rdsButton();
            this.label38 = new System.Windows.Forms.Label();
            this.txtHamkaranServerNameDB = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtHamkaranConnectTimeOutDB = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtHamkaranDataBaseNameDB = new System.Windows.Forms.TextBox();
            this.txtHamkaranPassWordDB = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtHamkaranUserNameDB = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHamkaranCompanyName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHamkaranPass = new System.Windows.Forms.TextBox();
            this.grpHamkaranOtherFunction = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dgvHamkaranFunctionParamOther = new System.Windows.Forms.DataGridView();
            this.dgvHamkaranOtherFunctionsUseFor = new System.Windows.Forms.DataGridView();
            this.btnHamkaranSaveOtherFunction = new System.Windows.Forms.rdsButton();
            this.cmbHamkaranOtherFunction = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grpHamkaranDoc = new System.Windows.Forms.GroupBox();
            this.dgvHamkaranDocOptionalParameters = new System.Windows.Forms.DataGridView();
            this.btnHamkaranSaveDoc = new System.Windows.Forms.rdsButton();
            this.dgvHamkaran2DocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID_Hamkaran2Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_Hamkaran2Col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocGroupAndName_Hamkaran2Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InventoryVoucherSpecificationRef_Hamkaran2Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounterpartEntityCode_Hamkaran2Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReferenceType_Hamkaran2Col = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ItemReferenceType_Hamkaran2Col = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TransportVoucherID_Hamkaran2Col = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CheckBaseDoc_Hamkaran2Col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvHamkaranDocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description_Item = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Additional1_Item = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Additional2_Item = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cmbHamkaranFunctionsDoc = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtHamkaranUserName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHamkaranUrl = new System.Windows.Forms.TextBox();
            this.TabPageApiNornevel = new DevExpress.XtraTab.XtraTabPage();
            this.grpNornevelAPIConfig = new System.Windows.Forms.GroupBox();
            this.rdNornevelMireNix = new System.Windows.Forms.RadioButton();
            this.rdNornevelGeneral = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNornevelPass = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNornevelUserName = new System.Windows.Forms.TextBox();
            this.grpNornevelOtherFunction = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvNornevelFunctionParamOther = new System.Windows.Forms.DataGridView();
            this.dgvNornevelOtherFunctionsUseFor = new System.Windows.Forms.DataGridView();
            this.btnNornevelSaveOtherFunction = new System.Windows.Forms.rdsButton();
            this.cmbNornevelOtherFunction = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.grpNornevelDoc = new System.Windows.Forms.GroupBox();
            this.dgvNornevelDocOptionalParameters = new System.Windows.Forms.DataGridView();
            this.dgvNornevelDocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_NornevelCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocGroupName_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocName_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number_NornevelCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SLAccountCode_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Duty_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserID_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocType_NornevelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsReturnHav_NornevelCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnNornevelSaveDoc = new System.Windows.Forms.rdsButton();
            this.cmbNornevelFunctionsDoc = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtNornevelUrl = new System.Windows.Forms.TextBox();
            this.TabPageApiNegasht = new DevExpress.XtraTab.XtraTabPage();
            this.grpNegashtAPIConfig = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtNegashtNameInLink = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtNegashtPass = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtNegashtUserName = new System.Windows.Forms.TextBox();
            this.grpNegashtOtherFunction = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.dgvNegashtFunctionParamOther = new System.Windows.Forms.DataGridView();
            this.dgvNegashtOtherFunctionsUseFor = new System.Windows.Forms.DataGridView();
            this.btnNegashtSaveOtherFunction = new System.Windows.Forms.rdsButton();
            this.cmbNegashtOtherFunction = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.grpNegashtDoc = new System.Windows.Forms.GroupBox();
            this.dgvNegashtDocOptionalParameters = new System.Windows.Forms.DataGridView();
            this.dgvNegashtDocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID_NegashtCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_NegashtCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocGroupAndName_NegashtCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyCode_NegashtCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionTypeId_NegashtCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReferenceDraft_NegashtCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FinalGoodInfoType_NegashtCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DocGroup_NegashtCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNegashtSaveDoc = new System.Windows.Forms.rdsButton();
            this.cmbNegashtFunctionsDoc = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNegashtUrl = new System.Windows.Forms.TextBox();
            this.TabPageApiHesabfa = new DevExpress.XtraTab.XtraTabPage();
            this.grpHesabfaAPIConfig = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtHesabfaLoginToken = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtHesabfaApiKey = new System.Windows.Forms.TextBox();
            this.grpHesabfaOtherFunction = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.dgvHesabfaFunctionParamOther = new System.Windows.Forms.DataGridView();
            this.dgvHesabfaOtherFunctionsUseFor = new System.Windows.Forms.DataGridView();
            this.btnHesabfaSaveOtherFunction = new System.Windows.Forms.rdsButton();
            this.cmbHesabfaOtherFunction = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.grpHesabfaDoc = new System.Windows.Forms.GroupBox();
            this.dgvHesabfaDocOptionalParameters = new System.Windows.Forms.DataGridView();
            this.dgvHesabfaDocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID_HesabfaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_HesabfaCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocGroupAndName_HesabfaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteOldReceipts_HesabfaCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsUpdateDocNoToHesabfa_HesabfaCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocGroup_HesabfaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnHesabfaSaveDoc = new System.Windows.Forms.rdsButton();
            this.cmbHesabfaFunctionsDoc = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtHesabfaUrl = new System.Windows.Forms.TextBox();
            this.TabPageApiVasta_PridaTix = new DevExpress.XtraTab.XtraTabPage();
            this.grpVasta_PridaTixAPIConfig = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtVasta_PridaTixPass = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtVasta_PridaTixUserName = new System.Windows.Forms.TextBox();
            this.grpVasta_PridaTixOtherFunction = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.dgvVasta_PridaTixFunctionParamOther = new System.Windows.Forms.DataGridView();
            this.dgvVasta_PridaTixOtherFunctionsUseFor = new System.Windows.Forms.DataGridView();
            this.btnVasta_PridaTixSaveOtherFunction = new System.Windows.Forms.rdsButton();
            this.cmbVasta_PridaTixOtherFunction = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.grpVasta_PridaTixDoc = new System.Windows.Forms.GroupBox();
            this.dgvVasta_PridaTixDocOptionalParameters = new System.Windows.Forms.DataGridView();
            this.dgvVasta_PridaTixDocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID_Vasta_PridaTixCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_Vasta_PridaTixCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocGroupAndName_Vasta_PridaTixCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectForSaveID_Vasta_PridaTixCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DocGroup_Vasta_PridaTixCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnVasta_PridaTixSaveDoc = new System.Windows.Forms.rdsButton();
            this.cmbVasta_PridaTixFunctionsDoc = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtVasta_PridaTixUrl = new System.Windows.Forms.TextBox();
            this.TabPageApiSevenPro = new DevExpress.XtraTab.XtraTabPage();
            this.grpSevenProAPIConfig = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSevenProPass = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtSevenProUserName = new System.Windows.Forms.TextBox();
            this.grpSevenProOtherFunction = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.dgvSevenProFunctionParamOther = new System.Windows.Forms.DataGridView();
            this.dgvSevenProOtherFunctionsUseFor = new System.Windows.Forms.DataGridView();
            this.btnSevenProSaveOtherFunction = new System.Windows.Forms.rdsButton();
            this.cmbSevenProOtherFunction = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.grpSevenProDoc = new System.Windows.Forms.GroupBox();
            this.dgvSevenProDocOptionalParameters = new System.Windows.Forms.DataGridView();
            this.dgvSevenProDocTypeConfig = new System.Windows.Forms.DataGridView();
            this.ID_SevenProCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect_SevenProCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocGroupAndName_SevenProCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocGroup_SevenProCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSevenProSaveDoc = new System.Windows.Forms.rdsButton();
            this.cmbSevenProFunctionsDoc = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtSevenProUrl = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label68 = new System.Windows.Forms.Label();
            lblNameEng = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlApiConfugs)).BeginInit();
            this.tabControlApiConfugs.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetailMenu)).BeginInit();
            this.grpDetailMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPagePermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAllFunction)).BeginInit();
            this.grpAllFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserXFunction)).BeginInit();
            this.grpUserXFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserXFunction)).BeginInit();
            this.TabPageApiTadbir.SuspendLayout();
            this.grpTadbirAPIConfig.SuspendLayout();
            this.grpTadbirOtherFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTadbirFunctionParamOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTadbirOtherFunctionsUseFor)).BeginInit();
            this.grpTadbirDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTadbirDocTypeConfig)).BeginInit();
            this.TabPageApiHamkaran.SuspendLayout();
            this.grpHamkaranAPIConfig.SuspendLayout();
            this.grpHamkaranDBConn.SuspendLayout();
            this.grpHamkaranOtherFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranFunctionParamOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranOtherFunctionsUseFor)).BeginInit();
            this.grpHamkaranDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranDocOptionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaran2DocTypeConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranDocTypeConfig)).BeginInit();
            this.TabPageApiNornevel.SuspendLayout();
            this.grpNornevelAPIConfig.SuspendLayout();
            this.grpNornevelOtherFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelFunctionParamOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelOtherFunctionsUseFor)).BeginInit();
            this.grpNornevelDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelDocOptionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelDocTypeConfig)).BeginInit();
            this.TabPageApiNegasht.SuspendLayout();
            this.grpNegashtAPIConfig.SuspendLayout();
            this.grpNegashtOtherFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtFunctionParamOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtOtherFunctionsUseFor)).BeginInit();
            this.grpNegashtDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtDocOptionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtDocTypeConfig)).BeginInit();
            this.TabPageApiHesabfa.SuspendLayout();
            this.grpHesabfaAPIConfig.SuspendLayout();
            this.grpHesabfaOtherFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaFunctionParamOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaOtherFunctionsUseFor)).BeginInit();
            this.grpHesabfaDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaDocOptionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaDocTypeConfig)).BeginInit();
            this.TabPageApiVasta_PridaTix.SuspendLayout();
            this.grpVasta_PridaTixAPIConfig.SuspendLayout();
            this.grpVasta_PridaTixOtherFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixFunctionParamOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixOtherFunctionsUseFor)).BeginInit();
            this.grpVasta_PridaTixDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixDocOptionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixDocTypeConfig)).BeginInit();
            this.TabPageApiSevenPro.SuspendLayout();
            this.grpSevenProAPIConfig.SuspendLayout();
            this.grpSevenProOtherFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProFunctionParamOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProOtherFunctionsUseFor)).BeginInit();
            this.grpSevenProDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProDocOptionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProDocTypeConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNameEng
            // 
            resources.ApplyResources(lblNameEng, "lblNameEng");
            lblNameEng.Name = "lblNameEng";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // tabControlApiConfugs
            // 
            resources.ApplyResources(this.tabControlApiConfugs, "tabControlApiConfugs");
            this.tabControlApiConfugs.Name = "tabControlApiConfugs";
            this.tabControlApiConfugs.SelectedTabPage = this.tabPageUser;
            this.tabControlApiConfugs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageUser,
            this.tabPagePermission,
            this.TabPageApiTadbir,
            this.TabPageApiHamkaran,
            this.TabPageApiNornevel,
            this.TabPageApiNegasht,
            this.TabPageApiHesabfa,
            this.TabPageApiVasta_PridaTix,
            this.TabPageApiSevenPro});
            this.tabControlApiConfugs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedPageChanged);
            this.tabControlApiConfugs.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControl1_SelectedPageChanging);
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.pnlEdit);
            this.tabPageUser.Controls.Add(this.panel1);
            this.tabPageUser.Name = "tabPageUser";
            resources.ApplyResources(this.tabPageUser, "tabPageUser");
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.dgvUsers);
            this.pnlEdit.Controls.Add(this.grpDetailMenu);
            resources.ApplyResources(this.pnlEdit, "pnlEdit");
            this.pnlEdit.Name = "pnlEdit";
            // 
            // dgvUsers
            // 
            this.dgvUsers.AllowUserToAddRows = false;
            this.dgvUsers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.dgvUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUsers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUsers.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(242)))));
            this.dgvUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUsers.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvUsers, "dgvUsers");
            this.dgvUsers.MultiSelect = false;
            this.dgvUsers.Name = "dgvUsers";
            this.dgvUsers.ReadOnly = true;
            this.dgvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsers.SelectionChanged += new System.EventHandler(this.dgvUsers_SelectionChanged);
            // 
            // grpDetailMenu
            // 
            this.grpDetailMenu.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetailMenu.Appearance.Options.UseBackColor = true;
            this.grpDetailMenu.AppearanceCaption.Options.UseTextOptions = true;
            this.grpDetailMenu.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpDetailMenu.Controls.Add(this.chkIsActive);
            this.grpDetailMenu.Controls.Add(this.dtpExpireDate);
            this.grpDetailMenu.Controls.Add(this.txtUserName);
            this.grpDetailMenu.Controls.Add(label2);
            this.grpDetailMenu.Controls.Add(lblNameEng);
            resources.ApplyResources(this.grpDetailMenu, "grpDetailMenu");
            this.grpDetailMenu.Name = "grpDetailMenu";
            // 
            // chkIsActive
            // 
            resources.ApplyResources(this.chkIsActive, "chkIsActive");
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // dtpExpireDate
            // 
            resources.ApplyResources(this.dtpExpireDate, "dtpExpireDate");
            this.dtpExpireDate.Name = "dtpExpireDate";
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtUserName.ValidChar = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSaveAndNext);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnNewCancel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnSaveAndNext
            // 
            resources.ApplyResources(this.btnSaveAndNext, "btnSaveAndNext");
            this.btnSaveAndNext.ImageOptions.Image = global::SelraRio.Properties.Resources.saveandnew_16x16;
            this.btnSaveAndNext.Name = "btnSaveAndNext";
            this.btnSaveAndNext.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ImageOptions.Image = global::SelraRio.Properties.Resources.delete16;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.ImageOptions.Image = global::SelraRio.Properties.Resources.edit16;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnNewCancel
            // 
            resources.ApplyResources(this.btnNewCancel, "btnNewCancel");
            this.btnNewCancel.ImageOptions.Image = global::SelraRio.Properties.Resources.file16;
            this.btnNewCancel.Name = "btnNewCancel";
            this.btnNewCancel.Click += new System.EventHandler(this.btn_Click);
            // 
            // tabPagePermission
            // 
            this.tabPagePermission.Controls.Add(this.btnAdd);
            this.tabPagePermission.Controls.Add(this.btnRemove);
            this.tabPagePermission.Controls.Add(this.grpAllFunction);
            this.tabPagePermission.Controls.Add(this.grpUserXFunction);
            this.tabPagePermission.Controls.Add(this.txtToken);
            this.tabPagePermission.Name = "tabPagePermission";
            resources.ApplyResources(this.tabPagePermission, "tabPagePermission");
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.ImageOptions.Image")));
            this.btnRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // grpAllFunction
            // 
            this.grpAllFunction.Controls.Add(this.dgvAllFunction);
            resources.ApplyResources(this.grpAllFunction, "grpAllFunction");
            this.grpAllFunction.Name = "grpAllFunction";
            // 
            // dgvAllFunction
            // 
            this.dgvAllFunction.AllowDrop = true;
            this.dgvAllFunction.AllowUserToAddRows = false;
            this.dgvAllFunction.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.dgvAllFunction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAllFunction.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAllFunction.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(242)))));
            this.dgvAllFunction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllFunction.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgvAllFunction, "dgvAllFunction");
            this.dgvAllFunction.Name = "dgvAllFunction";
            this.dgvAllFunction.ReadOnly = true;
            this.dgvAllFunction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // grpUserXFunction
            // 
            this.grpUserXFunction.Controls.Add(this.dgvUserXFunction);
            this.grpUserXFunction.Controls.Add(this.btnSaveMethod);
            this.grpUserXFunction.Controls.Add(this.btnGetToken);
            resources.ApplyResources(this.grpUserXFunction, "grpUserXFunction");
            this.grpUserXFunction.Name = "grpUserXFunction";
            // 
            // dgvUserXFunction
            // 
            this.dgvUserXFunction.AllowDrop = true;
            this.dgvUserXFunction.AllowUserToAddRows = false;
            this.dgvUserXFunction.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.dgvUserXFunction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvUserXFunction.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUserXFunction.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(242)))));
            this.dgvUserXFunction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserXFunction.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dgvUserXFunction, "dgvUserXFunction");
            this.dgvUserXFunction.Name = "dgvUserXFunction";
            this.dgvUserXFunction.ReadOnly = true;
            this.dgvUserXFunction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // btnSaveMethod
            // 
            this.btnSaveMethod.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSaveMethod.Appearance.Font")));
            this.btnSaveMethod.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnSaveMethod, "btnSaveMethod");
            this.btnSaveMethod.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSaveMethod.Name = "btnSaveMethod";
            this.btnSaveMethod.Click += new System.EventHandler(this.btnSaveMethod_Click);
            // 
            // btnGetToken
            // 
            this.btnGetToken.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnGetToken.Appearance.Font")));
            this.btnGetToken.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnGetToken, "btnGetToken");
            this.btnGetToken.ImageOptions.Image = global::SelraRio.Properties.Resources.SendMail16;
            this.btnGetToken.Name = "btnGetToken";
            this.btnGetToken.Click += new System.EventHandler(this.btnGetToken_Click);
            // 
            // txtToken
            // 
            resources.ApplyResources(this.txtToken, "txtToken");
            this.txtToken.Name = "txtToken";
            this.txtToken.ReadOnly = true;
            // 
            // TabPageApiTadbir
            // 
            this.TabPageApiTadbir.Controls.Add(this.grpTadbirAPIConfig);
            this.TabPageApiTadbir.Name = "TabPageApiTadbir";
            resources.ApplyResources(this.TabPageApiTadbir, "TabPageApiTadbir");
            // 
            // grpTadbirAPIConfig
            // 
            this.grpTadbirAPIConfig.Controls.Add(this.label36);
            this.grpTadbirAPIConfig.Controls.Add(this.txtTadbirPass);
            this.grpTadbirAPIConfig.Controls.Add(this.label37);
            this.grpTadbirAPIConfig.Controls.Add(this.txtTadbirUserName);
            this.grpTadbirAPIConfig.Controls.Add(this.label35);
            this.grpTadbirAPIConfig.Controls.Add(this.txtTadbirCompanyName);
            this.grpTadbirAPIConfig.Controls.Add(this.grpTadbirOtherFunction);
            this.grpTadbirAPIConfig.Controls.Add(this.grpTadbirDoc);
            this.grpTadbirAPIConfig.Controls.Add(this.label1);
            this.grpTadbirAPIConfig.Controls.Add(this.txtTadbirKey);
            this.grpTadbirAPIConfig.Controls.Add(this.label5);
            this.grpTadbirAPIConfig.Controls.Add(this.txtTadbirUrl);
            resources.ApplyResources(this.grpTadbirAPIConfig, "grpTadbirAPIConfig");
            this.grpTadbirAPIConfig.Name = "grpTadbirAPIConfig";
            this.grpTadbirAPIConfig.TabStop = false;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // txtTadbirPass
            // 
            resources.ApplyResources(this.txtTadbirPass, "txtTadbirPass");
            this.txtTadbirPass.Name = "txtTadbirPass";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // txtTadbirUserName
            // 
            resources.ApplyResources(this.txtTadbirUserName, "txtTadbirUserName");
            this.txtTadbirUserName.Name = "txtTadbirUserName";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.Blue;
            this.label35.Name = "label35";
            this.toolTip1.SetToolTip(this.label35, resources.GetString("label35.ToolTip"));
            // 
            // txtTadbirCompanyName
            // 
            resources.ApplyResources(this.txtTadbirCompanyName, "txtTadbirCompanyName");
            this.txtTadbirCompanyName.Name = "txtTadbirCompanyName";
            // 
            // grpTadbirOtherFunction
            // 
            this.grpTadbirOtherFunction.Controls.Add(this.label19);
            this.grpTadbirOtherFunction.Controls.Add(this.dgvTadbirFunctionParamOther);
            this.grpTadbirOtherFunction.Controls.Add(this.dgvTadbirOtherFunctionsUseFor);
            this.grpTadbirOtherFunction.Controls.Add(this.btnTadbirSaveOtherFunction);
            this.grpTadbirOtherFunction.Controls.Add(this.cmbTadbirOtherFunction);
            this.grpTadbirOtherFunction.Controls.Add(this.label17);
            this.grpTadbirOtherFunction.Controls.Add(this.label18);
            resources.ApplyResources(this.grpTadbirOtherFunction, "grpTadbirOtherFunction");
            this.grpTadbirOtherFunction.Name = "grpTadbirOtherFunction";
            this.grpTadbirOtherFunction.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // dgvTadbirFunctionParamOther
            // 
            this.dgvTadbirFunctionParamOther.AllowUserToAddRows = false;
            this.dgvTadbirFunctionParamOther.AllowUserToDeleteRows = false;
            this.dgvTadbirFunctionParamOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTadbirFunctionParamOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvTadbirFunctionParamOther, "dgvTadbirFunctionParamOther");
            this.dgvTadbirFunctionParamOther.Name = "dgvTadbirFunctionParamOther";
            // 
            // dgvTadbirOtherFunctionsUseFor
            // 
            this.dgvTadbirOtherFunctionsUseFor.AllowUserToAddRows = false;
            this.dgvTadbirOtherFunctionsUseFor.AllowUserToDeleteRows = false;
            this.dgvTadbirOtherFunctionsUseFor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTadbirOtherFunctionsUseFor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvTadbirOtherFunctionsUseFor, "dgvTadbirOtherFunctionsUseFor");
            this.dgvTadbirOtherFunctionsUseFor.Name = "dgvTadbirOtherFunctionsUseFor";
            // 
            // btnTadbirSaveOtherFunction
            // 
            resources.ApplyResources(this.btnTadbirSaveOtherFunction, "btnTadbirSaveOtherFunction");
            this.btnTadbirSaveOtherFunction.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnTadbirSaveOtherFunction.Name = "btnTadbirSaveOtherFunction";
            this.btnTadbirSaveOtherFunction.Click += new System.EventHandler(this.btnTadbirSaveOtherFunction_Click);
            // 
            // cmbTadbirOtherFunction
            // 
            this.cmbTadbirOtherFunction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTadbirOtherFunction, "cmbTadbirOtherFunction");
            this.cmbTadbirOtherFunction.Name = "cmbTadbirOtherFunction";
            this.cmbTadbirOtherFunction.SelectedIndexChanged += new System.EventHandler(this.cmbTadbirOtherFunction_SelectedIndexChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // grpTadbirDoc
            // 
            this.grpTadbirDoc.Controls.Add(this.dgvTadbirDocTypeConfig);
            this.grpTadbirDoc.Controls.Add(this.label43);
            this.grpTadbirDoc.Controls.Add(this.btnTadbirRemoveParameter);
            this.grpTadbirDoc.Controls.Add(this.btnTadbirAddParameter);
            this.grpTadbirDoc.Controls.Add(this.btnTadbirSaveDoc);
            this.grpTadbirDoc.Controls.Add(this.lstTadbirOptionalParameters);
            this.grpTadbirDoc.Controls.Add(this.cmbTadbirFunctionsDoc);
            this.grpTadbirDoc.Controls.Add(this.txtTadbirAddParameter);
            this.grpTadbirDoc.Controls.Add(this.label3);
            this.grpTadbirDoc.Controls.Add(this.label7);
            resources.ApplyResources(this.grpTadbirDoc, "grpTadbirDoc");
            this.grpTadbirDoc.Name = "grpTadbirDoc";
            this.grpTadbirDoc.TabStop = false;
            // 
            // dgvTadbirDocTypeConfig
            // 
            this.dgvTadbirDocTypeConfig.AllowUserToAddRows = false;
            this.dgvTadbirDocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvTadbirDocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTadbirDocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_TadbirCol,
            this.IsSelect_TadbirCol,
            this.DocName_TadbirCol,
            this.IsUpdateDocNoToTadbir_TadbirCol});
            resources.ApplyResources(this.dgvTadbirDocTypeConfig, "dgvTadbirDocTypeConfig");
            this.dgvTadbirDocTypeConfig.Name = "dgvTadbirDocTypeConfig";
            // 
            // ID_TadbirCol
            // 
            resources.ApplyResources(this.ID_TadbirCol, "ID_TadbirCol");
            this.ID_TadbirCol.Name = "ID_TadbirCol";
            // 
            // IsSelect_TadbirCol
            // 
            this.IsSelect_TadbirCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.IsSelect_TadbirCol, "IsSelect_TadbirCol");
            this.IsSelect_TadbirCol.Name = "IsSelect_TadbirCol";
            this.IsSelect_TadbirCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSelect_TadbirCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocName_TadbirCol
            // 
            this.DocName_TadbirCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DocName_TadbirCol, "DocName_TadbirCol");
            this.DocName_TadbirCol.Name = "DocName_TadbirCol";
            this.DocName_TadbirCol.ReadOnly = true;
            this.DocName_TadbirCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // IsUpdateDocNoToTadbir_TadbirCol
            // 
            this.IsUpdateDocNoToTadbir_TadbirCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.IsUpdateDocNoToTadbir_TadbirCol, "IsUpdateDocNoToTadbir_TadbirCol");
            this.IsUpdateDocNoToTadbir_TadbirCol.Name = "IsUpdateDocNoToTadbir_TadbirCol";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.ForeColor = System.Drawing.Color.Blue;
            this.label43.Name = "label43";
            this.toolTip1.SetToolTip(this.label43, resources.GetString("label43.ToolTip"));
            // 
            // btnTadbirRemoveParameter
            // 
            this.btnTadbirRemoveParameter.ImageOptions.Image = global::SelraRio.Properties.Resources.remove16;
            this.btnTadbirRemoveParameter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnTadbirRemoveParameter, "btnTadbirRemoveParameter");
            this.btnTadbirRemoveParameter.Name = "btnTadbirRemoveParameter";
            this.btnTadbirRemoveParameter.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnTadbirRemoveParameter.Click += new System.EventHandler(this.btnTadbirRemoveParameter_Click);
            // 
            // btnTadbirAddParameter
            // 
            this.btnTadbirAddParameter.ImageOptions.Image = global::SelraRio.Properties.Resources.add16;
            this.btnTadbirAddParameter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnTadbirAddParameter, "btnTadbirAddParameter");
            this.btnTadbirAddParameter.Name = "btnTadbirAddParameter";
            this.btnTadbirAddParameter.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnTadbirAddParameter.Click += new System.EventHandler(this.btnTadbirAddParameter_Click);
            // 
            // btnTadbirSaveDoc
            // 
            resources.ApplyResources(this.btnTadbirSaveDoc, "btnTadbirSaveDoc");
            this.btnTadbirSaveDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnTadbirSaveDoc.Name = "btnTadbirSaveDoc";
            this.btnTadbirSaveDoc.Click += new System.EventHandler(this.btnTadbirSaveDoc_Click);
            // 
            // lstTadbirOptionalParameters
            // 
            this.lstTadbirOptionalParameters.FormattingEnabled = true;
            resources.ApplyResources(this.lstTadbirOptionalParameters, "lstTadbirOptionalParameters");
            this.lstTadbirOptionalParameters.Name = "lstTadbirOptionalParameters";
            this.lstTadbirOptionalParameters.SelectedIndexChanged += new System.EventHandler(this.lstTadbirOptionalParameters_SelectedIndexChanged);
            // 
            // cmbTadbirFunctionsDoc
            // 
            this.cmbTadbirFunctionsDoc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTadbirFunctionsDoc, "cmbTadbirFunctionsDoc");
            this.cmbTadbirFunctionsDoc.Name = "cmbTadbirFunctionsDoc";
            this.cmbTadbirFunctionsDoc.SelectedIndexChanged += new System.EventHandler(this.cmbTadbirFunctionsDoc_SelectedIndexChanged);
            // 
            // txtTadbirAddParameter
            // 
            resources.ApplyResources(this.txtTadbirAddParameter, "txtTadbirAddParameter");
            this.txtTadbirAddParameter.Name = "txtTadbirAddParameter";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtTadbirKey
            // 
            resources.ApplyResources(this.txtTadbirKey, "txtTadbirKey");
            this.txtTadbirKey.Name = "txtTadbirKey";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtTadbirUrl
            // 
            resources.ApplyResources(this.txtTadbirUrl, "txtTadbirUrl");
            this.txtTadbirUrl.Name = "txtTadbirUrl";
            // 
            // TabPageApiHamkaran
            // 
            this.TabPageApiHamkaran.Controls.Add(this.grpHamkaranAPIConfig);
            this.TabPageApiHamkaran.Name = "TabPageApiHamkaran";
            resources.ApplyResources(this.TabPageApiHamkaran, "TabPageApiHamkaran");
            // 
            // grpHamkaranAPIConfig
            // 
            this.grpHamkaranAPIConfig.Controls.Add(this.grpHamkaranDBConn);
            this.grpHamkaranAPIConfig.Controls.Add(this.label15);
            this.grpHamkaranAPIConfig.Controls.Add(this.txtHamkaranCompanyName);
            this.grpHamkaranAPIConfig.Controls.Add(this.label14);
            this.grpHamkaranAPIConfig.Controls.Add(this.txtHamkaranPass);
            this.grpHamkaranAPIConfig.Controls.Add(this.grpHamkaranOtherFunction);
            this.grpHamkaranAPIConfig.Controls.Add(this.grpHamkaranDoc);
            this.grpHamkaranAPIConfig.Controls.Add(this.label12);
            this.grpHamkaranAPIConfig.Controls.Add(this.txtHamkaranUserName);
            this.grpHamkaranAPIConfig.Controls.Add(this.label13);
            this.grpHamkaranAPIConfig.Controls.Add(this.txtHamkaranUrl);
            resources.ApplyResources(this.grpHamkaranAPIConfig, "grpHamkaranAPIConfig");
            this.grpHamkaranAPIConfig.Name = "grpHamkaranAPIConfig";
            this.grpHamkaranAPIConfig.TabStop = false;
            // 
            // grpHamkaranDBConn
            // 
            resources.ApplyResources(this.grpHamkaranDBConn, "grpHamkaranDBConn");
            this.grpHamkaranDBConn.Controls.Add(this.btnHamkaranTestDBConn);
            this.grpHamkaranDBConn.Controls.Add(this.label38);
            this.grpHamkaranDBConn.Controls.Add(this.txtHamkaranServerNameDB);
            this.grpHamkaranDBConn.Controls.Add(this.label39);
            this.grpHamkaranDBConn.Controls.Add(this.txtHamkaranConnectTimeOutDB);
            this.grpHamkaranDBConn.Controls.Add(this.label42);
            this.grpHamkaranDBConn.Controls.Add(this.txtHamkaranDataBaseNameDB);
            this.grpHamkaranDBConn.Controls.Add(this.txtHamkaranPassWordDB);
            this.grpHamkaranDBConn.Controls.Add(this.label40);
            this.grpHamkaranDBConn.Controls.Add(this.label41);
            this.grpHamkaranDBConn.Controls.Add(this.txtHamkaranUserNameDB);
            this.grpHamkaranDBConn.Name = "grpHamkaranDBConn";
            this.grpHamkaranDBConn.TabStop = false;
            // 
            // btnHamkaranTestDBConn
            // 
            resources.ApplyResources(this.btnHamkaranTestDBConn, "btnHamkaranTestDBConn");
            this.btnHamkaranTestDBConn.ImageOptions.Image = global::SelraRio.Properties.Resources.accept16;
            this.btnHamkaranTestDBConn.Name = "btnHamkaranTestDBConn";
            this.btnHamkaranTestDBConn.Click += new System.EventHandler(this.btnHamkaranTestDBConn_Click);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // txtHamkaranServerNameDB
            // 
            resources.ApplyResources(this.txtHamkaranServerNameDB, "txtHamkaranServerNameDB");
            this.txtHamkaranServerNameDB.Name = "txtHamkaranServerNameDB";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // txtHamkaranConnectTimeOutDB
            // 
            resources.ApplyResources(this.txtHamkaranConnectTimeOutDB, "txtHamkaranConnectTimeOutDB");
            this.txtHamkaranConnectTimeOutDB.Name = "txtHamkaranConnectTimeOutDB";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // txtHamkaranDataBaseNameDB
            // 
            resources.ApplyResources(this.txtHamkaranDataBaseNameDB, "txtHamkaranDataBaseNameDB");
            this.txtHamkaranDataBaseNameDB.Name = "txtHamkaranDataBaseNameDB";
            // 
            // txtHamkaranPassWordDB
            // 
            resources.ApplyResources(this.txtHamkaranPassWordDB, "txtHamkaranPassWordDB");
            this.txtHamkaranPassWordDB.Name = "txtHamkaranPassWordDB";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // txtHamkaranUserNameDB
            // 
            resources.ApplyResources(this.txtHamkaranUserNameDB, "txtHamkaranUserNameDB");
            this.txtHamkaranUserNameDB.Name = "txtHamkaranUserNameDB";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // txtHamkaranCompanyName
            // 
            resources.ApplyResources(this.txtHamkaranCompanyName, "txtHamkaranCompanyName");
            this.txtHamkaranCompanyName.Name = "txtHamkaranCompanyName";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txtHamkaranPass
            // 
            resources.ApplyResources(this.txtHamkaranPass, "txtHamkaranPass");
            this.txtHamkaranPass.Name = "txtHamkaranPass";
            // 
            // grpHamkaranOtherFunction
            // 
            this.grpHamkaranOtherFunction.Controls.Add(this.label8);
            this.grpHamkaranOtherFunction.Controls.Add(this.dgvHamkaranFunctionParamOther);
            this.grpHamkaranOtherFunction.Controls.Add(this.dgvHamkaranOtherFunctionsUseFor);
            this.grpHamkaranOtherFunction.Controls.Add(this.btnHamkaranSaveOtherFunction);
            this.grpHamkaranOtherFunction.Controls.Add(this.cmbHamkaranOtherFunction);
            this.grpHamkaranOtherFunction.Controls.Add(this.label16);
            this.grpHamkaranOtherFunction.Controls.Add(this.label9);
            resources.ApplyResources(this.grpHamkaranOtherFunction, "grpHamkaranOtherFunction");
            this.grpHamkaranOtherFunction.Name = "grpHamkaranOtherFunction";
            this.grpHamkaranOtherFunction.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // dgvHamkaranFunctionParamOther
            // 
            this.dgvHamkaranFunctionParamOther.AllowUserToAddRows = false;
            this.dgvHamkaranFunctionParamOther.AllowUserToDeleteRows = false;
            this.dgvHamkaranFunctionParamOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHamkaranFunctionParamOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvHamkaranFunctionParamOther, "dgvHamkaranFunctionParamOther");
            this.dgvHamkaranFunctionParamOther.Name = "dgvHamkaranFunctionParamOther";
            // 
            // dgvHamkaranOtherFunctionsUseFor
            // 
            this.dgvHamkaranOtherFunctionsUseFor.AllowUserToAddRows = false;
            this.dgvHamkaranOtherFunctionsUseFor.AllowUserToDeleteRows = false;
            this.dgvHamkaranOtherFunctionsUseFor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHamkaranOtherFunctionsUseFor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvHamkaranOtherFunctionsUseFor, "dgvHamkaranOtherFunctionsUseFor");
            this.dgvHamkaranOtherFunctionsUseFor.Name = "dgvHamkaranOtherFunctionsUseFor";
            // 
            // btnHamkaranSaveOtherFunction
            // 
            resources.ApplyResources(this.btnHamkaranSaveOtherFunction, "btnHamkaranSaveOtherFunction");
            this.btnHamkaranSaveOtherFunction.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnHamkaranSaveOtherFunction.Name = "btnHamkaranSaveOtherFunction";
            this.btnHamkaranSaveOtherFunction.Click += new System.EventHandler(this.btnHamkaranSaveOtherFunction_Click);
            // 
            // cmbHamkaranOtherFunction
            // 
            this.cmbHamkaranOtherFunction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbHamkaranOtherFunction, "cmbHamkaranOtherFunction");
            this.cmbHamkaranOtherFunction.Name = "cmbHamkaranOtherFunction";
            this.cmbHamkaranOtherFunction.SelectedIndexChanged += new System.EventHandler(this.cmbHamkaranOtherFunction_SelectedIndexChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // grpHamkaranDoc
            // 
            this.grpHamkaranDoc.Controls.Add(this.dgvHamkaranDocOptionalParameters);
            this.grpHamkaranDoc.Controls.Add(this.btnHamkaranSaveDoc);
            this.grpHamkaranDoc.Controls.Add(this.dgvHamkaran2DocTypeConfig);
            this.grpHamkaranDoc.Controls.Add(this.dgvHamkaranDocTypeConfig);
            this.grpHamkaranDoc.Controls.Add(this.cmbHamkaranFunctionsDoc);
            this.grpHamkaranDoc.Controls.Add(this.label10);
            this.grpHamkaranDoc.Controls.Add(this.label11);
            resources.ApplyResources(this.grpHamkaranDoc, "grpHamkaranDoc");
            this.grpHamkaranDoc.Name = "grpHamkaranDoc";
            this.grpHamkaranDoc.TabStop = false;
            // 
            // dgvHamkaranDocOptionalParameters
            // 
            this.dgvHamkaranDocOptionalParameters.AllowUserToAddRows = false;
            this.dgvHamkaranDocOptionalParameters.AllowUserToDeleteRows = false;
            this.dgvHamkaranDocOptionalParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHamkaranDocOptionalParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvHamkaranDocOptionalParameters, "dgvHamkaranDocOptionalParameters");
            this.dgvHamkaranDocOptionalParameters.Name = "dgvHamkaranDocOptionalParameters";
            // 
            // btnHamkaranSaveDoc
            // 
            resources.ApplyResources(this.btnHamkaranSaveDoc, "btnHamkaranSaveDoc");
            this.btnHamkaranSaveDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnHamkaranSaveDoc.Name = "btnHamkaranSaveDoc";
            this.btnHamkaranSaveDoc.Click += new System.EventHandler(this.btnHamkaranSaveDoc_Click);
            // 
            // dgvHamkaran2DocTypeConfig
            // 
            this.dgvHamkaran2DocTypeConfig.AllowUserToAddRows = false;
            this.dgvHamkaran2DocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvHamkaran2DocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHamkaran2DocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_Hamkaran2Col,
            this.IsSelect_Hamkaran2Col,
            this.DocGroupAndName_Hamkaran2Col,
            this.InventoryVoucherSpecificationRef_Hamkaran2Col,
            this.CounterpartEntityCode_Hamkaran2Col,
            this.ReferenceType_Hamkaran2Col,
            this.ItemReferenceType_Hamkaran2Col,
            this.TransportVoucherID_Hamkaran2Col,
            this.CheckBaseDoc_Hamkaran2Col});
            resources.ApplyResources(this.dgvHamkaran2DocTypeConfig, "dgvHamkaran2DocTypeConfig");
            this.dgvHamkaran2DocTypeConfig.Name = "dgvHamkaran2DocTypeConfig";
            // 
            // ID_Hamkaran2Col
            // 
            resources.ApplyResources(this.ID_Hamkaran2Col, "ID_Hamkaran2Col");
            this.ID_Hamkaran2Col.Name = "ID_Hamkaran2Col";
            // 
            // IsSelect_Hamkaran2Col
            // 
            this.IsSelect_Hamkaran2Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.IsSelect_Hamkaran2Col, "IsSelect_Hamkaran2Col");
            this.IsSelect_Hamkaran2Col.Name = "IsSelect_Hamkaran2Col";
            this.IsSelect_Hamkaran2Col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroupAndName_Hamkaran2Col
            // 
            this.DocGroupAndName_Hamkaran2Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.DocGroupAndName_Hamkaran2Col, "DocGroupAndName_Hamkaran2Col");
            this.DocGroupAndName_Hamkaran2Col.Name = "DocGroupAndName_Hamkaran2Col";
            this.DocGroupAndName_Hamkaran2Col.ReadOnly = true;
            this.DocGroupAndName_Hamkaran2Col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // InventoryVoucherSpecificationRef_Hamkaran2Col
            // 
            resources.ApplyResources(this.InventoryVoucherSpecificationRef_Hamkaran2Col, "InventoryVoucherSpecificationRef_Hamkaran2Col");
            this.InventoryVoucherSpecificationRef_Hamkaran2Col.Name = "InventoryVoucherSpecificationRef_Hamkaran2Col";
            this.InventoryVoucherSpecificationRef_Hamkaran2Col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CounterpartEntityCode_Hamkaran2Col
            // 
            resources.ApplyResources(this.CounterpartEntityCode_Hamkaran2Col, "CounterpartEntityCode_Hamkaran2Col");
            this.CounterpartEntityCode_Hamkaran2Col.Name = "CounterpartEntityCode_Hamkaran2Col";
            this.CounterpartEntityCode_Hamkaran2Col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ReferenceType_Hamkaran2Col
            // 
            resources.ApplyResources(this.ReferenceType_Hamkaran2Col, "ReferenceType_Hamkaran2Col");
            this.ReferenceType_Hamkaran2Col.Name = "ReferenceType_Hamkaran2Col";
            // 
            // ItemReferenceType_Hamkaran2Col
            // 
            resources.ApplyResources(this.ItemReferenceType_Hamkaran2Col, "ItemReferenceType_Hamkaran2Col");
            this.ItemReferenceType_Hamkaran2Col.Name = "ItemReferenceType_Hamkaran2Col";
            this.ItemReferenceType_Hamkaran2Col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ItemReferenceType_Hamkaran2Col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TransportVoucherID_Hamkaran2Col
            // 
            resources.ApplyResources(this.TransportVoucherID_Hamkaran2Col, "TransportVoucherID_Hamkaran2Col");
            this.TransportVoucherID_Hamkaran2Col.Name = "TransportVoucherID_Hamkaran2Col";
            // 
            // CheckBaseDoc_Hamkaran2Col
            // 
            this.CheckBaseDoc_Hamkaran2Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.CheckBaseDoc_Hamkaran2Col, "CheckBaseDoc_Hamkaran2Col");
            this.CheckBaseDoc_Hamkaran2Col.Name = "CheckBaseDoc_Hamkaran2Col";
            // 
            // dgvHamkaranDocTypeConfig
            // 
            this.dgvHamkaranDocTypeConfig.AllowUserToAddRows = false;
            this.dgvHamkaranDocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvHamkaranDocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHamkaranDocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.IsSelect,
            this.DocName,
            this.Description_Item,
            this.Additional1_Item,
            this.Additional2_Item});
            resources.ApplyResources(this.dgvHamkaranDocTypeConfig, "dgvHamkaranDocTypeConfig");
            this.dgvHamkaranDocTypeConfig.Name = "dgvHamkaranDocTypeConfig";
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            // 
            // IsSelect
            // 
            this.IsSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.IsSelect, "IsSelect");
            this.IsSelect.Name = "IsSelect";
            this.IsSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocName
            // 
            this.DocName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.DocName, "DocName");
            this.DocName.Name = "DocName";
            this.DocName.ReadOnly = true;
            this.DocName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Description_Item
            // 
            resources.ApplyResources(this.Description_Item, "Description_Item");
            this.Description_Item.Items.AddRange(new object[] {
            "",
            "Serials"});
            this.Description_Item.Name = "Description_Item";
            this.Description_Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Description_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Additional1_Item
            // 
            resources.ApplyResources(this.Additional1_Item, "Additional1_Item");
            this.Additional1_Item.Items.AddRange(new object[] {
            "",
            "PermissionNo",
            "PermissionLineImportID"});
            this.Additional1_Item.Name = "Additional1_Item";
            this.Additional1_Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Additional1_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Additional2_Item
            // 
            resources.ApplyResources(this.Additional2_Item, "Additional2_Item");
            this.Additional2_Item.Name = "Additional2_Item";
            this.Additional2_Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Additional2_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cmbHamkaranFunctionsDoc
            // 
            this.cmbHamkaranFunctionsDoc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbHamkaranFunctionsDoc, "cmbHamkaranFunctionsDoc");
            this.cmbHamkaranFunctionsDoc.Name = "cmbHamkaranFunctionsDoc";
            this.cmbHamkaranFunctionsDoc.SelectedIndexChanged += new System.EventHandler(this.cmbHamkaranFunctionsDoc_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtHamkaranUserName
            // 
            resources.ApplyResources(this.txtHamkaranUserName, "txtHamkaranUserName");
            this.txtHamkaranUserName.Name = "txtHamkaranUserName";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // txtHamkaranUrl
            // 
            resources.ApplyResources(this.txtHamkaranUrl, "txtHamkaranUrl");
            this.txtHamkaranUrl.Name = "txtHamkaranUrl";
            // 
            // TabPageApiNornevel
            // 
            this.TabPageApiNornevel.Controls.Add(this.grpNornevelAPIConfig);
            this.TabPageApiNornevel.Name = "TabPageApiNornevel";
            resources.ApplyResources(this.TabPageApiNornevel, "TabPageApiNornevel");
            // 
            // grpNornevelAPIConfig
            // 
            this.grpNornevelAPIConfig.Controls.Add(this.label68);
            this.grpNornevelAPIConfig.Controls.Add(this.rdNornevelMireNix);
            this.grpNornevelAPIConfig.Controls.Add(this.rdNornevelGeneral);
            this.grpNornevelAPIConfig.Controls.Add(this.label23);
            this.grpNornevelAPIConfig.Controls.Add(this.txtNornevelPass);
            this.grpNornevelAPIConfig.Controls.Add(this.label25);
            this.grpNornevelAPIConfig.Controls.Add(this.txtNornevelUserName);
            this.grpNornevelAPIConfig.Controls.Add(this.grpNornevelOtherFunction);
            this.grpNornevelAPIConfig.Controls.Add(this.grpNornevelDoc);
            this.grpNornevelAPIConfig.Controls.Add(this.label24);
            this.grpNornevelAPIConfig.Controls.Add(this.txtNornevelUrl);
            resources.ApplyResources(this.grpNornevelAPIConfig, "grpNornevelAPIConfig");
            this.grpNornevelAPIConfig.Name = "grpNornevelAPIConfig";
            this.grpNornevelAPIConfig.TabStop = false;
            // 
            // rdNornevelMireNix
            // 
            resources.ApplyResources(this.rdNornevelMireNix, "rdNornevelMireNix");
            this.rdNornevelMireNix.Name = "rdNornevelMireNix";
            this.rdNornevelMireNix.TabStop = true;
            this.rdNornevelMireNix.UseVisualStyleBackColor = true;
            // 
            // rdNornevelGeneral
            // 
            resources.ApplyResources(this.rdNornevelGeneral, "rdNornevelGeneral");
            this.rdNornevelGeneral.Name = "rdNornevelGeneral";
            this.rdNornevelGeneral.TabStop = true;
            this.rdNornevelGeneral.UseVisualStyleBackColor = true;
            this.rdNornevelGeneral.CheckedChanged += new System.EventHandler(this.rdNornevelGeneral_CheckedChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtNornevelPass
            // 
            resources.ApplyResources(this.txtNornevelPass, "txtNornevelPass");
            this.txtNornevelPass.Name = "txtNornevelPass";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // txtNornevelUserName
            // 
            resources.ApplyResources(this.txtNornevelUserName, "txtNornevelUserName");
            this.txtNornevelUserName.Name = "txtNornevelUserName";
            // 
            // grpNornevelOtherFunction
            // 
            this.grpNornevelOtherFunction.Controls.Add(this.label4);
            this.grpNornevelOtherFunction.Controls.Add(this.dgvNornevelFunctionParamOther);
            this.grpNornevelOtherFunction.Controls.Add(this.dgvNornevelOtherFunctionsUseFor);
            this.grpNornevelOtherFunction.Controls.Add(this.btnNornevelSaveOtherFunction);
            this.grpNornevelOtherFunction.Controls.Add(this.cmbNornevelOtherFunction);
            this.grpNornevelOtherFunction.Controls.Add(this.label6);
            this.grpNornevelOtherFunction.Controls.Add(this.label20);
            resources.ApplyResources(this.grpNornevelOtherFunction, "grpNornevelOtherFunction");
            this.grpNornevelOtherFunction.Name = "grpNornevelOtherFunction";
            this.grpNornevelOtherFunction.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // dgvNornevelFunctionParamOther
            // 
            this.dgvNornevelFunctionParamOther.AllowUserToAddRows = false;
            this.dgvNornevelFunctionParamOther.AllowUserToDeleteRows = false;
            this.dgvNornevelFunctionParamOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNornevelFunctionParamOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvNornevelFunctionParamOther, "dgvNornevelFunctionParamOther");
            this.dgvNornevelFunctionParamOther.Name = "dgvNornevelFunctionParamOther";
            // 
            // dgvNornevelOtherFunctionsUseFor
            // 
            this.dgvNornevelOtherFunctionsUseFor.AllowUserToAddRows = false;
            this.dgvNornevelOtherFunctionsUseFor.AllowUserToDeleteRows = false;
            this.dgvNornevelOtherFunctionsUseFor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNornevelOtherFunctionsUseFor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvNornevelOtherFunctionsUseFor, "dgvNornevelOtherFunctionsUseFor");
            this.dgvNornevelOtherFunctionsUseFor.Name = "dgvNornevelOtherFunctionsUseFor";
            // 
            // btnNornevelSaveOtherFunction
            // 
            resources.ApplyResources(this.btnNornevelSaveOtherFunction, "btnNornevelSaveOtherFunction");
            this.btnNornevelSaveOtherFunction.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnNornevelSaveOtherFunction.Name = "btnNornevelSaveOtherFunction";
            this.btnNornevelSaveOtherFunction.Click += new System.EventHandler(this.btnNornevelSaveOtherFunction_Click);
            // 
            // cmbNornevelOtherFunction
            // 
            this.cmbNornevelOtherFunction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbNornevelOtherFunction, "cmbNornevelOtherFunction");
            this.cmbNornevelOtherFunction.Name = "cmbNornevelOtherFunction";
            this.cmbNornevelOtherFunction.SelectedIndexChanged += new System.EventHandler(this.cmbNornevelOtherFunction_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // grpNornevelDoc
            // 
            this.grpNornevelDoc.Controls.Add(this.dgvNornevelDocOptionalParameters);
            this.grpNornevelDoc.Controls.Add(this.dgvNornevelDocTypeConfig);
            this.grpNornevelDoc.Controls.Add(this.btnNornevelSaveDoc);
            this.grpNornevelDoc.Controls.Add(this.cmbNornevelFunctionsDoc);
            this.grpNornevelDoc.Controls.Add(this.label21);
            this.grpNornevelDoc.Controls.Add(this.label22);
            resources.ApplyResources(this.grpNornevelDoc, "grpNornevelDoc");
            this.grpNornevelDoc.Name = "grpNornevelDoc";
            this.grpNornevelDoc.TabStop = false;
            // 
            // dgvNornevelDocOptionalParameters
            // 
            this.dgvNornevelDocOptionalParameters.AllowUserToAddRows = false;
            this.dgvNornevelDocOptionalParameters.AllowUserToDeleteRows = false;
            this.dgvNornevelDocOptionalParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNornevelDocOptionalParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvNornevelDocOptionalParameters, "dgvNornevelDocOptionalParameters");
            this.dgvNornevelDocOptionalParameters.Name = "dgvNornevelDocOptionalParameters";
            // 
            // dgvNornevelDocTypeConfig
            // 
            this.dgvNornevelDocTypeConfig.AllowUserToAddRows = false;
            this.dgvNornevelDocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvNornevelDocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNornevelDocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_NornevelCol,
            this.IsSelect_NornevelCol,
            this.DocGroupName_NornevelCol,
            this.DocName_NornevelCol,
            this.Number_NornevelCol,
            this.SLAccountCode_NornevelCol,
            this.Tax_NornevelCol,
            this.Duty_NornevelCol,
            this.UserID_NornevelCol,
            this.DocType_NornevelCol,
            this.IsReturnHav_NornevelCol});
            resources.ApplyResources(this.dgvNornevelDocTypeConfig, "dgvNornevelDocTypeConfig");
            this.dgvNornevelDocTypeConfig.Name = "dgvNornevelDocTypeConfig";
            // 
            // ID_NornevelCol
            // 
            resources.ApplyResources(this.ID_NornevelCol, "ID_NornevelCol");
            this.ID_NornevelCol.Name = "ID_NornevelCol";
            // 
            // IsSelect_NornevelCol
            // 
            this.IsSelect_NornevelCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.IsSelect_NornevelCol, "IsSelect_NornevelCol");
            this.IsSelect_NornevelCol.Name = "IsSelect_NornevelCol";
            this.IsSelect_NornevelCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSelect_NornevelCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroupName_NornevelCol
            // 
            resources.ApplyResources(this.DocGroupName_NornevelCol, "DocGroupName_NornevelCol");
            this.DocGroupName_NornevelCol.Name = "DocGroupName_NornevelCol";
            // 
            // DocName_NornevelCol
            // 
            this.DocName_NornevelCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.DocName_NornevelCol, "DocName_NornevelCol");
            this.DocName_NornevelCol.Name = "DocName_NornevelCol";
            this.DocName_NornevelCol.ReadOnly = true;
            this.DocName_NornevelCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Number_NornevelCol
            // 
            resources.ApplyResources(this.Number_NornevelCol, "Number_NornevelCol");
            this.Number_NornevelCol.Items.AddRange(new object[] {
            "Auto",
            "Dorrilin"});
            this.Number_NornevelCol.Name = "Number_NornevelCol";
            this.Number_NornevelCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Number_NornevelCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SLAccountCode_NornevelCol
            // 
            resources.ApplyResources(this.SLAccountCode_NornevelCol, "SLAccountCode_NornevelCol");
            this.SLAccountCode_NornevelCol.Name = "SLAccountCode_NornevelCol";
            // 
            // Tax_NornevelCol
            // 
            resources.ApplyResources(this.Tax_NornevelCol, "Tax_NornevelCol");
            this.Tax_NornevelCol.Name = "Tax_NornevelCol";
            // 
            // Duty_NornevelCol
            // 
            resources.ApplyResources(this.Duty_NornevelCol, "Duty_NornevelCol");
            this.Duty_NornevelCol.Name = "Duty_NornevelCol";
            // 
            // UserID_NornevelCol
            // 
            resources.ApplyResources(this.UserID_NornevelCol, "UserID_NornevelCol");
            this.UserID_NornevelCol.Name = "UserID_NornevelCol";
            // 
            // DocType_NornevelCol
            // 
            resources.ApplyResources(this.DocType_NornevelCol, "DocType_NornevelCol");
            this.DocType_NornevelCol.Name = "DocType_NornevelCol";
            // 
            // IsReturnHav_NornevelCol
            // 
            this.IsReturnHav_NornevelCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.IsReturnHav_NornevelCol, "IsReturnHav_NornevelCol");
            this.IsReturnHav_NornevelCol.Name = "IsReturnHav_NornevelCol";
            // 
            // btnNornevelSaveDoc
            // 
            resources.ApplyResources(this.btnNornevelSaveDoc, "btnNornevelSaveDoc");
            this.btnNornevelSaveDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnNornevelSaveDoc.Name = "btnNornevelSaveDoc";
            this.btnNornevelSaveDoc.Click += new System.EventHandler(this.btnNornevelSaveDoc_Click);
            // 
            // cmbNornevelFunctionsDoc
            // 
            this.cmbNornevelFunctionsDoc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbNornevelFunctionsDoc, "cmbNornevelFunctionsDoc");
            this.cmbNornevelFunctionsDoc.Name = "cmbNornevelFunctionsDoc";
            this.cmbNornevelFunctionsDoc.SelectedIndexChanged += new System.EventHandler(this.cmbNornevelFunctionsDoc_SelectedIndexChanged);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtNornevelUrl
            // 
            resources.ApplyResources(this.txtNornevelUrl, "txtNornevelUrl");
            this.txtNornevelUrl.Name = "txtNornevelUrl";
            // 
            // TabPageApiNegasht
            // 
            this.TabPageApiNegasht.Controls.Add(this.grpNegashtAPIConfig);
            this.TabPageApiNegasht.Name = "TabPageApiNegasht";
            resources.ApplyResources(this.TabPageApiNegasht, "TabPageApiNegasht");
            // 
            // grpNegashtAPIConfig
            // 
            this.grpNegashtAPIConfig.Controls.Add(this.label34);
            this.grpNegashtAPIConfig.Controls.Add(this.txtNegashtNameInLink);
            this.grpNegashtAPIConfig.Controls.Add(this.label26);
            this.grpNegashtAPIConfig.Controls.Add(this.txtNegashtPass);
            this.grpNegashtAPIConfig.Controls.Add(this.label27);
            this.grpNegashtAPIConfig.Controls.Add(this.txtNegashtUserName);
            this.grpNegashtAPIConfig.Controls.Add(this.grpNegashtOtherFunction);
            this.grpNegashtAPIConfig.Controls.Add(this.grpNegashtDoc);
            this.grpNegashtAPIConfig.Controls.Add(this.label33);
            this.grpNegashtAPIConfig.Controls.Add(this.txtNegashtUrl);
            resources.ApplyResources(this.grpNegashtAPIConfig, "grpNegashtAPIConfig");
            this.grpNegashtAPIConfig.Name = "grpNegashtAPIConfig";
            this.grpNegashtAPIConfig.TabStop = false;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Name = "label34";
            this.toolTip1.SetToolTip(this.label34, resources.GetString("label34.ToolTip"));
            // 
            // txtNegashtNameInLink
            // 
            resources.ApplyResources(this.txtNegashtNameInLink, "txtNegashtNameInLink");
            this.txtNegashtNameInLink.Name = "txtNegashtNameInLink";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // txtNegashtPass
            // 
            resources.ApplyResources(this.txtNegashtPass, "txtNegashtPass");
            this.txtNegashtPass.Name = "txtNegashtPass";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // txtNegashtUserName
            // 
            resources.ApplyResources(this.txtNegashtUserName, "txtNegashtUserName");
            this.txtNegashtUserName.Name = "txtNegashtUserName";
            // 
            // grpNegashtOtherFunction
            // 
            this.grpNegashtOtherFunction.Controls.Add(this.label28);
            this.grpNegashtOtherFunction.Controls.Add(this.dgvNegashtFunctionParamOther);
            this.grpNegashtOtherFunction.Controls.Add(this.dgvNegashtOtherFunctionsUseFor);
            this.grpNegashtOtherFunction.Controls.Add(this.btnNegashtSaveOtherFunction);
            this.grpNegashtOtherFunction.Controls.Add(this.cmbNegashtOtherFunction);
            this.grpNegashtOtherFunction.Controls.Add(this.label29);
            this.grpNegashtOtherFunction.Controls.Add(this.label30);
            resources.ApplyResources(this.grpNegashtOtherFunction, "grpNegashtOtherFunction");
            this.grpNegashtOtherFunction.Name = "grpNegashtOtherFunction";
            this.grpNegashtOtherFunction.TabStop = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.Blue;
            this.label28.Name = "label28";
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // dgvNegashtFunctionParamOther
            // 
            this.dgvNegashtFunctionParamOther.AllowUserToAddRows = false;
            this.dgvNegashtFunctionParamOther.AllowUserToDeleteRows = false;
            this.dgvNegashtFunctionParamOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNegashtFunctionParamOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvNegashtFunctionParamOther, "dgvNegashtFunctionParamOther");
            this.dgvNegashtFunctionParamOther.Name = "dgvNegashtFunctionParamOther";
            // 
            // dgvNegashtOtherFunctionsUseFor
            // 
            this.dgvNegashtOtherFunctionsUseFor.AllowUserToAddRows = false;
            this.dgvNegashtOtherFunctionsUseFor.AllowUserToDeleteRows = false;
            this.dgvNegashtOtherFunctionsUseFor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNegashtOtherFunctionsUseFor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvNegashtOtherFunctionsUseFor, "dgvNegashtOtherFunctionsUseFor");
            this.dgvNegashtOtherFunctionsUseFor.Name = "dgvNegashtOtherFunctionsUseFor";
            // 
            // btnNegashtSaveOtherFunction
            // 
            resources.ApplyResources(this.btnNegashtSaveOtherFunction, "btnNegashtSaveOtherFunction");
            this.btnNegashtSaveOtherFunction.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnNegashtSaveOtherFunction.Name = "btnNegashtSaveOtherFunction";
            this.btnNegashtSaveOtherFunction.Click += new System.EventHandler(this.btnNegashtSaveOtherFunction_Click);
            // 
            // cmbNegashtOtherFunction
            // 
            this.cmbNegashtOtherFunction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbNegashtOtherFunction, "cmbNegashtOtherFunction");
            this.cmbNegashtOtherFunction.Name = "cmbNegashtOtherFunction";
            this.cmbNegashtOtherFunction.SelectedIndexChanged += new System.EventHandler(this.cmbNegashtOtherFunction_SelectedIndexChanged);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // grpNegashtDoc
            // 
            this.grpNegashtDoc.Controls.Add(this.dgvNegashtDocOptionalParameters);
            this.grpNegashtDoc.Controls.Add(this.dgvNegashtDocTypeConfig);
            this.grpNegashtDoc.Controls.Add(this.btnNegashtSaveDoc);
            this.grpNegashtDoc.Controls.Add(this.cmbNegashtFunctionsDoc);
            this.grpNegashtDoc.Controls.Add(this.label31);
            this.grpNegashtDoc.Controls.Add(this.label32);
            resources.ApplyResources(this.grpNegashtDoc, "grpNegashtDoc");
            this.grpNegashtDoc.Name = "grpNegashtDoc";
            this.grpNegashtDoc.TabStop = false;
            // 
            // dgvNegashtDocOptionalParameters
            // 
            this.dgvNegashtDocOptionalParameters.AllowUserToAddRows = false;
            this.dgvNegashtDocOptionalParameters.AllowUserToDeleteRows = false;
            this.dgvNegashtDocOptionalParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNegashtDocOptionalParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvNegashtDocOptionalParameters, "dgvNegashtDocOptionalParameters");
            this.dgvNegashtDocOptionalParameters.Name = "dgvNegashtDocOptionalParameters";
            // 
            // dgvNegashtDocTypeConfig
            // 
            this.dgvNegashtDocTypeConfig.AllowUserToAddRows = false;
            this.dgvNegashtDocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvNegashtDocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNegashtDocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_NegashtCol,
            this.IsSelect_NegashtCol,
            this.DocGroupAndName_NegashtCol,
            this.CompanyCode_NegashtCol,
            this.TransactionTypeId_NegashtCol,
            this.ReferenceDraft_NegashtCol,
            this.FinalGoodInfoType_NegashtCol,
            this.DocGroup_NegashtCol});
            resources.ApplyResources(this.dgvNegashtDocTypeConfig, "dgvNegashtDocTypeConfig");
            this.dgvNegashtDocTypeConfig.Name = "dgvNegashtDocTypeConfig";
            // 
            // ID_NegashtCol
            // 
            this.ID_NegashtCol.Frozen = true;
            resources.ApplyResources(this.ID_NegashtCol, "ID_NegashtCol");
            this.ID_NegashtCol.Name = "ID_NegashtCol";
            // 
            // IsSelect_NegashtCol
            // 
            this.IsSelect_NegashtCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsSelect_NegashtCol.Frozen = true;
            resources.ApplyResources(this.IsSelect_NegashtCol, "IsSelect_NegashtCol");
            this.IsSelect_NegashtCol.Name = "IsSelect_NegashtCol";
            this.IsSelect_NegashtCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSelect_NegashtCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroupAndName_NegashtCol
            // 
            this.DocGroupAndName_NegashtCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.DocGroupAndName_NegashtCol, "DocGroupAndName_NegashtCol");
            this.DocGroupAndName_NegashtCol.Name = "DocGroupAndName_NegashtCol";
            // 
            // CompanyCode_NegashtCol
            // 
            resources.ApplyResources(this.CompanyCode_NegashtCol, "CompanyCode_NegashtCol");
            this.CompanyCode_NegashtCol.Name = "CompanyCode_NegashtCol";
            // 
            // TransactionTypeId_NegashtCol
            // 
            resources.ApplyResources(this.TransactionTypeId_NegashtCol, "TransactionTypeId_NegashtCol");
            this.TransactionTypeId_NegashtCol.Name = "TransactionTypeId_NegashtCol";
            // 
            // ReferenceDraft_NegashtCol
            // 
            resources.ApplyResources(this.ReferenceDraft_NegashtCol, "ReferenceDraft_NegashtCol");
            this.ReferenceDraft_NegashtCol.Items.AddRange(new object[] {
            "No",
            "شماره مجوز",
            "سند مبنا (در صورت فعال بودن)"});
            this.ReferenceDraft_NegashtCol.Name = "ReferenceDraft_NegashtCol";
            this.ReferenceDraft_NegashtCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReferenceDraft_NegashtCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FinalGoodInfoType_NegashtCol
            // 
            resources.ApplyResources(this.FinalGoodInfoType_NegashtCol, "FinalGoodInfoType_NegashtCol");
            this.FinalGoodInfoType_NegashtCol.Items.AddRange(new object[] {
            "No",
            "اسمبلی"});
            this.FinalGoodInfoType_NegashtCol.Name = "FinalGoodInfoType_NegashtCol";
            this.FinalGoodInfoType_NegashtCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FinalGoodInfoType_NegashtCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroup_NegashtCol
            // 
            resources.ApplyResources(this.DocGroup_NegashtCol, "DocGroup_NegashtCol");
            this.DocGroup_NegashtCol.Name = "DocGroup_NegashtCol";
            // 
            // btnNegashtSaveDoc
            // 
            resources.ApplyResources(this.btnNegashtSaveDoc, "btnNegashtSaveDoc");
            this.btnNegashtSaveDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnNegashtSaveDoc.Name = "btnNegashtSaveDoc";
            this.btnNegashtSaveDoc.Click += new System.EventHandler(this.btnNegashtSaveDoc_Click);
            // 
            // cmbNegashtFunctionsDoc
            // 
            this.cmbNegashtFunctionsDoc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbNegashtFunctionsDoc, "cmbNegashtFunctionsDoc");
            this.cmbNegashtFunctionsDoc.Name = "cmbNegashtFunctionsDoc";
            this.cmbNegashtFunctionsDoc.SelectedIndexChanged += new System.EventHandler(this.cmbNegashtFunctionsDoc_SelectedIndexChanged);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // txtNegashtUrl
            // 
            resources.ApplyResources(this.txtNegashtUrl, "txtNegashtUrl");
            this.txtNegashtUrl.Name = "txtNegashtUrl";
            // 
            // TabPageApiHesabfa
            // 
            this.TabPageApiHesabfa.Controls.Add(this.grpHesabfaAPIConfig);
            this.TabPageApiHesabfa.Name = "TabPageApiHesabfa";
            resources.ApplyResources(this.TabPageApiHesabfa, "TabPageApiHesabfa");
            // 
            // grpHesabfaAPIConfig
            // 
            this.grpHesabfaAPIConfig.Controls.Add(this.label45);
            this.grpHesabfaAPIConfig.Controls.Add(this.txtHesabfaLoginToken);
            this.grpHesabfaAPIConfig.Controls.Add(this.label46);
            this.grpHesabfaAPIConfig.Controls.Add(this.txtHesabfaApiKey);
            this.grpHesabfaAPIConfig.Controls.Add(this.grpHesabfaOtherFunction);
            this.grpHesabfaAPIConfig.Controls.Add(this.grpHesabfaDoc);
            this.grpHesabfaAPIConfig.Controls.Add(this.label52);
            this.grpHesabfaAPIConfig.Controls.Add(this.txtHesabfaUrl);
            resources.ApplyResources(this.grpHesabfaAPIConfig, "grpHesabfaAPIConfig");
            this.grpHesabfaAPIConfig.Name = "grpHesabfaAPIConfig";
            this.grpHesabfaAPIConfig.TabStop = false;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // txtHesabfaLoginToken
            // 
            resources.ApplyResources(this.txtHesabfaLoginToken, "txtHesabfaLoginToken");
            this.txtHesabfaLoginToken.Name = "txtHesabfaLoginToken";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // txtHesabfaApiKey
            // 
            resources.ApplyResources(this.txtHesabfaApiKey, "txtHesabfaApiKey");
            this.txtHesabfaApiKey.Name = "txtHesabfaApiKey";
            // 
            // grpHesabfaOtherFunction
            // 
            this.grpHesabfaOtherFunction.Controls.Add(this.label47);
            this.grpHesabfaOtherFunction.Controls.Add(this.dgvHesabfaFunctionParamOther);
            this.grpHesabfaOtherFunction.Controls.Add(this.dgvHesabfaOtherFunctionsUseFor);
            this.grpHesabfaOtherFunction.Controls.Add(this.btnHesabfaSaveOtherFunction);
            this.grpHesabfaOtherFunction.Controls.Add(this.cmbHesabfaOtherFunction);
            this.grpHesabfaOtherFunction.Controls.Add(this.label48);
            this.grpHesabfaOtherFunction.Controls.Add(this.label49);
            resources.ApplyResources(this.grpHesabfaOtherFunction, "grpHesabfaOtherFunction");
            this.grpHesabfaOtherFunction.Name = "grpHesabfaOtherFunction";
            this.grpHesabfaOtherFunction.TabStop = false;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.ForeColor = System.Drawing.Color.Blue;
            this.label47.Name = "label47";
            this.toolTip1.SetToolTip(this.label47, resources.GetString("label47.ToolTip"));
            // 
            // dgvHesabfaFunctionParamOther
            // 
            this.dgvHesabfaFunctionParamOther.AllowUserToAddRows = false;
            this.dgvHesabfaFunctionParamOther.AllowUserToDeleteRows = false;
            this.dgvHesabfaFunctionParamOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHesabfaFunctionParamOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvHesabfaFunctionParamOther, "dgvHesabfaFunctionParamOther");
            this.dgvHesabfaFunctionParamOther.Name = "dgvHesabfaFunctionParamOther";
            // 
            // dgvHesabfaOtherFunctionsUseFor
            // 
            this.dgvHesabfaOtherFunctionsUseFor.AllowUserToAddRows = false;
            this.dgvHesabfaOtherFunctionsUseFor.AllowUserToDeleteRows = false;
            this.dgvHesabfaOtherFunctionsUseFor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHesabfaOtherFunctionsUseFor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvHesabfaOtherFunctionsUseFor, "dgvHesabfaOtherFunctionsUseFor");
            this.dgvHesabfaOtherFunctionsUseFor.Name = "dgvHesabfaOtherFunctionsUseFor";
            // 
            // btnHesabfaSaveOtherFunction
            // 
            resources.ApplyResources(this.btnHesabfaSaveOtherFunction, "btnHesabfaSaveOtherFunction");
            this.btnHesabfaSaveOtherFunction.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnHesabfaSaveOtherFunction.Name = "btnHesabfaSaveOtherFunction";
            this.btnHesabfaSaveOtherFunction.Click += new System.EventHandler(this.btnHesabfaSaveOtherFunction_Click);
            // 
            // cmbHesabfaOtherFunction
            // 
            this.cmbHesabfaOtherFunction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbHesabfaOtherFunction, "cmbHesabfaOtherFunction");
            this.cmbHesabfaOtherFunction.Name = "cmbHesabfaOtherFunction";
            this.cmbHesabfaOtherFunction.SelectedIndexChanged += new System.EventHandler(this.cmbHesabfaOtherFunction_SelectedIndexChanged);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // grpHesabfaDoc
            // 
            this.grpHesabfaDoc.Controls.Add(this.dgvHesabfaDocOptionalParameters);
            this.grpHesabfaDoc.Controls.Add(this.dgvHesabfaDocTypeConfig);
            this.grpHesabfaDoc.Controls.Add(this.btnHesabfaSaveDoc);
            this.grpHesabfaDoc.Controls.Add(this.cmbHesabfaFunctionsDoc);
            this.grpHesabfaDoc.Controls.Add(this.label50);
            this.grpHesabfaDoc.Controls.Add(this.label51);
            resources.ApplyResources(this.grpHesabfaDoc, "grpHesabfaDoc");
            this.grpHesabfaDoc.Name = "grpHesabfaDoc";
            this.grpHesabfaDoc.TabStop = false;
            // 
            // dgvHesabfaDocOptionalParameters
            // 
            this.dgvHesabfaDocOptionalParameters.AllowUserToAddRows = false;
            this.dgvHesabfaDocOptionalParameters.AllowUserToDeleteRows = false;
            this.dgvHesabfaDocOptionalParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHesabfaDocOptionalParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvHesabfaDocOptionalParameters, "dgvHesabfaDocOptionalParameters");
            this.dgvHesabfaDocOptionalParameters.Name = "dgvHesabfaDocOptionalParameters";
            // 
            // dgvHesabfaDocTypeConfig
            // 
            this.dgvHesabfaDocTypeConfig.AllowUserToAddRows = false;
            this.dgvHesabfaDocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvHesabfaDocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHesabfaDocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_HesabfaCol,
            this.IsSelect_HesabfaCol,
            this.DocGroupAndName_HesabfaCol,
            this.deleteOldReceipts_HesabfaCol,
            this.IsUpdateDocNoToHesabfa_HesabfaCol,
            this.DocGroup_HesabfaCol});
            resources.ApplyResources(this.dgvHesabfaDocTypeConfig, "dgvHesabfaDocTypeConfig");
            this.dgvHesabfaDocTypeConfig.Name = "dgvHesabfaDocTypeConfig";
            // 
            // ID_HesabfaCol
            // 
            this.ID_HesabfaCol.Frozen = true;
            resources.ApplyResources(this.ID_HesabfaCol, "ID_HesabfaCol");
            this.ID_HesabfaCol.Name = "ID_HesabfaCol";
            // 
            // IsSelect_HesabfaCol
            // 
            this.IsSelect_HesabfaCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsSelect_HesabfaCol.Frozen = true;
            resources.ApplyResources(this.IsSelect_HesabfaCol, "IsSelect_HesabfaCol");
            this.IsSelect_HesabfaCol.Name = "IsSelect_HesabfaCol";
            this.IsSelect_HesabfaCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSelect_HesabfaCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroupAndName_HesabfaCol
            // 
            this.DocGroupAndName_HesabfaCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DocGroupAndName_HesabfaCol, "DocGroupAndName_HesabfaCol");
            this.DocGroupAndName_HesabfaCol.Name = "DocGroupAndName_HesabfaCol";
            // 
            // deleteOldReceipts_HesabfaCol
            // 
            resources.ApplyResources(this.deleteOldReceipts_HesabfaCol, "deleteOldReceipts_HesabfaCol");
            this.deleteOldReceipts_HesabfaCol.Name = "deleteOldReceipts_HesabfaCol";
            this.deleteOldReceipts_HesabfaCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deleteOldReceipts_HesabfaCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IsUpdateDocNoToHesabfa_HesabfaCol
            // 
            this.IsUpdateDocNoToHesabfa_HesabfaCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.IsUpdateDocNoToHesabfa_HesabfaCol, "IsUpdateDocNoToHesabfa_HesabfaCol");
            this.IsUpdateDocNoToHesabfa_HesabfaCol.Name = "IsUpdateDocNoToHesabfa_HesabfaCol";
            this.IsUpdateDocNoToHesabfa_HesabfaCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsUpdateDocNoToHesabfa_HesabfaCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroup_HesabfaCol
            // 
            resources.ApplyResources(this.DocGroup_HesabfaCol, "DocGroup_HesabfaCol");
            this.DocGroup_HesabfaCol.Name = "DocGroup_HesabfaCol";
            // 
            // btnHesabfaSaveDoc
            // 
            resources.ApplyResources(this.btnHesabfaSaveDoc, "btnHesabfaSaveDoc");
            this.btnHesabfaSaveDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnHesabfaSaveDoc.Name = "btnHesabfaSaveDoc";
            this.btnHesabfaSaveDoc.Click += new System.EventHandler(this.btnHesabfaSaveDoc_Click);
            // 
            // cmbHesabfaFunctionsDoc
            // 
            this.cmbHesabfaFunctionsDoc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbHesabfaFunctionsDoc, "cmbHesabfaFunctionsDoc");
            this.cmbHesabfaFunctionsDoc.Name = "cmbHesabfaFunctionsDoc";
            this.cmbHesabfaFunctionsDoc.SelectedIndexChanged += new System.EventHandler(this.cmbHesabfaFunctionsDoc_SelectedIndexChanged);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // txtHesabfaUrl
            // 
            resources.ApplyResources(this.txtHesabfaUrl, "txtHesabfaUrl");
            this.txtHesabfaUrl.Name = "txtHesabfaUrl";
            // 
            // TabPageApiVasta_PridaTix
            // 
            this.TabPageApiVasta_PridaTix.Controls.Add(this.grpVasta_PridaTixAPIConfig);
            this.TabPageApiVasta_PridaTix.Name = "TabPageApiVasta_PridaTix";
            resources.ApplyResources(this.TabPageApiVasta_PridaTix, "TabPageApiVasta_PridaTix");
            // 
            // grpVasta_PridaTixAPIConfig
            // 
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.label53);
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.txtVasta_PridaTixPass);
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.label54);
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.txtVasta_PridaTixUserName);
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.grpVasta_PridaTixOtherFunction);
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.grpVasta_PridaTixDoc);
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.label60);
            this.grpVasta_PridaTixAPIConfig.Controls.Add(this.txtVasta_PridaTixUrl);
            resources.ApplyResources(this.grpVasta_PridaTixAPIConfig, "grpVasta_PridaTixAPIConfig");
            this.grpVasta_PridaTixAPIConfig.Name = "grpVasta_PridaTixAPIConfig";
            this.grpVasta_PridaTixAPIConfig.TabStop = false;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // txtVasta_PridaTixPass
            // 
            resources.ApplyResources(this.txtVasta_PridaTixPass, "txtVasta_PridaTixPass");
            this.txtVasta_PridaTixPass.Name = "txtVasta_PridaTixPass";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // txtVasta_PridaTixUserName
            // 
            resources.ApplyResources(this.txtVasta_PridaTixUserName, "txtVasta_PridaTixUserName");
            this.txtVasta_PridaTixUserName.Name = "txtVasta_PridaTixUserName";
            // 
            // grpVasta_PridaTixOtherFunction
            // 
            this.grpVasta_PridaTixOtherFunction.Controls.Add(this.label55);
            this.grpVasta_PridaTixOtherFunction.Controls.Add(this.dgvVasta_PridaTixFunctionParamOther);
            this.grpVasta_PridaTixOtherFunction.Controls.Add(this.dgvVasta_PridaTixOtherFunctionsUseFor);
            this.grpVasta_PridaTixOtherFunction.Controls.Add(this.btnVasta_PridaTixSaveOtherFunction);
            this.grpVasta_PridaTixOtherFunction.Controls.Add(this.cmbVasta_PridaTixOtherFunction);
            this.grpVasta_PridaTixOtherFunction.Controls.Add(this.label56);
            this.grpVasta_PridaTixOtherFunction.Controls.Add(this.label57);
            resources.ApplyResources(this.grpVasta_PridaTixOtherFunction, "grpVasta_PridaTixOtherFunction");
            this.grpVasta_PridaTixOtherFunction.Name = "grpVasta_PridaTixOtherFunction";
            this.grpVasta_PridaTixOtherFunction.TabStop = false;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.ForeColor = System.Drawing.Color.Blue;
            this.label55.Name = "label55";
            this.toolTip1.SetToolTip(this.label55, resources.GetString("label55.ToolTip"));
            // 
            // dgvVasta_PridaTixFunctionParamOther
            // 
            this.dgvVasta_PridaTixFunctionParamOther.AllowUserToAddRows = false;
            this.dgvVasta_PridaTixFunctionParamOther.AllowUserToDeleteRows = false;
            this.dgvVasta_PridaTixFunctionParamOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVasta_PridaTixFunctionParamOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvVasta_PridaTixFunctionParamOther, "dgvVasta_PridaTixFunctionParamOther");
            this.dgvVasta_PridaTixFunctionParamOther.Name = "dgvVasta_PridaTixFunctionParamOther";
            // 
            // dgvVasta_PridaTixOtherFunctionsUseFor
            // 
            this.dgvVasta_PridaTixOtherFunctionsUseFor.AllowUserToAddRows = false;
            this.dgvVasta_PridaTixOtherFunctionsUseFor.AllowUserToDeleteRows = false;
            this.dgvVasta_PridaTixOtherFunctionsUseFor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVasta_PridaTixOtherFunctionsUseFor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvVasta_PridaTixOtherFunctionsUseFor, "dgvVasta_PridaTixOtherFunctionsUseFor");
            this.dgvVasta_PridaTixOtherFunctionsUseFor.Name = "dgvVasta_PridaTixOtherFunctionsUseFor";
            // 
            // btnVasta_PridaTixSaveOtherFunction
            // 
            resources.ApplyResources(this.btnVasta_PridaTixSaveOtherFunction, "btnVasta_PridaTixSaveOtherFunction");
            this.btnVasta_PridaTixSaveOtherFunction.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnVasta_PridaTixSaveOtherFunction.Name = "btnVasta_PridaTixSaveOtherFunction";
            this.btnVasta_PridaTixSaveOtherFunction.Click += new System.EventHandler(this.btnVasta_PridaTixSaveOtherFunction_Click);
            // 
            // cmbVasta_PridaTixOtherFunction
            // 
            this.cmbVasta_PridaTixOtherFunction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbVasta_PridaTixOtherFunction, "cmbVasta_PridaTixOtherFunction");
            this.cmbVasta_PridaTixOtherFunction.Name = "cmbVasta_PridaTixOtherFunction";
            this.cmbVasta_PridaTixOtherFunction.SelectedIndexChanged += new System.EventHandler(this.cmbVasta_PridaTixOtherFunction_SelectedIndexChanged);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // grpVasta_PridaTixDoc
            // 
            this.grpVasta_PridaTixDoc.Controls.Add(this.dgvVasta_PridaTixDocOptionalParameters);
            this.grpVasta_PridaTixDoc.Controls.Add(this.dgvVasta_PridaTixDocTypeConfig);
            this.grpVasta_PridaTixDoc.Controls.Add(this.btnVasta_PridaTixSaveDoc);
            this.grpVasta_PridaTixDoc.Controls.Add(this.cmbVasta_PridaTixFunctionsDoc);
            this.grpVasta_PridaTixDoc.Controls.Add(this.label58);
            this.grpVasta_PridaTixDoc.Controls.Add(this.label59);
            resources.ApplyResources(this.grpVasta_PridaTixDoc, "grpVasta_PridaTixDoc");
            this.grpVasta_PridaTixDoc.Name = "grpVasta_PridaTixDoc";
            this.grpVasta_PridaTixDoc.TabStop = false;
            // 
            // dgvVasta_PridaTixDocOptionalParameters
            // 
            this.dgvVasta_PridaTixDocOptionalParameters.AllowUserToAddRows = false;
            this.dgvVasta_PridaTixDocOptionalParameters.AllowUserToDeleteRows = false;
            this.dgvVasta_PridaTixDocOptionalParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVasta_PridaTixDocOptionalParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvVasta_PridaTixDocOptionalParameters, "dgvVasta_PridaTixDocOptionalParameters");
            this.dgvVasta_PridaTixDocOptionalParameters.Name = "dgvVasta_PridaTixDocOptionalParameters";
            // 
            // dgvVasta_PridaTixDocTypeConfig
            // 
            this.dgvVasta_PridaTixDocTypeConfig.AllowUserToAddRows = false;
            this.dgvVasta_PridaTixDocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvVasta_PridaTixDocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVasta_PridaTixDocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_Vasta_PridaTixCol,
            this.IsSelect_Vasta_PridaTixCol,
            this.DocGroupAndName_Vasta_PridaTixCol,
            this.SubjectForSaveID_Vasta_PridaTixCol,
            this.DocGroup_Vasta_PridaTixCol});
            resources.ApplyResources(this.dgvVasta_PridaTixDocTypeConfig, "dgvVasta_PridaTixDocTypeConfig");
            this.dgvVasta_PridaTixDocTypeConfig.Name = "dgvVasta_PridaTixDocTypeConfig";
            // 
            // ID_Vasta_PridaTixCol
            // 
            this.ID_Vasta_PridaTixCol.Frozen = true;
            resources.ApplyResources(this.ID_Vasta_PridaTixCol, "ID_Vasta_PridaTixCol");
            this.ID_Vasta_PridaTixCol.Name = "ID_Vasta_PridaTixCol";
            // 
            // IsSelect_Vasta_PridaTixCol
            // 
            this.IsSelect_Vasta_PridaTixCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsSelect_Vasta_PridaTixCol.Frozen = true;
            resources.ApplyResources(this.IsSelect_Vasta_PridaTixCol, "IsSelect_Vasta_PridaTixCol");
            this.IsSelect_Vasta_PridaTixCol.Name = "IsSelect_Vasta_PridaTixCol";
            this.IsSelect_Vasta_PridaTixCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSelect_Vasta_PridaTixCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroupAndName_Vasta_PridaTixCol
            // 
            this.DocGroupAndName_Vasta_PridaTixCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.DocGroupAndName_Vasta_PridaTixCol, "DocGroupAndName_Vasta_PridaTixCol");
            this.DocGroupAndName_Vasta_PridaTixCol.Name = "DocGroupAndName_Vasta_PridaTixCol";
            // 
            // SubjectForSaveID_Vasta_PridaTixCol
            // 
            resources.ApplyResources(this.SubjectForSaveID_Vasta_PridaTixCol, "SubjectForSaveID_Vasta_PridaTixCol");
            this.SubjectForSaveID_Vasta_PridaTixCol.Items.AddRange(new object[] {
            "No",
            "Subject1",
            "Subject2",
            "Subject3",
            "Subject4"});
            this.SubjectForSaveID_Vasta_PridaTixCol.Name = "SubjectForSaveID_Vasta_PridaTixCol";
            this.SubjectForSaveID_Vasta_PridaTixCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SubjectForSaveID_Vasta_PridaTixCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroup_Vasta_PridaTixCol
            // 
            resources.ApplyResources(this.DocGroup_Vasta_PridaTixCol, "DocGroup_Vasta_PridaTixCol");
            this.DocGroup_Vasta_PridaTixCol.Name = "DocGroup_Vasta_PridaTixCol";
            // 
            // btnVasta_PridaTixSaveDoc
            // 
            resources.ApplyResources(this.btnVasta_PridaTixSaveDoc, "btnVasta_PridaTixSaveDoc");
            this.btnVasta_PridaTixSaveDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnVasta_PridaTixSaveDoc.Name = "btnVasta_PridaTixSaveDoc";
            this.btnVasta_PridaTixSaveDoc.Click += new System.EventHandler(this.btnVasta_PridaTixSaveDoc_Click);
            // 
            // cmbVasta_PridaTixFunctionsDoc
            // 
            this.cmbVasta_PridaTixFunctionsDoc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbVasta_PridaTixFunctionsDoc, "cmbVasta_PridaTixFunctionsDoc");
            this.cmbVasta_PridaTixFunctionsDoc.Name = "cmbVasta_PridaTixFunctionsDoc";
            this.cmbVasta_PridaTixFunctionsDoc.SelectedIndexChanged += new System.EventHandler(this.cmbVasta_PridaTixFunctionsDoc_SelectedIndexChanged);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // txtVasta_PridaTixUrl
            // 
            resources.ApplyResources(this.txtVasta_PridaTixUrl, "txtVasta_PridaTixUrl");
            this.txtVasta_PridaTixUrl.Name = "txtVasta_PridaTixUrl";
            // 
            // TabPageApiSevenPro
            // 
            this.TabPageApiSevenPro.Controls.Add(this.grpSevenProAPIConfig);
            this.TabPageApiSevenPro.Name = "TabPageApiSevenPro";
            resources.ApplyResources(this.TabPageApiSevenPro, "TabPageApiSevenPro");
            // 
            // grpSevenProAPIConfig
            // 
            this.grpSevenProAPIConfig.Controls.Add(this.label44);
            this.grpSevenProAPIConfig.Controls.Add(this.txtSevenProPass);
            this.grpSevenProAPIConfig.Controls.Add(this.label61);
            this.grpSevenProAPIConfig.Controls.Add(this.txtSevenProUserName);
            this.grpSevenProAPIConfig.Controls.Add(this.grpSevenProOtherFunction);
            this.grpSevenProAPIConfig.Controls.Add(this.grpSevenProDoc);
            this.grpSevenProAPIConfig.Controls.Add(this.label67);
            this.grpSevenProAPIConfig.Controls.Add(this.txtSevenProUrl);
            resources.ApplyResources(this.grpSevenProAPIConfig, "grpSevenProAPIConfig");
            this.grpSevenProAPIConfig.Name = "grpSevenProAPIConfig";
            this.grpSevenProAPIConfig.TabStop = false;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // txtSevenProPass
            // 
            resources.ApplyResources(this.txtSevenProPass, "txtSevenProPass");
            this.txtSevenProPass.Name = "txtSevenProPass";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // txtSevenProUserName
            // 
            resources.ApplyResources(this.txtSevenProUserName, "txtSevenProUserName");
            this.txtSevenProUserName.Name = "txtSevenProUserName";
            // 
            // grpSevenProOtherFunction
            // 
            this.grpSevenProOtherFunction.Controls.Add(this.label62);
            this.grpSevenProOtherFunction.Controls.Add(this.dgvSevenProFunctionParamOther);
            this.grpSevenProOtherFunction.Controls.Add(this.dgvSevenProOtherFunctionsUseFor);
            this.grpSevenProOtherFunction.Controls.Add(this.btnSevenProSaveOtherFunction);
            this.grpSevenProOtherFunction.Controls.Add(this.cmbSevenProOtherFunction);
            this.grpSevenProOtherFunction.Controls.Add(this.label63);
            this.grpSevenProOtherFunction.Controls.Add(this.label64);
            resources.ApplyResources(this.grpSevenProOtherFunction, "grpSevenProOtherFunction");
            this.grpSevenProOtherFunction.Name = "grpSevenProOtherFunction";
            this.grpSevenProOtherFunction.TabStop = false;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.ForeColor = System.Drawing.Color.Blue;
            this.label62.Name = "label62";
            this.toolTip1.SetToolTip(this.label62, resources.GetString("label62.ToolTip"));
            // 
            // dgvSevenProFunctionParamOther
            // 
            this.dgvSevenProFunctionParamOther.AllowUserToAddRows = false;
            this.dgvSevenProFunctionParamOther.AllowUserToDeleteRows = false;
            this.dgvSevenProFunctionParamOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSevenProFunctionParamOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvSevenProFunctionParamOther, "dgvSevenProFunctionParamOther");
            this.dgvSevenProFunctionParamOther.Name = "dgvSevenProFunctionParamOther";
            // 
            // dgvSevenProOtherFunctionsUseFor
            // 
            this.dgvSevenProOtherFunctionsUseFor.AllowUserToAddRows = false;
            this.dgvSevenProOtherFunctionsUseFor.AllowUserToDeleteRows = false;
            this.dgvSevenProOtherFunctionsUseFor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSevenProOtherFunctionsUseFor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvSevenProOtherFunctionsUseFor, "dgvSevenProOtherFunctionsUseFor");
            this.dgvSevenProOtherFunctionsUseFor.Name = "dgvSevenProOtherFunctionsUseFor";
            // 
            // btnSevenProSaveOtherFunction
            // 
            resources.ApplyResources(this.btnSevenProSaveOtherFunction, "btnSevenProSaveOtherFunction");
            this.btnSevenProSaveOtherFunction.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSevenProSaveOtherFunction.Name = "btnSevenProSaveOtherFunction";
            this.btnSevenProSaveOtherFunction.Click += new System.EventHandler(this.btnSevenProSaveOtherFunction_Click);
            // 
            // cmbSevenProOtherFunction
            // 
            this.cmbSevenProOtherFunction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSevenProOtherFunction, "cmbSevenProOtherFunction");
            this.cmbSevenProOtherFunction.Name = "cmbSevenProOtherFunction";
            this.cmbSevenProOtherFunction.SelectedIndexChanged += new System.EventHandler(this.cmbSevenProOtherFunction_SelectedIndexChanged);
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // grpSevenProDoc
            // 
            this.grpSevenProDoc.Controls.Add(this.dgvSevenProDocOptionalParameters);
            this.grpSevenProDoc.Controls.Add(this.dgvSevenProDocTypeConfig);
            this.grpSevenProDoc.Controls.Add(this.btnSevenProSaveDoc);
            this.grpSevenProDoc.Controls.Add(this.cmbSevenProFunctionsDoc);
            this.grpSevenProDoc.Controls.Add(this.label65);
            this.grpSevenProDoc.Controls.Add(this.label66);
            resources.ApplyResources(this.grpSevenProDoc, "grpSevenProDoc");
            this.grpSevenProDoc.Name = "grpSevenProDoc";
            this.grpSevenProDoc.TabStop = false;
            // 
            // dgvSevenProDocOptionalParameters
            // 
            this.dgvSevenProDocOptionalParameters.AllowUserToAddRows = false;
            this.dgvSevenProDocOptionalParameters.AllowUserToDeleteRows = false;
            this.dgvSevenProDocOptionalParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSevenProDocOptionalParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvSevenProDocOptionalParameters, "dgvSevenProDocOptionalParameters");
            this.dgvSevenProDocOptionalParameters.Name = "dgvSevenProDocOptionalParameters";
            // 
            // dgvSevenProDocTypeConfig
            // 
            this.dgvSevenProDocTypeConfig.AllowUserToAddRows = false;
            this.dgvSevenProDocTypeConfig.AllowUserToDeleteRows = false;
            this.dgvSevenProDocTypeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSevenProDocTypeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_SevenProCol,
            this.IsSelect_SevenProCol,
            this.DocGroupAndName_SevenProCol,
            this.DocGroup_SevenProCol});
            resources.ApplyResources(this.dgvSevenProDocTypeConfig, "dgvSevenProDocTypeConfig");
            this.dgvSevenProDocTypeConfig.Name = "dgvSevenProDocTypeConfig";
            // 
            // ID_SevenProCol
            // 
            this.ID_SevenProCol.Frozen = true;
            resources.ApplyResources(this.ID_SevenProCol, "ID_SevenProCol");
            this.ID_SevenProCol.Name = "ID_SevenProCol";
            // 
            // IsSelect_SevenProCol
            // 
            this.IsSelect_SevenProCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsSelect_SevenProCol.Frozen = true;
            resources.ApplyResources(this.IsSelect_SevenProCol, "IsSelect_SevenProCol");
            this.IsSelect_SevenProCol.Name = "IsSelect_SevenProCol";
            this.IsSelect_SevenProCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSelect_SevenProCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DocGroupAndName_SevenProCol
            // 
            this.DocGroupAndName_SevenProCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.DocGroupAndName_SevenProCol, "DocGroupAndName_SevenProCol");
            this.DocGroupAndName_SevenProCol.Name = "DocGroupAndName_SevenProCol";
            // 
            // DocGroup_SevenProCol
            // 
            resources.ApplyResources(this.DocGroup_SevenProCol, "DocGroup_SevenProCol");
            this.DocGroup_SevenProCol.Name = "DocGroup_SevenProCol";
            // 
            // btnSevenProSaveDoc
            // 
            resources.ApplyResources(this.btnSevenProSaveDoc, "btnSevenProSaveDoc");
            this.btnSevenProSaveDoc.ImageOptions.Image = global::SelraRio.Properties.Resources.saveas16;
            this.btnSevenProSaveDoc.Name = "btnSevenProSaveDoc";
            this.btnSevenProSaveDoc.Click += new System.EventHandler(this.btnSevenProSaveDoc_Click);
            // 
            // cmbSevenProFunctionsDoc
            // 
            this.cmbSevenProFunctionsDoc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSevenProFunctionsDoc, "cmbSevenProFunctionsDoc");
            this.cmbSevenProFunctionsDoc.Name = "cmbSevenProFunctionsDoc";
            this.cmbSevenProFunctionsDoc.SelectedIndexChanged += new System.EventHandler(this.cmbSevenProFunctionsDoc_SelectedIndexChanged);
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // txtSevenProUrl
            // 
            resources.ApplyResources(this.txtSevenProUrl, "txtSevenProUrl");
            this.txtSevenProUrl.Name = "txtSevenProUrl";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.ForeColor = System.Drawing.Color.Red;
            this.label68.Name = "label68";
            // 
            // BaseDefinitionApi
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlApiConfugs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "BaseDefinitionApi";
            this.Load += new System.EventHandler(this.BaseDefinitionApi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlApiConfugs)).EndInit();
            this.tabControlApiConfugs.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetailMenu)).EndInit();
            this.grpDetailMenu.ResumeLayout(false);
            this.grpDetailMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabPagePermission.ResumeLayout(false);
            this.tabPagePermission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAllFunction)).EndInit();
            this.grpAllFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserXFunction)).EndInit();
            this.grpUserXFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserXFunction)).EndInit();
            this.TabPageApiTadbir.ResumeLayout(false);
            this.grpTadbirAPIConfig.ResumeLayout(false);
            this.grpTadbirAPIConfig.PerformLayout();
            this.grpTadbirOtherFunction.ResumeLayout(false);
            this.grpTadbirOtherFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTadbirFunctionParamOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTadbirOtherFunctionsUseFor)).EndInit();
            this.grpTadbirDoc.ResumeLayout(false);
            this.grpTadbirDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTadbirDocTypeConfig)).EndInit();
            this.TabPageApiHamkaran.ResumeLayout(false);
            this.grpHamkaranAPIConfig.ResumeLayout(false);
            this.grpHamkaranAPIConfig.PerformLayout();
            this.grpHamkaranDBConn.ResumeLayout(false);
            this.grpHamkaranDBConn.PerformLayout();
            this.grpHamkaranOtherFunction.ResumeLayout(false);
            this.grpHamkaranOtherFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranFunctionParamOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranOtherFunctionsUseFor)).EndInit();
            this.grpHamkaranDoc.ResumeLayout(false);
            this.grpHamkaranDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranDocOptionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaran2DocTypeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHamkaranDocTypeConfig)).EndInit();
            this.TabPageApiNornevel.ResumeLayout(false);
            this.grpNornevelAPIConfig.ResumeLayout(false);
            this.grpNornevelAPIConfig.PerformLayout();
            this.grpNornevelOtherFunction.ResumeLayout(false);
            this.grpNornevelOtherFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelFunctionParamOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelOtherFunctionsUseFor)).EndInit();
            this.grpNornevelDoc.ResumeLayout(false);
            this.grpNornevelDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelDocOptionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornevelDocTypeConfig)).EndInit();
            this.TabPageApiNegasht.ResumeLayout(false);
            this.grpNegashtAPIConfig.ResumeLayout(false);
            this.grpNegashtAPIConfig.PerformLayout();
            this.grpNegashtOtherFunction.ResumeLayout(false);
            this.grpNegashtOtherFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtFunctionParamOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtOtherFunctionsUseFor)).EndInit();
            this.grpNegashtDoc.ResumeLayout(false);
            this.grpNegashtDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtDocOptionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNegashtDocTypeConfig)).EndInit();
            this.TabPageApiHesabfa.ResumeLayout(false);
            this.grpHesabfaAPIConfig.ResumeLayout(false);
            this.grpHesabfaAPIConfig.PerformLayout();
            this.grpHesabfaOtherFunction.ResumeLayout(false);
            this.grpHesabfaOtherFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaFunctionParamOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaOtherFunctionsUseFor)).EndInit();
            this.grpHesabfaDoc.ResumeLayout(false);
            this.grpHesabfaDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaDocOptionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHesabfaDocTypeConfig)).EndInit();
            this.TabPageApiVasta_PridaTix.ResumeLayout(false);
            this.grpVasta_PridaTixAPIConfig.ResumeLayout(false);
            this.grpVasta_PridaTixAPIConfig.PerformLayout();
            this.grpVasta_PridaTixOtherFunction.ResumeLayout(false);
            this.grpVasta_PridaTixOtherFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixFunctionParamOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixOtherFunctionsUseFor)).EndInit();
            this.grpVasta_PridaTixDoc.ResumeLayout(false);
            this.grpVasta_PridaTixDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixDocOptionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVasta_PridaTixDocTypeConfig)).EndInit();
            this.TabPageApiSevenPro.ResumeLayout(false);
            this.grpSevenProAPIConfig.ResumeLayout(false);
            this.grpSevenProAPIConfig.PerformLayout();
            this.grpSevenProOtherFunction.ResumeLayout(false);
            this.grpSevenProOtherFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProFunctionParamOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProOtherFunctionsUseFor)).EndInit();
            this.grpSevenProDoc.ResumeLayout(false);
            this.grpSevenProDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProDocOptionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSevenProDocTypeConfig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

#if BaseDefinitionApi_DesignerFieldBlock // a repeat of the field block in BaseDefinitionApi.cs, built there
        private DevExpress.XtraTab.XtraTabControl tabControlApiConfugs;
        private DevExpress.XtraTab.XtraTabPage tabPageUser;
        private System.Windows.Forms.DataGridView dgvUsers;
        private System.Windows.Forms.rdsGroupControl grpDetailMenu;
        private System.Windows.Forms.rdsTextBox txtUserName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.rdsButton btnSaveAndNext;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnNewCancel;
        private System.Windows.Forms.Panel pnlEdit;
        private DevExpress.XtraTab.XtraTabPage tabPagePermission;
        private System.Windows.Forms.rdsButton btnRemove;
        private System.Windows.Forms.rdsGroupControl grpAllFunction;
        private System.Windows.Forms.rdsGroupControl grpUserXFunction;
        private System.Windows.Forms.DataGridView dgvUserXFunction;
        private System.Windows.Forms.DataGridView dgvAllFunction;
        private System.Windows.Forms.rdsButton btnSaveMethod;
        private System.Windows.Forms.DateTimePicker dtpExpireDate;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.TextBox txtToken;
        private System.Windows.Forms.rdsButton btnGetToken;
        private System.Windows.Forms.rdsButton btnAdd;
        private DevExpress.XtraTab.XtraTabPage TabPageApiTadbir;
        private System.Windows.Forms.GroupBox grpTadbirAPIConfig;
        private System.Windows.Forms.TextBox txtTadbirUrl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grpTadbirDoc;
        private System.Windows.Forms.TextBox txtTadbirCompanyName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTadbirKey;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListBox lstTadbirOptionalParameters;
        private System.Windows.Forms.ComboBox cmbTadbirFunctionsDoc;
        private System.Windows.Forms.TextBox txtTadbirAddParameter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView dgvTadbirFunctionParamOther;
        private System.Windows.Forms.DataGridView dgvTadbirOtherFunctionsUseFor;
        private System.Windows.Forms.rdsButton btnTadbirSaveOtherFunction;
        private System.Windows.Forms.ComboBox cmbTadbirOtherFunction;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.rdsButton btnTadbirAddParameter;
        private System.Windows.Forms.rdsButton btnTadbirRemoveParameter;
        private System.Windows.Forms.rdsButton btnTadbirSaveDoc;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraTab.XtraTabPage TabPageApiHamkaran;
        private System.Windows.Forms.GroupBox grpHamkaranAPIConfig;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtHamkaranCompanyName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHamkaranPass;
        private System.Windows.Forms.GroupBox grpHamkaranOtherFunction;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvHamkaranFunctionParamOther;
        private System.Windows.Forms.DataGridView dgvHamkaranOtherFunctionsUseFor;
        private System.Windows.Forms.rdsButton btnHamkaranSaveOtherFunction;
        private System.Windows.Forms.ComboBox cmbHamkaranOtherFunction;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grpHamkaranDoc;
        private System.Windows.Forms.DataGridView dgvHamkaran2DocTypeConfig;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroupAndName_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn InventoryVoucherSpecificationRef_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounterpartEntityCode_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewComboBoxColumn ReferenceType_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewComboBoxColumn ItemReferenceType_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewComboBoxColumn TransportVoucherID_Hamkaran2Col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBaseDoc_Hamkaran2Col;
        private System.Windows.Forms.DataGridView dgvHamkaranDocTypeConfig;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocName;
        private System.Windows.Forms.DataGridViewComboBoxColumn Description_Item;
        private System.Windows.Forms.DataGridViewComboBoxColumn Additional1_Item;
        private System.Windows.Forms.DataGridViewComboBoxColumn Additional2_Item;
        private System.Windows.Forms.ComboBox cmbHamkaranFunctionsDoc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtHamkaranUserName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtHamkaranUrl;
        private System.Windows.Forms.rdsButton btnHamkaranSaveDoc;
        private System.Windows.Forms.DataGridView dgvHamkaranDocOptionalParameters;
        private System.Windows.Forms.GroupBox grpHamkaranDBConn;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtHamkaranConnectTimeOutDB;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtHamkaranServerNameDB;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtHamkaranPassWordDB;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtHamkaranUserNameDB;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtHamkaranDataBaseNameDB;
        private System.Windows.Forms.rdsButton btnHamkaranTestDBConn;
        private System.Windows.Forms.GroupBox grpNornevelOtherFunction;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvNornevelFunctionParamOther;
        private System.Windows.Forms.DataGridView dgvNornevelOtherFunctionsUseFor;
        private System.Windows.Forms.rdsButton btnNornevelSaveOtherFunction;
        private System.Windows.Forms.ComboBox cmbNornevelOtherFunction;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox grpNornevelDoc;
        private System.Windows.Forms.DataGridView dgvNornevelDocTypeConfig;
        private System.Windows.Forms.rdsButton btnNornevelSaveDoc;
        private System.Windows.Forms.ComboBox cmbNornevelFunctionsDoc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtNornevelUrl;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox grpNornevelAPIConfig;
        private System.Windows.Forms.TextBox txtNornevelUserName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtNornevelPass;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_TadbirCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_TadbirCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocName_TadbirCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsUpdateDocNoToTadbir_TadbirCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_NornevelCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_NornevelCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroupName_NornevelCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocName_NornevelCol;
        private System.Windows.Forms.DataGridViewComboBoxColumn Number_NornevelCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn SLAccountCode_NornevelCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_NornevelCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Duty_NornevelCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserID_NornevelCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocType_NornevelCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsReturnHav_NornevelCol;
        private System.Windows.Forms.DataGridView dgvNornevelDocOptionalParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_NegashtCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_NegashtCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroupAndName_NegashtCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyCode_NegashtCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionTypeId_NegashtCol;
        private System.Windows.Forms.DataGridViewComboBoxColumn ReferenceDraft_NegashtCol;
        private System.Windows.Forms.DataGridViewComboBoxColumn FinalGoodInfoType_NegashtCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroup_NegashtCol;
        private System.Windows.Forms.RadioButton rdNornevelMireNix;
        private System.Windows.Forms.RadioButton rdNornevelGeneral;
        private DevExpress.XtraTab.XtraTabPage TabPageApiNornevel;
        private DevExpress.XtraTab.XtraTabPage TabPageApiNegasht;
        private System.Windows.Forms.GroupBox grpNegashtAPIConfig;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtNegashtNameInLink;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtNegashtPass;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtNegashtUserName;
        private System.Windows.Forms.GroupBox grpNegashtOtherFunction;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridView dgvNegashtFunctionParamOther;
        private System.Windows.Forms.DataGridView dgvNegashtOtherFunctionsUseFor;
        private System.Windows.Forms.rdsButton btnNegashtSaveOtherFunction;
        private System.Windows.Forms.ComboBox cmbNegashtOtherFunction;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox grpNegashtDoc;
        private System.Windows.Forms.DataGridView dgvNegashtDocTypeConfig;
        private System.Windows.Forms.rdsButton btnNegashtSaveDoc;
        private System.Windows.Forms.ComboBox cmbNegashtFunctionsDoc;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.DataGridView dgvNegashtDocOptionalParameters;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtNegashtUrl;
        private DevExpress.XtraTab.XtraTabPage TabPageApiHesabfa;
        private System.Windows.Forms.GroupBox grpHesabfaAPIConfig;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtHesabfaLoginToken;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtHesabfaApiKey;
        private System.Windows.Forms.GroupBox grpHesabfaOtherFunction;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DataGridView dgvHesabfaFunctionParamOther;
        private System.Windows.Forms.DataGridView dgvHesabfaOtherFunctionsUseFor;
        private System.Windows.Forms.rdsButton btnHesabfaSaveOtherFunction;
        private System.Windows.Forms.ComboBox cmbHesabfaOtherFunction;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.GroupBox grpHesabfaDoc;
        private System.Windows.Forms.DataGridView dgvHesabfaDocTypeConfig;
        private System.Windows.Forms.rdsButton btnHesabfaSaveDoc;
        private System.Windows.Forms.ComboBox cmbHesabfaFunctionsDoc;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.DataGridView dgvHesabfaDocOptionalParameters;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtHesabfaUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_HesabfaCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_HesabfaCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroupAndName_HesabfaCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn deleteOldReceipts_HesabfaCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsUpdateDocNoToHesabfa_HesabfaCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroup_HesabfaCol;
        private DevExpress.XtraTab.XtraTabPage TabPageApiVasta_PridaTix;
        private DevExpress.XtraTab.XtraTabPage TabPageApiSevenPro;
        private System.Windows.Forms.GroupBox grpVasta_PridaTixAPIConfig;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtVasta_PridaTixPass;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtVasta_PridaTixUserName;
        private System.Windows.Forms.GroupBox grpVasta_PridaTixOtherFunction;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.DataGridView dgvVasta_PridaTixFunctionParamOther;
        private System.Windows.Forms.DataGridView dgvVasta_PridaTixOtherFunctionsUseFor;
        private System.Windows.Forms.rdsButton btnVasta_PridaTixSaveOtherFunction;
        private System.Windows.Forms.ComboBox cmbVasta_PridaTixOtherFunction;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox grpVasta_PridaTixDoc;
        private System.Windows.Forms.DataGridView dgvVasta_PridaTixDocTypeConfig;
        private System.Windows.Forms.rdsButton btnVasta_PridaTixSaveDoc;
        private System.Windows.Forms.ComboBox cmbVasta_PridaTixFunctionsDoc;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtVasta_PridaTixUrl;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.DataGridView dgvVasta_PridaTixDocOptionalParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_Vasta_PridaTixCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_Vasta_PridaTixCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroupAndName_Vasta_PridaTixCol;
        private System.Windows.Forms.DataGridViewComboBoxColumn SubjectForSaveID_Vasta_PridaTixCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroup_Vasta_PridaTixCol;
        private System.Windows.Forms.GroupBox grpSevenProAPIConfig;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtSevenProPass;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtSevenProUserName;
        private System.Windows.Forms.GroupBox grpSevenProOtherFunction;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.DataGridView dgvSevenProFunctionParamOther;
        private System.Windows.Forms.DataGridView dgvSevenProOtherFunctionsUseFor;
        private System.Windows.Forms.rdsButton btnSevenProSaveOtherFunction;
        private System.Windows.Forms.ComboBox cmbSevenProOtherFunction;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.GroupBox grpSevenProDoc;
        private System.Windows.Forms.DataGridView dgvSevenProDocTypeConfig;
        private System.Windows.Forms.rdsButton btnSevenProSaveDoc;
        private System.Windows.Forms.ComboBox cmbSevenProFunctionsDoc;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtSevenProUrl;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.DataGridView dgvSevenProDocOptionalParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_SevenProCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect_SevenProCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroupAndName_SevenProCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocGroup_SevenProCol;
        private System.Windows.Forms.Label label68;
#endif
    }
}
