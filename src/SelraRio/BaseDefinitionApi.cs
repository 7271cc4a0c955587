/*
 * Manages the API user accounts on a DevExpress form: users come from the static
 * TokenManager.ListAllUsersAPI list into a grid, and the selected row fills a detail panel for
 * viewing, creating, editing or deleting. Three mode methods (DefaultMode, NewMode, EditMode)
 * switch which controls are enabled and set the EditBool flag. The shared btn_Click handler reads
 * EditBool to tell an insert from an update. After every save or delete it clears the cached list,
 * rebinds the grid and returns to the default mode. A tab-changing guard keeps the permission tab
 * closed until a user is selected and no edit is pending. The form also declares controls for
 * several integration tabs, a fixed list of API method names and a database connection string
 * built from text boxes.
 */
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using Janus.Windows.Common.Layouts;
using Model.Table.Root;
using rdsControls;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using General = Utility.General;



namespace SelraRio
{
    public partial class BaseDefinitionApi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Instance used for the write calls SaveUser and DeleteUserByID; the user list itself is
        /// read through the static TokenManager.ListAllUsersAPI member, not through this object.
        /// </summary>
        private TokenManager objTokenManager = new TokenManager();
        private ApiCompanyManager objApiCompanyManager = new ApiCompanyManager();
        /// <summary>
        /// True only between EditMode and the next DefaultMode or NewMode call. btn_Click reads it
        /// to choose between the selected row's ID (update) and "-1" (new user).
        /// </summary>
        private bool EditBool = false;
        /// <summary>
        /// Filled once in the constructor with the fixed set of API method names that can be
        /// offered to a user.
        /// </summary>
        List<Model.Table.Root.Method> lstAllMethod = new List<Model.Table.Root.Method>();
        List<Model.Table.Root.Method> lstUserMethod = new List<Model.Table.Root.Method>();
        bool FirstShow = true;
        int SelectedUserID = -1;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControlApiConfugs;
        private DevExpress.XtraTab.XtraTabPage tabPageUser;
        private DevExpress.XtraTab.XtraTabPage tabPagePermission;
        private Panel pnlEdit;
        private rdsGroupControl grpDetailMenu;
        private rdsTextBox txtUserName;
        private rdsButton btnEdit;
        private rdsButton btnSaveAndNext;
        private rdsButton btnDelete;
        private rdsButton btnNewCancel;
        private DataGridView dgvUsers;
        private CheckBox chkIsActive;
        private DateTimePicker dtpExpireDate;
        private Panel panel1;
        private rdsButton btnAdd;
        private rdsButton btnRemove;
        private rdsGroupControl grpAllFunction;
        private DataGridView dgvAllFunction;
        private rdsGroupControl grpUserXFunction;
        private DataGridView dgvUserXFunction;
        private rdsButton btnSaveMethod;
        private rdsButton btnGetToken;
        private TextBox txtToken;
        private DevExpress.XtraTab.XtraTabPage TabPageApiTadbir;
        private GroupBox grpTadbirAPIConfig;
        private TextBox txtTadbirUrl;
        private ComboBox cmbTadbirFunctionsDoc;
        private Label label5;
        private Label label7;
        private TextBox txtTadbirKey;
        private Label label1;
        private GroupBox grpTadbirDoc;
        private Label label3;
        private ListBox lstTadbirOptionalParameters;
        private rdsButton btnTadbirSaveDoc;
        private ToolTip toolTip1;
        private DevExpress.XtraTab.XtraTabPage TabPageApiHamkaran;
        private GroupBox grpHamkaranAPIConfig;
        private GroupBox grpHamkaranOtherFunction;
        private Label label8;
        private DataGridView dgvHamkaranOtherFunctionsUseFor;
        private rdsButton btnHamkaranSaveOtherFunction;
        private ComboBox cmbHamkaranOtherFunction;
        private Label label9;
        private GroupBox grpHamkaranDoc;
        private rdsButton btnHamkaranSaveDoc;
        private ComboBox cmbHamkaranFunctionsDoc;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox txtHamkaranUserName;
        private Label label13;
        private TextBox txtHamkaranUrl;
        private Label label14;
        private TextBox txtHamkaranPass;
        private Label label15;
        private TextBox txtHamkaranCompanyName;
        private Label label16;
        private DataGridView dgvHamkaranFunctionParamOther;
        private GroupBox grpTadbirOtherFunction;
        private Label label19;
        private DataGridView dgvTadbirFunctionParamOther;
        private DataGridView dgvTadbirOtherFunctionsUseFor;
        private rdsButton btnTadbirSaveOtherFunction;
        private ComboBox cmbTadbirOtherFunction;
        private Label label17;
        private Label label18;
        private DataGridView dgvHamkaranDocOptionalParameters;
        private DataGridView dgvHamkaranDocTypeConfig;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewCheckBoxColumn IsSelect;
        private DataGridViewTextBoxColumn DocName;
        private DataGridViewComboBoxColumn Description_Item;
        private DataGridViewComboBoxColumn Additional1_Item;
        private DataGridViewComboBoxColumn Additional2_Item;
        private DevExpress.XtraTab.XtraTabPage TabPageApiNornevel;
        private GroupBox grpNornevelAPIConfig;
        private Label label23;
        private TextBox txtNornevelPass;
        private Label label25;
        private TextBox txtNornevelUserName;
        private GroupBox grpNornevelOtherFunction;
        private Label label4;
        private DataGridView dgvNornevelFunctionParamOther;
        private DataGridView dgvNornevelOtherFunctionsUseFor;
        private rdsButton btnNornevelSaveOtherFunction;
        private ComboBox cmbNornevelOtherFunction;
        private Label label6;
        private Label label20;
        private GroupBox grpNornevelDoc;
        private rdsButton btnNornevelSaveDoc;
        private ComboBox cmbNornevelFunctionsDoc;
        private Label label21;
        private Label label22;
        private Label label24;
        private TextBox txtNornevelUrl;
        private DataGridView dgvNornevelDocOptionalParameters;
        private DataGridView dgvNornevelDocTypeConfig;
        private DevExpress.XtraTab.XtraTabPage TabPageApiNegasht;
        private GroupBox grpNegashtAPIConfig;
        private Label label26;
        private TextBox txtNegashtPass;
        private Label label27;
        private TextBox txtNegashtUserName;
        private GroupBox grpNegashtOtherFunction;
        private Label label28;
        private DataGridView dgvNegashtFunctionParamOther;
        private DataGridView dgvNegashtOtherFunctionsUseFor;
        private rdsButton btnNegashtSaveOtherFunction;
        private ComboBox cmbNegashtOtherFunction;
        private Label label29;
        private Label label30;
        private GroupBox grpNegashtDoc;
        private DataGridView dgvNegashtDocOptionalParameters;
        private DataGridView dgvNegashtDocTypeConfig;
        private rdsButton btnNegashtSaveDoc;
        private ComboBox cmbNegashtFunctionsDoc;
        private Label label31;
        private Label label32;
        private Label label33;
        private TextBox txtNegashtUrl;
        private TextBox txtNegashtNameInLink;
        private DataGridViewTextBoxColumn ID_NegashtCol;
        private DataGridViewCheckBoxColumn IsSelect_NegashtCol;
        private DataGridViewTextBoxColumn DocGroupAndName_NegashtCol;
        private DataGridViewTextBoxColumn CompanyCode_NegashtCol;
        private DataGridViewTextBoxColumn TransactionTypeId_NegashtCol;
        private DataGridViewComboBoxColumn ReferenceDraft_NegashtCol;
        private DataGridViewComboBoxColumn FinalGoodInfoType_NegashtCol;
        private DataGridViewTextBoxColumn DocGroup_NegashtCol;
        private DataGridView dgvHamkaran2DocTypeConfig;
        private Label label35;
        private TextBox txtTadbirCompanyName;
        private Label label36;
        private TextBox txtTadbirPass;
        private Label label37;
        private TextBox txtTadbirUserName;
        private rdsButton btnTadbirRemoveParameter;
        private rdsButton btnTadbirAddParameter;
        private TextBox txtTadbirAddParameter;
        private DataGridViewTextBoxColumn ID_NornevelCol;
        private DataGridViewCheckBoxColumn IsSelect_NornevelCol;
        private DataGridViewTextBoxColumn DocGroupName_NornevelCol;
        private DataGridViewTextBoxColumn DocName_NornevelCol;
        private DataGridViewComboBoxColumn Number_NornevelCol;
        private DataGridViewTextBoxColumn SLAccountCode_NornevelCol;
        private DataGridViewTextBoxColumn Tax_NornevelCol;
        private DataGridViewTextBoxColumn Duty_NornevelCol;
        private DataGridViewTextBoxColumn UserID_NornevelCol;
        private DataGridViewTextBoxColumn DocType_NornevelCol;
        private DataGridViewCheckBoxColumn IsReturnHav_NornevelCol;
        private GroupBox grpHamkaranDBConn;
        private Label label38;
        private TextBox txtHamkaranServerNameDB;
        private Label label39;
        private TextBox txtHamkaranConnectTimeOutDB;
        private Label label42;
        private TextBox txtHamkaranDataBaseNameDB;
        private TextBox txtHamkaranPassWordDB;
        private Label label40;
        private Label label41;
        private TextBox txtHamkaranUserNameDB;
        private rdsButton btnHamkaranTestDBConn;
        private Label label43;
        private DataGridView dgvTadbirDocTypeConfig;
        private DataGridViewTextBoxColumn ID_TadbirCol;
        private DataGridViewCheckBoxColumn IsSelect_TadbirCol;
        private DataGridViewTextBoxColumn DocName_TadbirCol;
        private DataGridViewCheckBoxColumn IsUpdateDocNoToTadbir_TadbirCol;
        private DevExpress.XtraTab.XtraTabPage TabPageApiHesabfa;
        private GroupBox grpHesabfaAPIConfig;
        private Label label45;
        private TextBox txtHesabfaLoginToken;
        private Label label46;
        private TextBox txtHesabfaApiKey;
        private GroupBox grpHesabfaOtherFunction;
        private Label label47;
        private DataGridView dgvHesabfaFunctionParamOther;
        private DataGridView dgvHesabfaOtherFunctionsUseFor;
        private rdsButton btnHesabfaSaveOtherFunction;
        private ComboBox cmbHesabfaOtherFunction;
        private Label label48;
        private Label label49;
        private GroupBox grpHesabfaDoc;
        private DataGridView dgvHesabfaDocOptionalParameters;
        private DataGridView dgvHesabfaDocTypeConfig;
        private rdsButton btnHesabfaSaveDoc;
        private ComboBox cmbHesabfaFunctionsDoc;
        private Label label50;
        private Label label51;
        private Label label52;
        private TextBox txtHesabfaUrl;
        private Label label34;
        private DataGridViewTextBoxColumn ID_HesabfaCol;
        private DataGridViewCheckBoxColumn IsSelect_HesabfaCol;
        private DataGridViewTextBoxColumn DocGroupAndName_HesabfaCol;
        private DataGridViewCheckBoxColumn deleteOldReceipts_HesabfaCol;
        private DataGridViewCheckBoxColumn IsUpdateDocNoToHesabfa_HesabfaCol;
        private DataGridViewTextBoxColumn DocGroup_HesabfaCol;
        private DataGridViewTextBoxColumn ID_Hamkaran2Col;
        private DataGridViewCheckBoxColumn IsSelect_Hamkaran2Col;
        private DataGridViewTextBoxColumn DocGroupAndName_Hamkaran2Col;
        private DataGridViewTextBoxColumn InventoryVoucherSpecificationRef_Hamkaran2Col;
        private DataGridViewTextBoxColumn CounterpartEntityCode_Hamkaran2Col;
        private DataGridViewComboBoxColumn ReferenceType_Hamkaran2Col;
        private DataGridViewComboBoxColumn ItemReferenceType_Hamkaran2Col;
        private DataGridViewComboBoxColumn TransportVoucherID_Hamkaran2Col;
        private DataGridViewCheckBoxColumn CheckBaseDoc_Hamkaran2Col;
        private DevExpress.XtraTab.XtraTabPage TabPageApiVasta_PridaTix;
        private GroupBox grpVasta_PridaTixAPIConfig;
        private Label label53;
        private TextBox txtVasta_PridaTixPass;
        private Label label54;
        private TextBox txtVasta_PridaTixUserName;
        private GroupBox grpVasta_PridaTixOtherFunction;
        private Label label55;
        private DataGridView dgvVasta_PridaTixFunctionParamOther;
        private DataGridView dgvVasta_PridaTixOtherFunctionsUseFor;
        private rdsButton btnVasta_PridaTixSaveOtherFunction;
        private ComboBox cmbVasta_PridaTixOtherFunction;
        private Label label56;
        private Label label57;
        private GroupBox grpVasta_PridaTixDoc;
        private DataGridView dgvVasta_PridaTixDocOptionalParameters;
        private DataGridView dgvVasta_PridaTixDocTypeConfig;
        private rdsButton btnVasta_PridaTixSaveDoc;
        private ComboBox cmbVasta_PridaTixFunctionsDoc;
        private Label label58;
        private Label label59;
        private Label label60;
        private TextBox txtVasta_PridaTixUrl;
        private DataGridViewTextBoxColumn ID_Vasta_PridaTixCol;
        private DataGridViewCheckBoxColumn IsSelect_Vasta_PridaTixCol;
        private DataGridViewTextBoxColumn DocGroupAndName_Vasta_PridaTixCol;
        private DataGridViewComboBoxColumn SubjectForSaveID_Vasta_PridaTixCol;
        private DataGridViewTextBoxColumn DocGroup_Vasta_PridaTixCol;
        private DevExpress.XtraTab.XtraTabPage TabPageApiSevenPro;
        private GroupBox grpSevenProAPIConfig;
        private Label label44;
        private TextBox txtSevenProPass;
        private Label label61;
        private TextBox txtSevenProUserName;
        private GroupBox grpSevenProOtherFunction;
        private Label label62;
        private DataGridView dgvSevenProFunctionParamOther;
        private DataGridView dgvSevenProOtherFunctionsUseFor;
        private rdsButton btnSevenProSaveOtherFunction;
        private ComboBox cmbSevenProOtherFunction;
        private Label label63;
        private Label label64;
        private GroupBox grpSevenProDoc;
        private DataGridView dgvSevenProDocOptionalParameters;
        private DataGridView dgvSevenProDocTypeConfig;
        private rdsButton btnSevenProSaveDoc;
        private ComboBox cmbSevenProFunctionsDoc;
        private Label label65;
        private Label label66;
        private Label label67;
        private TextBox txtSevenProUrl;
        private DataGridViewTextBoxColumn ID_SevenProCol;
        private DataGridViewCheckBoxColumn IsSelect_SevenProCol;
        private DataGridViewTextBoxColumn DocGroupAndName_SevenProCol;
        private DataGridViewTextBoxColumn DocGroup_SevenProCol;
        private RadioButton rdNornevelMireNix;
        private RadioButton rdNornevelGeneral;
        private Label label68;


        /// <summary>
        /// InitializeComponent has to run first because every control field is null until it does.
        /// Any exception from it or from building the method list goes to HandleException, so the
        /// form object can still be returned partly built.
        /// </summary>
        public BaseDefinitionApi()
        {
            try
            {
                InitializeComponent();

                // Adds 15 entries, each with only MethodName set.
                lstAllMethod.AddRange(new List<Model.Table.Root.Method>()
                    {
                    new Model.Table.Root.Method(){MethodName="GetState" }
                    ,new Model.Table.Root.Method(){MethodName="GetCity" }
                    ,new Model.Table.Root.Method(){MethodName="GetFromTo" }
                    ,new Model.Table.Root.Method(){MethodName="SavePermission" }
                    ,new Model.Table.Root.Method(){MethodName="GetStoreCountByGoodCode" }
                    ,new Model.Table.Root.Method(){MethodName="GetAllGoodCodeByRangeId" }
                    ,new Model.Table.Root.Method(){MethodName="GetGoodAndWarehouseInOutByPermissonNoAndStoreID" }
                    ,new Model.Table.Root.Method(){MethodName="GetGoodWithLatestOutboundInfo" }
                    ,new Model.Table.Root.Method(){MethodName="SaveWarehouseInOut" }
                    ,new Model.Table.Root.Method(){MethodName="SaveFromTo" }
                    ,new Model.Table.Root.Method(){MethodName="SaveGood" }
                    ,new Model.Table.Root.Method(){MethodName="SaveGoodCode" }
                    ,new Model.Table.Root.Method(){MethodName="SavePermissionByList" }
                    ,new Model.Table.Root.Method(){MethodName="SaveStuffWarehouseInOutBaseOnTempDoc" }
                    ,new Model.Table.Root.Method(){MethodName="GetGoodCodeWithWarehouseInfo" }
                    }
                    );

            }
            catch (Exception ex)
            {

                // The exception is reported through the shared handler instead of escaping the
                // constructor.
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void BaseDefinitionApi_Load(object sender, EventArgs e)
        {
            try
            {
                // DefaultMode runs before FillGrid so EditBool is false and the detail panel is
                // locked before rows are bound. Any selection change raised by the binding then
                // only fills the read-only detail controls.
                DefaultMode();
                FillGrid();
            }
            catch (Exception ex)
            {
                // Load errors are shown in a message box with the exception text appended, so the
                // form still opens with whatever state was reached.
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds the connection string again on every read from the current contents of the five
        /// database text boxes. For example, server "srv", database "acc" and timeout "30" give
        /// "Data Source=srv;Initial Catalog=acc;…;Connect TimeOut=30;…". Because the timeout is
        /// inserted as typed, a non-numeric entry only fails once the string is parsed or used.
        /// </summary>
        private string HamkaranConnectionstringDB
        {
            get
            {
                return string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;Connect TimeOut={2};User ID={3};Password={4}", txtHamkaranServerNameDB.Text, txtHamkaranDataBaseNameDB.Text, txtHamkaranConnectTimeOutDB.Text, txtHamkaranUserNameDB.Text, txtHamkaranPassWordDB.Text);
            }
        }

        private void FillGrid()
        {
            try
            {
                // ToList is needed because DataGridView.DataSource takes an IList or IListSource,
                // not a plain IEnumerable. The DorrilinDeliveryUser account is filtered out, so
                // this screen can never select, edit or delete it.
                dgvUsers.DataSource = TokenManager.ListAllUsersAPI
                    .Where(w => w.UserName != "DorrilinDeliveryUser")
                    .ToList();
                // Guards the lookups by column name below, which would throw if the binding
                // produced no columns.
                if (dgvUsers.Columns.Count > 0)
                {
                    // The ID column is hidden but still read by btn_Click through Cells["ID"] for
                    // updates and deletes, so it must stay in the grid.
                    dgvUsers.Columns["ID"].Visible = false;
                    // Only the header captions change here; the column keys stay the property
                    // names of the bound user objects, and dgvUsers_SelectionChanged and btn_Click
                    // depend on those keys.
                    dgvUsers.Columns["UserName"].HeaderText = "نام کاربری";
                    dgvUsers.Columns["ExpireDateTime"].HeaderText = "تاریخ انقضا";
                    dgvUsers.Columns["IsActive"].HeaderText = "فعال";
                }


            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Handles clicks from several buttons and picks the action by the control's Name, so
        /// renaming a button in the designer silently stops its case from matching. Every failure,
        /// including a sender that is not an rdsButton, ends in HandleException.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                rdsButton btn = (rdsButton)sender;
                switch (btn.Name)
                {
                    case "btnNewCancel":
                        // The Tag is "New" or "Cancel", as set by the mode methods, so the one
                        // button toggles between starting a new user and discarding the current
                        // edit. A Tag matching neither does nothing.
                        if (btn.Tag.ToString() == "New")
                        {
                            NewMode();
                        }
                        else if (btn.Tag.ToString() == "Cancel")
                        {
                            // Cancel returns to the default mode and rebinds the grid, which
                            // reloads the detail controls from the selected row and drops any
                            // values typed during the edit.
                            DefaultMode();
                            FillGrid();
                        }
                        break;
                    case "btnEdit":
                        // Edit mode is only entered when a row is selected, because the save path
                        // reads SelectedRows[0] once EditBool is true.
                        if (dgvUsers.SelectedRows.Count != 0)
                        {
                            EditMode();
                        }
                        break;
                    case "btnSaveAndNext":
                        // An empty user name focuses the text box and throws the localized
                        // required-field message. The catch block shows it, and the form stays in
                        // its current mode so the user can correct the entry.
                        if (string.IsNullOrEmpty(txtUserName.Text))
                        {
                            txtUserName.Focus();
                            throw new Exception(General.ResManager.GetString("msgRequiredField"));
                        }
                        else
                        {
                            // The grid is disabled in edit mode, so SelectedRows[0] is still the
                            // row that was selected when EditMode was entered. In new mode the
                            // literal "-1" is passed instead of a real ID.
                            string ID = EditBool == true ? dgvUsers.SelectedRows[0].Cells["ID"].Value.ToString() : "-1";
                            // The expiry date is passed through ToEnglishDate and the active flag
                            // as bool.ToString(), so it arrives as "True" or "False" rather than a
                            // bool.
                            objTokenManager.SaveUser(ID, txtUserName.Text
                                , dtpExpireDate.Value.ToEnglishDate(""),
                                chkIsActive.Checked.ToString()
                                );
                            // The static list is cleared after the save and before FillGrid reads
                            // it again.
                            TokenManager.ListAllUsersAPI = null;
                            FillGrid();
                            // DefaultMode runs after FillGrid and locks the detail panel again. It
                            // also resets EditBool, so the next save needs a fresh New or Edit
                            // click.
                            DefaultMode();

                        }
                        break;
                    case "btnDelete":
                        // Any answer other than No goes on to the delete, so only an explicit No
                        // stops it.
                        if (rdsMessageBox.Show(General.ResManager.GetString("msgDeleteQuestion"), "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.No)
                        {
                            if (dgvUsers.SelectedRows.Count != 0)
                            {
                                // The hidden ID cell is converted to int and then back to a string
                                // for the delete call.
                                int UserID = dgvUsers.SelectedRows[0].Cells["ID"].Value.ToInt32();
                                objTokenManager.DeleteUserByID(UserID.ToString());
                                // As with saving, the static list is reset before the grid is
                                // rebound, so the deleted user no longer appears. The form is not
                                // in an edit mode at this point, so no mode change follows.
                                TokenManager.ListAllUsersAPI = null;
                                FillGrid();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Keeps the detail values that dgvUsers_SelectionChanged already loaded for the selected
        /// row and unlocks them for changes. Disabling the grid stops the selection, and so the row
        /// that will be updated, from changing until Save or Cancel.
        /// </summary>
        private void EditMode()
        {
            btnNewCancel.Tag = "Cancel";
            btnNewCancel.Text = "انصراف";
            btnNewCancel.ImageOptions.Image = Properties.Resources.undo16;

            EditBool = true;

            dgvUsers.Enabled = false;
            grpDetailMenu.Enabled = true;
            btnNewCancel.Enabled = btnSaveAndNext.Enabled = true;
            // Edit and Delete are turned off while an edit is pending, so the only ways out are
            // Save and Cancel.
            btnEdit.Enabled = btnDelete.Enabled = false;
        }

        /// <summary>
        /// The resting state: the grid can be browsed, the detail panel is read-only and Save is
        /// off. The New/Cancel button goes back to the "New" tag that btn_Click checks.
        /// </summary>
        private void DefaultMode()
        {
            btnNewCancel.Tag = "New";
            btnNewCancel.Text = "جدید";
            btnNewCancel.ImageOptions.Image = Properties.Resources.file16;

            EditBool = false;

            dgvUsers.Enabled = true;
            grpDetailMenu.Enabled = false;
            btnSaveAndNext.Enabled = false;
            // Edit and Delete are enabled even when the grid has no rows. btn_Click checks the
            // selection count before acting on them.
            btnEdit.Enabled = btnNewCancel.Enabled = btnDelete.Enabled = true;
        }

        /// <summary>
        /// Like EditMode, but it also resets the detail controls and sets EditBool to false, so the
        /// save call receives "-1" as the ID. Unlike EditMode, it does not set btnNewCancel.Enabled
        /// and relies on the state DefaultMode left.
        /// </summary>
        private void NewMode()
        {
            btnNewCancel.Tag = "Cancel";
            btnNewCancel.Text = "انصراف";
            btnNewCancel.ImageOptions.Image = Properties.Resources.undo16;

            EditBool = false;

            dgvUsers.Enabled = false;
            grpDetailMenu.Enabled = true;
            txtUserName.Text = "";
            // A new user defaults to being active with an expiry one year after the current local
            // time.
            dtpExpireDate.Value = DateTime.Now.AddDays(365);
            chkIsActive.Checked = true;
            btnSaveAndNext.Enabled = true;
            btnEdit.Enabled = btnDelete.Enabled = false;
        }


        /// <summary>
        /// Copies the selected row's user name, expiry and active flag into the detail controls.
        /// While the grid is disabled in new or edit mode the selection cannot change, so values
        /// the operator is typing are not overwritten.
        /// </summary>
        private void dgvUsers_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvUsers.SelectedRows.Count != 0)
                {
                    txtUserName.Text = dgvUsers.SelectedRows[0].Cells["UserName"].Value.ToString();
                    // The stored expiry value is converted with the "en-US" culture argument
                    // before it is assigned to the date picker.
                    dtpExpireDate.Value = dgvUsers.SelectedRows[0].Cells["ExpireDateTime"].Value.ToDateTime("en-US");
                    chkIsActive.Checked = dgvUsers.SelectedRows[0].Cells["IsActive"].Value.ToBoolean();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void tabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            try
            {
                // Only a change to the permission tab is checked; the other tabs can always be
                // opened.
                if (e.Page == tabPagePermission)
                {
                    // Cancels the switch while Save is enabled (new or edit mode is pending) or
                    // when no user is selected. For example, after New is clicked Save becomes
                    // enabled, so the permission tab stays closed until Save or Cancel returns the
                    // form to DefaultMode.
                    if (btnSaveAndNext.Enabled == true || dgvUsers.SelectedRows.Count == 0)
                        e.Cancel = true;

                }
            }
            catch (Exception ex)
            {
                // A failure inside the guard is shown to the user. In that case the tab change is
                // not cancelled.
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
