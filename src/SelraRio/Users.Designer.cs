using CustomControls;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Logic;
using SharedLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelraRio
{
    public partial class Users : RibbonForm
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Users));
            cmbUserGroup = new ComboBox();
            label1 = new Label();
            label8 = new Label();
            label3 = new Label();
            label5 = new Label();
            lblName = new Label();
            label6 = new Label();
            label7 = new Label();
            lblRePassword = new Label();
            lblPassword = new Label();
            lblUserName = new Label();
            errRequieredValue = new ErrorProvider(components);
            errValidPassword = new ErrorProvider(components);
            grpDetailUser = new rdsGroupControl();
            btnAddImage = new rdsButton();
            btnDeleteImage = new rdsButton();
            picProfilePhoto = new PictureBox();
            chkIsActive = new CheckEdit();
            txtFixedPhone = new rdsTextBox();
            label9 = new Label();
            txtPersonnelCode = new rdsTextBox();
            txtUserName = new rdsTextBox();
            txtAddress = new rdsMultilineTextBox();
            txtPassword = new rdsTextBox();
            txtLastName = new rdsTextBox();
            txtRePassword = new rdsTextBox();
            txtFirstName = new rdsTextBox();
            txtMobile = new rdsTextBox();
            txtEmail = new rdsTextBox();
            grpAction = new rdsGroupControl();
            panel2 = new Panel();
            btnActions = new rdsButtons();
            tableLayoutPanel1 = new TableLayoutPanel();
            grpAccess = new rdsGroupControl();
            ObjectsTree = new TreeList();
            panel1 = new Panel();
            grpStores = new rdsGroupControl();
            grdStore = new DevExpress.XtraGrid.GridControl();
            grdViewStore = new GridView();
            pnlChkSelectAll = new PanelControl();
            chkTarget = new CheckEdit();
            chkSource = new CheckEdit();
            chkFull = new CheckEdit();
            grpHeaderPermission = new rdsGroupControl();
            btnReloadObject = new rdsButton();
            btnSaveAccess = new rdsButton();
            xtraTabControl1 = new XtraTabControl();
            tabUser = new XtraTabPage();
            grdUsers = new DevExpress.XtraGrid.GridControl();
            grdViewUsers = new GridView();
            tabPermission = new XtraTabPage();
            tabPermissionAndroid = new XtraTabPage();
            grpAccessAndroid = new rdsGroupControl();
            ObjectsTreeAndroid = new TreeList();
            rdsGroupControl2 = new rdsGroupControl();
            btnReloadObjectAndroid = new rdsButton();
            btnSaveAccessAndroid = new rdsButton();
            tabUserGroups = new XtraTabPage();
            ObjectsTreeGroups = new TreeList();
            lblCaptionGroup = new rdsLabel();
            rdsGroupControl1 = new rdsGroupControl();
            cmbUserGroupInGroup = new LookUpEdit();
            btnReloadObjectGroup = new rdsButton();
            label4 = new Label();
            btnSaveAccessGroup = new rdsButton();
            grdPeriod = new DevExpress.XtraGrid.GridControl();
            grdViewPeriod = new GridView();
            repositoryItemCheckEdit_PeriodStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            lblStoreNameOfPeriod = new LabelControl();
            ((ISupportInitialize)errRequieredValue).BeginInit();
            ((ISupportInitialize)errValidPassword).BeginInit();
            ((ISupportInitialize)grpDetailUser).BeginInit();
            grpDetailUser.SuspendLayout();
            ((ISupportInitialize)picProfilePhoto).BeginInit();
            ((ISupportInitialize)chkIsActive.Properties).BeginInit();
            ((ISupportInitialize)txtFixedPhone.Properties).BeginInit();
            ((ISupportInitialize)txtPersonnelCode.Properties).BeginInit();
            ((ISupportInitialize)txtUserName.Properties).BeginInit();
            ((ISupportInitialize)txtAddress.Properties).BeginInit();
            ((ISupportInitialize)txtPassword.Properties).BeginInit();
            ((ISupportInitialize)txtLastName.Properties).BeginInit();
            ((ISupportInitialize)txtRePassword.Properties).BeginInit();
            ((ISupportInitialize)txtFirstName.Properties).BeginInit();
            ((ISupportInitialize)txtMobile.Properties).BeginInit();
            ((ISupportInitialize)txtEmail.Properties).BeginInit();
            ((ISupportInitialize)grpAction).BeginInit();
            grpAction.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)grpAccess).BeginInit();
            grpAccess.SuspendLayout();
            ((ISupportInitialize)ObjectsTree).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)grpStores).BeginInit();
            grpStores.SuspendLayout();
            ((ISupportInitialize)grdStore).BeginInit();
            ((ISupportInitialize)grdViewStore).BeginInit();
            ((ISupportInitialize)pnlChkSelectAll).BeginInit();
            pnlChkSelectAll.SuspendLayout();
            ((ISupportInitialize)chkTarget.Properties).BeginInit();
            ((ISupportInitialize)chkSource.Properties).BeginInit();
            ((ISupportInitialize)chkFull.Properties).BeginInit();
            ((ISupportInitialize)grpHeaderPermission).BeginInit();
            grpHeaderPermission.SuspendLayout();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabUser.SuspendLayout();
            ((ISupportInitialize)grdUsers).BeginInit();
            ((ISupportInitialize)grdViewUsers).BeginInit();
            tabPermission.SuspendLayout();
            tabPermissionAndroid.SuspendLayout();
            ((ISupportInitialize)grpAccessAndroid).BeginInit();
            grpAccessAndroid.SuspendLayout();
            ((ISupportInitialize)ObjectsTreeAndroid).BeginInit();
            ((ISupportInitialize)rdsGroupControl2).BeginInit();
            rdsGroupControl2.SuspendLayout();
            tabUserGroups.SuspendLayout();
            ((ISupportInitialize)ObjectsTreeGroups).BeginInit();
            ((ISupportInitialize)rdsGroupControl1).BeginInit();
            rdsGroupControl1.SuspendLayout();
            ((ISupportInitialize)cmbUserGroupInGroup.Properties).BeginInit();
            ((ISupportInitialize)grdPeriod).BeginInit();
            ((ISupportInitialize)grdViewPeriod).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit_PeriodStatus).BeginInit();
            SuspendLayout();
            // 
            // cmbUserGroup
            // 
            cmbUserGroup.Anchor = AnchorStyles.Top;
            cmbUserGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUserGroup.FlatStyle = FlatStyle.Popup;
            cmbUserGroup.FormattingEnabled = true;
            cmbUserGroup.Location = new Point(534, 169);
            cmbUserGroup.Name = "cmbUserGroup";
            cmbUserGroup.Size = new Size(250, 21);
            cmbUserGroup.TabIndex = 17;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Location = new Point(790, 172);
            label1.Name = "label1";
            label1.Size = new Size(67, 13);
            label1.TabIndex = 16;
            label1.Text = "گروه کاربری :";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Location = new Point(465, 64);
            label8.Name = "label8";
            label8.Size = new Size(57, 13);
            label8.TabIndex = 10;
            label8.Text = "تلفن ثابت :";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(790, 94);
            label3.Name = "label3";
            label3.Size = new Size(72, 13);
            label3.TabIndex = 8;
            label3.Text = "نام خانوادگی :";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(465, 143);
            label5.Name = "label5";
            label5.Size = new Size(39, 13);
            label5.TabIndex = 16;
            label5.Text = "آدرس :";
            // 
            // lblName
            // 
            lblName.Anchor = AnchorStyles.Top;
            lblName.AutoSize = true;
            lblName.Location = new Point(790, 67);
            lblName.Name = "lblName";
            lblName.Size = new Size(27, 13);
            lblName.TabIndex = 6;
            lblName.Text = "نام :";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new Point(465, 116);
            label6.Name = "label6";
            label6.Size = new Size(39, 13);
            label6.TabIndex = 14;
            label6.Text = "ایمیل :";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new Point(465, 89);
            label7.Name = "label7";
            label7.Size = new Size(66, 13);
            label7.TabIndex = 12;
            label7.Text = "تلفن همراه :";
            // 
            // lblRePassword
            // 
            lblRePassword.Anchor = AnchorStyles.Top;
            lblRePassword.AutoSize = true;
            lblRePassword.Location = new Point(790, 148);
            lblRePassword.Name = "lblRePassword";
            lblRePassword.Size = new Size(76, 13);
            lblRePassword.TabIndex = 4;
            lblRePassword.Text = "تکرار رمز عبور :";
            // 
            // lblPassword
            // 
            lblPassword.Anchor = AnchorStyles.Top;
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(790, 121);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(52, 13);
            lblPassword.TabIndex = 2;
            lblPassword.Text = "رمز عبور :";
            // 
            // lblUserName
            // 
            lblUserName.Anchor = AnchorStyles.Top;
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(790, 42);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(60, 13);
            lblUserName.TabIndex = 0;
            lblUserName.Text = "نام کاربری :";
            // 
            // errRequieredValue
            // 
            errRequieredValue.ContainerControl = this;
            // 
            // errValidPassword
            // 
            errValidPassword.ContainerControl = this;
            // 
            // grpDetailUser
            // 
            grpDetailUser.Appearance.BackColor = Color.Transparent;
            grpDetailUser.Appearance.Options.UseBackColor = true;
            grpDetailUser.Controls.Add(btnAddImage);
            grpDetailUser.Controls.Add(btnDeleteImage);
            grpDetailUser.Controls.Add(picProfilePhoto);
            grpDetailUser.Controls.Add(chkIsActive);
            grpDetailUser.Controls.Add(cmbUserGroup);
            grpDetailUser.Controls.Add(txtFixedPhone);
            grpDetailUser.Controls.Add(label9);
            grpDetailUser.Controls.Add(lblUserName);
            grpDetailUser.Controls.Add(label1);
            grpDetailUser.Controls.Add(txtPersonnelCode);
            grpDetailUser.Controls.Add(txtUserName);
            grpDetailUser.Controls.Add(txtAddress);
            grpDetailUser.Controls.Add(lblPassword);
            grpDetailUser.Controls.Add(label8);
            grpDetailUser.Controls.Add(txtPassword);
            grpDetailUser.Controls.Add(txtLastName);
            grpDetailUser.Controls.Add(lblRePassword);
            grpDetailUser.Controls.Add(label3);
            grpDetailUser.Controls.Add(label7);
            grpDetailUser.Controls.Add(label5);
            grpDetailUser.Controls.Add(txtRePassword);
            grpDetailUser.Controls.Add(txtFirstName);
            grpDetailUser.Controls.Add(txtMobile);
            grpDetailUser.Controls.Add(lblName);
            grpDetailUser.Controls.Add(label6);
            grpDetailUser.Controls.Add(txtEmail);
            grpDetailUser.Dock = DockStyle.Bottom;
            grpDetailUser.Location = new Point(0, 368);
            grpDetailUser.Name = "grpDetailUser";
            grpDetailUser.Size = new Size(970, 210);
            grpDetailUser.TabIndex = 31;
            grpDetailUser.Text = "مشخصات کاربر";
            // 
            // btnAddImage
            // 
            btnAddImage.Appearance.Options.UseFont = true;
            btnAddImage.ImageOptions.Image = Properties.Resources.add16;
            btnAddImage.Location = new Point(163, 179);
            btnAddImage.Name = "btnAddImage";
            btnAddImage.Size = new Size(24, 21);
            btnAddImage.TabIndex = 41;
            btnAddImage.Text = "اضافه کردن عکس";
            btnAddImage.Click += btn_Click;
            // 
            // btnDeleteImage
            // 
            btnDeleteImage.Appearance.Options.UseFont = true;
            btnDeleteImage.ImageOptions.Image = Properties.Resources.remove16;
            btnDeleteImage.Location = new Point(7, 179);
            btnDeleteImage.Name = "btnDeleteImage";
            btnDeleteImage.Size = new Size(24, 21);
            btnDeleteImage.TabIndex = 42;
            btnDeleteImage.Text = "حذف عکس";
            btnDeleteImage.Click += btn_Click;
            // 
            // picProfilePhoto
            // 
            picProfilePhoto.BackgroundImageLayout = ImageLayout.Stretch;
            picProfilePhoto.BorderStyle = BorderStyle.FixedSingle;
            picProfilePhoto.ImeMode = ImeMode.NoControl;
            picProfilePhoto.InitialImage = null;
            picProfilePhoto.Location = new Point(7, 26);
            picProfilePhoto.Name = "picProfilePhoto";
            picProfilePhoto.Size = new Size(181, 173);
            picProfilePhoto.SizeMode = PictureBoxSizeMode.Zoom;
            picProfilePhoto.TabIndex = 40;
            picProfilePhoto.TabStop = false;
            // 
            // chkIsActive
            // 
            chkIsActive.Anchor = AnchorStyles.Top;
            chkIsActive.EditValue = true;
            chkIsActive.Location = new Point(176, 191);
            chkIsActive.Name = "chkIsActive";
            chkIsActive.Properties.Caption = "فعال";
            chkIsActive.Size = new Size(75, 20);
            chkIsActive.TabIndex = 18;
            // 
            // txtFixedPhone
            // 
            txtFixedPhone.Anchor = AnchorStyles.Top;
            txtFixedPhone.Language = rdsTextBox.Languages.English;
            txtFixedPhone.Location = new Point(209, 62);
            txtFixedPhone.Name = "txtFixedPhone";
            txtFixedPhone.Size = new Size(250, 20);
            txtFixedPhone.TabIndex = 6;
            txtFixedPhone.TextType = rdsTextBox.InputType.All;
            txtFixedPhone.ValidChar = null;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top;
            label9.AutoSize = true;
            label9.Location = new Point(465, 42);
            label9.Name = "label9";
            label9.Size = new Size(66, 13);
            label9.TabIndex = 0;
            label9.Text = "کد پرسنلی :";
            // 
            // txtPersonnelCode
            // 
            txtPersonnelCode.Anchor = AnchorStyles.Top;
            txtPersonnelCode.Language = rdsTextBox.Languages.English;
            txtPersonnelCode.Location = new Point(209, 37);
            txtPersonnelCode.Name = "txtPersonnelCode";
            txtPersonnelCode.Properties.MaxLength = 32;
            txtPersonnelCode.Size = new Size(250, 20);
            txtPersonnelCode.TabIndex = 1;
            txtPersonnelCode.TextType = rdsTextBox.InputType.All;
            txtPersonnelCode.ValidChar = null;
            txtPersonnelCode.Validating += TextBox_Validating;
            // 
            // txtUserName
            // 
            txtUserName.Anchor = AnchorStyles.Top;
            txtUserName.Language = rdsTextBox.Languages.English;
            txtUserName.Location = new Point(534, 37);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(250, 20);
            txtUserName.TabIndex = 1;
            txtUserName.TextType = rdsTextBox.InputType.All;
            txtUserName.ValidChar = null;
            txtUserName.Validating += TextBox_Validating;
            // 
            // txtAddress
            // 
            txtAddress.Anchor = AnchorStyles.Top;
            txtAddress.Language = rdsTextBox.Languages.Persian;
            txtAddress.Location = new Point(209, 140);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new Size(250, 50);
            txtAddress.TabIndex = 9;
            // 
            // txtPassword
            // 
            txtPassword.Anchor = AnchorStyles.Top;
            txtPassword.Language = rdsTextBox.Languages.English;
            txtPassword.Location = new Point(534, 118);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new Size(250, 20);
            txtPassword.TabIndex = 4;
            txtPassword.TextType = rdsTextBox.InputType.All;
            txtPassword.ValidChar = null;
            txtPassword.Validating += TextBox_Validating;
            // 
            // txtLastName
            // 
            txtLastName.Anchor = AnchorStyles.Top;
            txtLastName.Language = rdsTextBox.Languages.Persian;
            txtLastName.Location = new Point(534, 91);
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new Size(250, 20);
            txtLastName.TabIndex = 3;
            txtLastName.TextType = rdsTextBox.InputType.All;
            txtLastName.ValidChar = null;
            txtLastName.Validating += TextBox_Validating;
            // 
            // txtRePassword
            // 
            txtRePassword.Anchor = AnchorStyles.Top;
            txtRePassword.Language = rdsTextBox.Languages.English;
            txtRePassword.Location = new Point(534, 145);
            txtRePassword.Name = "txtRePassword";
            txtRePassword.Properties.PasswordChar = '*';
            txtRePassword.Size = new Size(250, 20);
            txtRePassword.TabIndex = 5;
            txtRePassword.TextType = rdsTextBox.InputType.All;
            txtRePassword.ValidChar = null;
            txtRePassword.Validating += TextBox_Validating;
            // 
            // txtFirstName
            // 
            txtFirstName.Anchor = AnchorStyles.Top;
            txtFirstName.Language = rdsTextBox.Languages.Persian;
            txtFirstName.Location = new Point(534, 64);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new Size(250, 20);
            txtFirstName.TabIndex = 2;
            txtFirstName.TextType = rdsTextBox.InputType.All;
            txtFirstName.ValidChar = null;
            txtFirstName.Validating += TextBox_Validating;
            // 
            // txtMobile
            // 
            txtMobile.Anchor = AnchorStyles.Top;
            txtMobile.Language = rdsTextBox.Languages.English;
            txtMobile.Location = new Point(209, 86);
            txtMobile.Name = "txtMobile";
            txtMobile.Size = new Size(250, 20);
            txtMobile.TabIndex = 7;
            txtMobile.TextType = rdsTextBox.InputType.All;
            txtMobile.ValidChar = null;
            // 
            // txtEmail
            // 
            txtEmail.Anchor = AnchorStyles.Top;
            txtEmail.Language = rdsTextBox.Languages.English;
            txtEmail.Location = new Point(209, 113);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(250, 20);
            txtEmail.TabIndex = 8;
            txtEmail.TextType = rdsTextBox.InputType.All;
            txtEmail.ValidChar = null;
            // 
            // grpAction
            // 
            grpAction.Appearance.BackColor = Color.Transparent;
            grpAction.Appearance.Options.UseBackColor = true;
            grpAction.Controls.Add(panel2);
            grpAction.Dock = DockStyle.Top;
            grpAction.Location = new Point(0, 0);
            grpAction.Name = "grpAction";
            grpAction.Size = new Size(970, 50);
            grpAction.TabIndex = 30;
            grpAction.Text = "عمليات";
            // 
            // panel2
            // 
            panel2.Controls.Add(btnActions);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(2, 23);
            panel2.Margin = new Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new Size(966, 25);
            panel2.TabIndex = 35;
            // 
            // btnActions
            // 
            btnActions.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnActions.BackColor = Color.Transparent;
            btnActions.btnCancelText = "انصراف";
            btnActions.btnDeleteText = "حذف";
            btnActions.btnEditText = "ویرایش";
            btnActions.btnExcelText = "اکسل";
            btnActions.btnNewText = "جدید";
            btnActions.btnNewVisible = false;
            btnActions.btnPrintText = "چاپ";
            btnActions.btnSaveText = "ذخیره";
            btnActions.Cancel = false;
            btnActions.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            btnActions.HideQuestions = false;
            btnActions.IsEditMode = false;
            btnActions.Location = new Point(421, 0);
            btnActions.Margin = new Padding(0);
            btnActions.Name = "btnActions";
            btnActions.RightToLeft = RightToLeft.Yes;
            btnActions.Size = new Size(537, 21);
            btnActions.TabIndex = 35;
            btnActions.btnNew_OnClick += btn_Click;
            btnActions.btnEdit_OnClick += btn_Click;
            btnActions.btnSave_OnClick += btn_Click;
            btnActions.btnDelete_OnClick += btn_Click;
            btnActions.btnCancel_OnClick += btn_Click;
            btnActions.btnExcel_OnClick += btn_Click;
            btnActions.btnPrint_OnClick += btn_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.75124F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.24876F));
            tableLayoutPanel1.Controls.Add(grpAccess, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 47);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 531F));
            tableLayoutPanel1.Size = new Size(970, 531);
            tableLayoutPanel1.TabIndex = 33;
            // 
            // grpAccess
            // 
            grpAccess.Appearance.BackColor = Color.Transparent;
            grpAccess.Appearance.Options.UseBackColor = true;
            grpAccess.AppearanceCaption.Options.UseTextOptions = true;
            grpAccess.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            grpAccess.Controls.Add(ObjectsTree);
            grpAccess.Dock = DockStyle.Fill;
            grpAccess.Location = new Point(491, 3);
            grpAccess.Name = "grpAccess";
            grpAccess.Size = new Size(476, 525);
            grpAccess.TabIndex = 38;
            grpAccess.Text = "مجوز آیتم های سیستم";
            // 
            // ObjectsTree
            // 
            ObjectsTree.ActiveFilterEnabled = false;
            ObjectsTree.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTree.Appearance.FocusedCell.Options.UseBackColor = true;
            ObjectsTree.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTree.Appearance.FocusedRow.Options.UseBackColor = true;
            ObjectsTree.Appearance.OddRow.BackColor = Color.AliceBlue;
            ObjectsTree.Appearance.OddRow.Options.UseBackColor = true;
            ObjectsTree.Appearance.SelectedRow.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTree.Appearance.SelectedRow.Options.UseBackColor = true;
            ObjectsTree.Cursor = Cursors.Default;
            ObjectsTree.Dock = DockStyle.Fill;
            ObjectsTree.Location = new Point(2, 23);
            ObjectsTree.Name = "ObjectsTree";
            ObjectsTree.OptionsBehavior.AllowRecursiveNodeChecking = true;
            ObjectsTree.OptionsCustomization.AllowBandMoving = false;
            ObjectsTree.OptionsCustomization.AllowColumnMoving = false;
            ObjectsTree.OptionsCustomization.AllowFilter = false;
            ObjectsTree.OptionsCustomization.AllowQuickHideColumns = false;
            ObjectsTree.OptionsCustomization.AllowSort = false;
            ObjectsTree.OptionsFilter.AllowColumnMRUFilterList = false;
            ObjectsTree.OptionsFilter.AllowFilterEditor = false;
            ObjectsTree.OptionsFilter.AllowMRUFilterList = false;
            ObjectsTree.OptionsFilter.ExpandNodesOnFiltering = true;
            ObjectsTree.OptionsFind.AllowFindPanel = false;
            ObjectsTree.OptionsMenu.EnableColumnMenu = false;
            ObjectsTree.OptionsView.AnimationType = TreeListAnimationType.AnimateFocusedNode;
            ObjectsTree.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            ObjectsTree.OptionsView.EnableAppearanceOddRow = true;
            ObjectsTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            ObjectsTree.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            ObjectsTree.Size = new Size(472, 500);
            ObjectsTree.TabIndex = 0;
            ObjectsTree.NodeCellStyle += ObjectsTree_NodeCellStyle;
            ObjectsTree.AfterCheckNode += ObjectsTree_AfterCheckNode;
            ObjectsTree.Resize += ObjectsTree_Resize;
            // 
            // panel1
            // 
            panel1.Controls.Add(grpStores);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(488, 531);
            panel1.TabIndex = 33;
            // 
            // grpStores
            // 
            grpStores.Appearance.BackColor = Color.Transparent;
            grpStores.Appearance.Options.UseBackColor = true;
            grpStores.Controls.Add(grdStore);
            grpStores.Controls.Add(lblStoreNameOfPeriod);
            grpStores.Controls.Add(grdPeriod);
            grpStores.Controls.Add(pnlChkSelectAll);
            grpStores.Dock = DockStyle.Fill;
            grpStores.Location = new Point(0, 0);
            grpStores.Name = "grpStores";
            grpStores.Size = new Size(488, 531);
            grpStores.TabIndex = 31;
            grpStores.Text = "مجوز دسترسی انبارها";
            // 
            // grdStore
            // 
            grdStore.Dock = DockStyle.Fill;
            grdStore.Location = new Point(2, 51);
            grdStore.MainView = grdViewStore;
            grdStore.Name = "grdStore";
            grdStore.Size = new Size(484, 154);
            grdStore.TabIndex = 34;
            grdStore.ViewCollection.AddRange(new BaseView[] { grdViewStore });
            // 
            // grdViewStore
            // 
            grdViewStore.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 192);
            grdViewStore.Appearance.EvenRow.Options.UseBackColor = true;
            grdViewStore.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            grdViewStore.GridControl = grdStore;
            grdViewStore.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            grdViewStore.Name = "grdViewStore";
            grdViewStore.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            grdViewStore.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            grdViewStore.OptionsCustomization.AllowColumnMoving = false;
            grdViewStore.OptionsCustomization.AllowFilter = false;
            grdViewStore.OptionsCustomization.AllowQuickHideColumns = false;
            grdViewStore.OptionsFilter.AllowColumnMRUFilterList = false;
            grdViewStore.OptionsFilter.AllowFilterEditor = false;
            grdViewStore.OptionsFind.AlwaysVisible = true;
            grdViewStore.OptionsFind.FindNullPrompt = "... جستجو";
            grdViewStore.OptionsMenu.EnableColumnMenu = false;
            grdViewStore.OptionsMenu.EnableFooterMenu = false;
            grdViewStore.OptionsView.EnableAppearanceOddRow = true;
            grdViewStore.OptionsView.ShowGroupPanel = false;
            grdViewStore.FocusedRowObjectChanged += grdViewStore_FocusedRowObjectChanged;
            grdViewStore.CellValueChanged += grdViewStore_CellValueChanged;
            // 
            // pnlChkSelectAll
            // 
            pnlChkSelectAll.Controls.Add(chkTarget);
            pnlChkSelectAll.Controls.Add(chkSource);
            pnlChkSelectAll.Controls.Add(chkFull);
            pnlChkSelectAll.Dock = DockStyle.Top;
            pnlChkSelectAll.Location = new Point(2, 23);
            pnlChkSelectAll.Name = "pnlChkSelectAll";
            pnlChkSelectAll.Size = new Size(484, 28);
            pnlChkSelectAll.TabIndex = 35;
            // 
            // chkTarget
            // 
            chkTarget.Location = new Point(69, 5);
            chkTarget.Name = "chkTarget";
            chkTarget.Properties.AutoWidth = true;
            chkTarget.Properties.Caption = "مقصدجابجایی";
            chkTarget.Size = new Size(87, 20);
            chkTarget.TabIndex = 2;
            chkTarget.CheckStateChanged += checkedListBoxControl1_ItemCheck;
            // 
            // chkSource
            // 
            chkSource.Location = new Point(208, 5);
            chkSource.Name = "chkSource";
            chkSource.Properties.AutoWidth = true;
            chkSource.Properties.Caption = "مبداءجابجایی";
            chkSource.Size = new Size(83, 20);
            chkSource.TabIndex = 1;
            chkSource.CheckStateChanged += checkedListBoxControl1_ItemCheck;
            // 
            // chkFull
            // 
            chkFull.Location = new Point(341, 5);
            chkFull.Name = "chkFull";
            chkFull.Properties.AutoWidth = true;
            chkFull.Properties.Caption = "دسترسی کامل";
            chkFull.Size = new Size(95, 20);
            chkFull.TabIndex = 0;
            chkFull.CheckStateChanged += checkedListBoxControl1_ItemCheck;
            // 
            // grpHeaderPermission
            // 
            grpHeaderPermission.Appearance.BackColor = Color.Transparent;
            grpHeaderPermission.Appearance.Options.UseBackColor = true;
            grpHeaderPermission.Controls.Add(btnReloadObject);
            grpHeaderPermission.Controls.Add(btnSaveAccess);
            grpHeaderPermission.Dock = DockStyle.Top;
            grpHeaderPermission.Location = new Point(0, 0);
            grpHeaderPermission.Name = "grpHeaderPermission";
            grpHeaderPermission.Size = new Size(970, 47);
            grpHeaderPermission.TabIndex = 31;
            grpHeaderPermission.Text = "عملیات";
            // 
            // btnReloadObject
            // 
            btnReloadObject.AccessibleRole = AccessibleRole.PushButton;
            btnReloadObject.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnReloadObject.ImageOptions.Image = Properties.Resources.refresh16;
            btnReloadObject.Location = new Point(527, 23);
            btnReloadObject.Name = "btnReloadObject";
            btnReloadObject.RightToLeft = RightToLeft.No;
            btnReloadObject.Size = new Size(144, 22);
            btnReloadObject.TabIndex = 11;
            btnReloadObject.Text = "بازسازی منوها";
            btnReloadObject.Click += btn_Click;
            // 
            // btnSaveAccess
            // 
            btnSaveAccess.AccessibleRole = AccessibleRole.PushButton;
            btnSaveAccess.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSaveAccess.ImageOptions.Image = Properties.Resources.saveas16;
            btnSaveAccess.Location = new Point(812, 23);
            btnSaveAccess.Name = "btnSaveAccess";
            btnSaveAccess.RightToLeft = RightToLeft.No;
            btnSaveAccess.Size = new Size(144, 22);
            btnSaveAccess.TabIndex = 12;
            btnSaveAccess.Text = "ذخيره دسترسی ها";
            btnSaveAccess.Click += btn_Click;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabUser;
            xtraTabControl1.Size = new Size(972, 603);
            xtraTabControl1.TabIndex = 32;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { tabUser, tabPermission, tabPermissionAndroid, tabUserGroups });
            xtraTabControl1.SelectedPageChanging += xtraTabControl1_SelectedPageChanging;
            // 
            // tabUser
            // 
            tabUser.Controls.Add(grdUsers);
            tabUser.Controls.Add(grpDetailUser);
            tabUser.Controls.Add(grpAction);
            tabUser.Name = "tabUser";
            tabUser.Size = new Size(970, 578);
            tabUser.Text = "کاربــــــران";
            // 
            // grdUsers
            // 
            grdUsers.Dock = DockStyle.Fill;
            grdUsers.Location = new Point(0, 50);
            grdUsers.MainView = grdViewUsers;
            grdUsers.Name = "grdUsers";
            grdUsers.Size = new Size(970, 318);
            grdUsers.TabIndex = 32;
            grdUsers.ViewCollection.AddRange(new BaseView[] { grdViewUsers });
            // 
            // grdViewUsers
            // 
            grdViewUsers.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 192);
            grdViewUsers.Appearance.EvenRow.Options.UseBackColor = true;
            grdViewUsers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            grdViewUsers.GridControl = grdUsers;
            grdViewUsers.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            grdViewUsers.Name = "grdViewUsers";
            grdViewUsers.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            grdViewUsers.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            grdViewUsers.OptionsBehavior.Editable = false;
            grdViewUsers.OptionsCustomization.AllowColumnMoving = false;
            grdViewUsers.OptionsCustomization.AllowFilter = false;
            grdViewUsers.OptionsCustomization.AllowQuickHideColumns = false;
            grdViewUsers.OptionsFilter.AllowColumnMRUFilterList = false;
            grdViewUsers.OptionsFilter.AllowFilterEditor = false;
            grdViewUsers.OptionsFind.AlwaysVisible = true;
            grdViewUsers.OptionsMenu.EnableColumnMenu = false;
            grdViewUsers.OptionsMenu.EnableFooterMenu = false;
            grdViewUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdViewUsers.OptionsView.EnableAppearanceOddRow = true;
            grdViewUsers.OptionsView.ShowGroupPanel = false;
            grdViewUsers.FocusedRowObjectChanged += grdViewUsers_FocusedRowObjectChanged;
            // 
            // tabPermission
            // 
            tabPermission.Controls.Add(tableLayoutPanel1);
            tabPermission.Controls.Add(grpHeaderPermission);
            tabPermission.Name = "tabPermission";
            tabPermission.Size = new Size(970, 578);
            tabPermission.Text = "دسترسی و مجوزها ویندوز";
            // 
            // tabPermissionAndroid
            // 
            tabPermissionAndroid.Controls.Add(grpAccessAndroid);
            tabPermissionAndroid.Controls.Add(rdsGroupControl2);
            tabPermissionAndroid.Name = "tabPermissionAndroid";
            tabPermissionAndroid.PageVisible = false;
            tabPermissionAndroid.Size = new Size(970, 578);
            tabPermissionAndroid.Text = "دسترسی و مجوزها اندروید";
            // 
            // grpAccessAndroid
            // 
            grpAccessAndroid.Appearance.BackColor = Color.Transparent;
            grpAccessAndroid.Appearance.Options.UseBackColor = true;
            grpAccessAndroid.AppearanceCaption.Options.UseTextOptions = true;
            grpAccessAndroid.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            grpAccessAndroid.Controls.Add(ObjectsTreeAndroid);
            grpAccessAndroid.Dock = DockStyle.Fill;
            grpAccessAndroid.Location = new Point(0, 48);
            grpAccessAndroid.Name = "grpAccessAndroid";
            grpAccessAndroid.Size = new Size(970, 530);
            grpAccessAndroid.TabIndex = 39;
            grpAccessAndroid.Text = "مجوز آیتم های اندروید";
            // 
            // ObjectsTreeAndroid
            // 
            ObjectsTreeAndroid.ActiveFilterEnabled = false;
            ObjectsTreeAndroid.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTreeAndroid.Appearance.FocusedCell.Options.UseBackColor = true;
            ObjectsTreeAndroid.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTreeAndroid.Appearance.FocusedRow.Options.UseBackColor = true;
            ObjectsTreeAndroid.Appearance.OddRow.BackColor = Color.AliceBlue;
            ObjectsTreeAndroid.Appearance.OddRow.Options.UseBackColor = true;
            ObjectsTreeAndroid.Appearance.SelectedRow.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTreeAndroid.Appearance.SelectedRow.Options.UseBackColor = true;
            ObjectsTreeAndroid.Cursor = Cursors.Default;
            ObjectsTreeAndroid.Dock = DockStyle.Fill;
            ObjectsTreeAndroid.Location = new Point(2, 23);
            ObjectsTreeAndroid.Name = "ObjectsTreeAndroid";
            ObjectsTreeAndroid.OptionsBehavior.AllowRecursiveNodeChecking = true;
            ObjectsTreeAndroid.OptionsCustomization.AllowBandMoving = false;
            ObjectsTreeAndroid.OptionsCustomization.AllowColumnMoving = false;
            ObjectsTreeAndroid.OptionsCustomization.AllowFilter = false;
            ObjectsTreeAndroid.OptionsCustomization.AllowQuickHideColumns = false;
            ObjectsTreeAndroid.OptionsCustomization.AllowSort = false;
            ObjectsTreeAndroid.OptionsFilter.AllowColumnMRUFilterList = false;
            ObjectsTreeAndroid.OptionsFilter.AllowFilterEditor = false;
            ObjectsTreeAndroid.OptionsFilter.AllowMRUFilterList = false;
            ObjectsTreeAndroid.OptionsFilter.ExpandNodesOnFiltering = true;
            ObjectsTreeAndroid.OptionsFind.AllowFindPanel = false;
            ObjectsTreeAndroid.OptionsMenu.EnableColumnMenu = false;
            ObjectsTreeAndroid.OptionsView.AnimationType = TreeListAnimationType.AnimateFocusedNode;
            ObjectsTreeAndroid.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            ObjectsTreeAndroid.OptionsView.EnableAppearanceOddRow = true;
            ObjectsTreeAndroid.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            ObjectsTreeAndroid.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            ObjectsTreeAndroid.Size = new Size(966, 505);
            ObjectsTreeAndroid.TabIndex = 0;
            ObjectsTreeAndroid.NodeCellStyle += ObjectsTree_NodeCellStyle;
            ObjectsTreeAndroid.AfterCheckNode += ObjectsTree_AfterCheckNode;
            ObjectsTreeAndroid.Resize += ObjectsTreeAndroid_Resize;
            // 
            // rdsGroupControl2
            // 
            rdsGroupControl2.Appearance.BackColor = Color.Transparent;
            rdsGroupControl2.Appearance.Options.UseBackColor = true;
            rdsGroupControl2.Controls.Add(btnReloadObjectAndroid);
            rdsGroupControl2.Controls.Add(btnSaveAccessAndroid);
            rdsGroupControl2.Dock = DockStyle.Top;
            rdsGroupControl2.Location = new Point(0, 0);
            rdsGroupControl2.Name = "rdsGroupControl2";
            rdsGroupControl2.Size = new Size(970, 48);
            rdsGroupControl2.TabIndex = 32;
            rdsGroupControl2.Text = "عملیات";
            // 
            // btnReloadObjectAndroid
            // 
            btnReloadObjectAndroid.AccessibleRole = AccessibleRole.PushButton;
            btnReloadObjectAndroid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnReloadObjectAndroid.ImageOptions.Image = Properties.Resources.refresh16;
            btnReloadObjectAndroid.Location = new Point(527, 23);
            btnReloadObjectAndroid.Name = "btnReloadObjectAndroid";
            btnReloadObjectAndroid.RightToLeft = RightToLeft.No;
            btnReloadObjectAndroid.Size = new Size(144, 22);
            btnReloadObjectAndroid.TabIndex = 11;
            btnReloadObjectAndroid.Text = "بازسازی منوهای اندروید";
            btnReloadObjectAndroid.Click += btn_Click;
            // 
            // btnSaveAccessAndroid
            // 
            btnSaveAccessAndroid.AccessibleRole = AccessibleRole.PushButton;
            btnSaveAccessAndroid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSaveAccessAndroid.ImageOptions.Image = Properties.Resources.saveas16;
            btnSaveAccessAndroid.Location = new Point(812, 23);
            btnSaveAccessAndroid.Name = "btnSaveAccessAndroid";
            btnSaveAccessAndroid.RightToLeft = RightToLeft.No;
            btnSaveAccessAndroid.Size = new Size(144, 22);
            btnSaveAccessAndroid.TabIndex = 12;
            btnSaveAccessAndroid.Text = "ذخيره دسترسی ها";
            btnSaveAccessAndroid.Click += btn_Click;
            // 
            // tabUserGroups
            // 
            tabUserGroups.Controls.Add(ObjectsTreeGroups);
            tabUserGroups.Controls.Add(lblCaptionGroup);
            tabUserGroups.Controls.Add(rdsGroupControl1);
            tabUserGroups.Name = "tabUserGroups";
            tabUserGroups.Size = new Size(970, 578);
            tabUserGroups.Text = "گروه کاربری";
            // 
            // ObjectsTreeGroups
            // 
            ObjectsTreeGroups.ActiveFilterEnabled = false;
            ObjectsTreeGroups.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTreeGroups.Appearance.FocusedCell.Options.UseBackColor = true;
            ObjectsTreeGroups.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTreeGroups.Appearance.FocusedRow.Options.UseBackColor = true;
            ObjectsTreeGroups.Appearance.OddRow.BackColor = Color.AliceBlue;
            ObjectsTreeGroups.Appearance.OddRow.Options.UseBackColor = true;
            ObjectsTreeGroups.Appearance.SelectedRow.BackColor = Color.FromArgb(255, 255, 128);
            ObjectsTreeGroups.Appearance.SelectedRow.Options.UseBackColor = true;
            ObjectsTreeGroups.Cursor = Cursors.Default;
            ObjectsTreeGroups.Dock = DockStyle.Fill;
            ObjectsTreeGroups.Location = new Point(0, 66);
            ObjectsTreeGroups.Name = "ObjectsTreeGroups";
            ObjectsTreeGroups.OptionsBehavior.AllowRecursiveNodeChecking = true;
            ObjectsTreeGroups.OptionsCustomization.AllowBandMoving = false;
            ObjectsTreeGroups.OptionsCustomization.AllowColumnMoving = false;
            ObjectsTreeGroups.OptionsCustomization.AllowFilter = false;
            ObjectsTreeGroups.OptionsFilter.AllowColumnMRUFilterList = false;
            ObjectsTreeGroups.OptionsFilter.AllowFilterEditor = false;
            ObjectsTreeGroups.OptionsFilter.AllowMRUFilterList = false;
            ObjectsTreeGroups.OptionsFilter.ExpandNodesOnFiltering = true;
            ObjectsTreeGroups.OptionsFind.AllowFindPanel = false;
            ObjectsTreeGroups.OptionsView.AnimationType = TreeListAnimationType.AnimateFocusedNode;
            ObjectsTreeGroups.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            ObjectsTreeGroups.OptionsView.EnableAppearanceOddRow = true;
            ObjectsTreeGroups.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            ObjectsTreeGroups.OptionsView.ShowColumns = false;
            ObjectsTreeGroups.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            ObjectsTreeGroups.Size = new Size(970, 512);
            ObjectsTreeGroups.TabIndex = 0;
            ObjectsTreeGroups.AfterCheckNode += ObjectsTree_AfterCheckNode;
            // 
            // lblCaptionGroup
            // 
            lblCaptionGroup.Appearance.BorderColor = Color.Gray;
            lblCaptionGroup.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCaptionGroup.Appearance.Options.UseBorderColor = true;
            lblCaptionGroup.Appearance.Options.UseFont = true;
            lblCaptionGroup.Appearance.Options.UseTextOptions = true;
            lblCaptionGroup.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblCaptionGroup.AutoSizeMode = LabelAutoSizeMode.None;
            lblCaptionGroup.Dock = DockStyle.Top;
            lblCaptionGroup.Location = new Point(0, 50);
            lblCaptionGroup.Name = "lblCaptionGroup";
            lblCaptionGroup.Size = new Size(970, 16);
            lblCaptionGroup.TabIndex = 2;
            lblCaptionGroup.Text = "-";
            // 
            // rdsGroupControl1
            // 
            rdsGroupControl1.Appearance.BackColor = Color.Transparent;
            rdsGroupControl1.Appearance.Options.UseBackColor = true;
            rdsGroupControl1.Controls.Add(cmbUserGroupInGroup);
            rdsGroupControl1.Controls.Add(btnReloadObjectGroup);
            rdsGroupControl1.Controls.Add(label4);
            rdsGroupControl1.Controls.Add(btnSaveAccessGroup);
            rdsGroupControl1.Dock = DockStyle.Top;
            rdsGroupControl1.Location = new Point(0, 0);
            rdsGroupControl1.Name = "rdsGroupControl1";
            rdsGroupControl1.Size = new Size(970, 50);
            rdsGroupControl1.TabIndex = 0;
            rdsGroupControl1.Text = "عملیات دسترسی گروه های کاربری";
            // 
            // cmbUserGroupInGroup
            // 
            cmbUserGroupInGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbUserGroupInGroup.Location = new Point(658, 23);
            cmbUserGroupInGroup.Name = "cmbUserGroupInGroup";
            cmbUserGroupInGroup.Properties.AllowNullInput = DefaultBoolean.True;
            cmbUserGroupInGroup.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbUserGroupInGroup.Properties.Appearance.Options.UseFont = true;
            cmbUserGroupInGroup.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            cmbUserGroupInGroup.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
            cmbUserGroupInGroup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus, "ویرایش", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "جدید/ویرایش/حذف گروه های کاربری", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cmbUserGroupInGroup.Properties.NullText = "[هیچ مقداری انتخاب نشده است]";
            cmbUserGroupInGroup.Properties.PopupFormMinSize = new Size(56, 10);
            cmbUserGroupInGroup.Properties.ShowFooter = false;
            cmbUserGroupInGroup.Properties.ButtonClick += cmbUserGroupInGroup_Properties_ButtonClick;
            cmbUserGroupInGroup.Size = new Size(239, 20);
            cmbUserGroupInGroup.TabIndex = 1;
            cmbUserGroupInGroup.EditValueChanged += cmbUserGroupInGroup_EditValueChanged;
            // 
            // btnReloadObjectGroup
            // 
            btnReloadObjectGroup.AccessibleRole = AccessibleRole.PushButton;
            btnReloadObjectGroup.Appearance.Options.UseTextOptions = true;
            btnReloadObjectGroup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            btnReloadObjectGroup.ImageOptions.Image = Properties.Resources.refresh16;
            btnReloadObjectGroup.Location = new Point(5, 23);
            btnReloadObjectGroup.Name = "btnReloadObjectGroup";
            btnReloadObjectGroup.RightToLeft = RightToLeft.No;
            btnReloadObjectGroup.Size = new Size(126, 22);
            btnReloadObjectGroup.TabIndex = 3;
            btnReloadObjectGroup.Text = "بازسازی مجدد منوها    گروه های کاربری";
            btnReloadObjectGroup.Click += btnGroup_Click;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(899, 27);
            label4.Name = "label4";
            label4.Size = new Size(67, 13);
            label4.TabIndex = 0;
            label4.Text = "گروه کاربری :";
            // 
            // btnSaveAccessGroup
            // 
            btnSaveAccessGroup.AccessibleRole = AccessibleRole.PushButton;
            btnSaveAccessGroup.Appearance.Options.UseTextOptions = true;
            btnSaveAccessGroup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            btnSaveAccessGroup.ImageOptions.Image = Properties.Resources.saveas16;
            btnSaveAccessGroup.Location = new Point(175, 23);
            btnSaveAccessGroup.Name = "btnSaveAccessGroup";
            btnSaveAccessGroup.RightToLeft = RightToLeft.No;
            btnSaveAccessGroup.Size = new Size(126, 22);
            btnSaveAccessGroup.TabIndex = 2;
            btnSaveAccessGroup.Text = "ذخيره دسترسی ها    گروه های کاربری";
            btnSaveAccessGroup.Click += btnGroup_Click;
            // 
            // grdPeriod
            // 
            grdPeriod.Dock = DockStyle.Bottom;
            grdPeriod.Location = new Point(2, 225);
            grdPeriod.MainView = grdViewPeriod;
            grdPeriod.Name = "grdPeriod";
            grdPeriod.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit_PeriodStatus });
            grdPeriod.Size = new Size(484, 304);
            grdPeriod.TabIndex = 36;
            grdPeriod.ViewCollection.AddRange(new BaseView[] { grdViewPeriod });
            // 
            // grdViewPeriod
            // 
            grdViewPeriod.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 192);
            grdViewPeriod.Appearance.EvenRow.Options.UseBackColor = true;
            grdViewPeriod.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            grdViewPeriod.GridControl = grdPeriod;
            grdViewPeriod.GroupPanelText = "برای گروه بندی ستون مورد نظر را به اینجا بکشید.";
            grdViewPeriod.Name = "grdViewPeriod";
            grdViewPeriod.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            grdViewPeriod.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            grdViewPeriod.OptionsCustomization.AllowColumnMoving = false;
            grdViewPeriod.OptionsCustomization.AllowFilter = false;
            grdViewPeriod.OptionsCustomization.AllowGroup = false;
            grdViewPeriod.OptionsCustomization.AllowQuickHideColumns = false;
            grdViewPeriod.OptionsCustomization.AllowSort = false;
            grdViewPeriod.OptionsFilter.AllowColumnMRUFilterList = false;
            grdViewPeriod.OptionsFilter.AllowFilterEditor = false;
            grdViewPeriod.OptionsFind.AllowFindPanel = false;
            grdViewPeriod.OptionsFind.FindNullPrompt = "... جستجو";
            grdViewPeriod.OptionsMenu.EnableColumnMenu = false;
            grdViewPeriod.OptionsMenu.EnableFooterMenu = false;
            grdViewPeriod.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdViewPeriod.OptionsView.EnableAppearanceOddRow = true;
            grdViewPeriod.OptionsView.ShowGroupPanel = false;
            grdViewPeriod.CellValueChanging += grdViewPeriod_CellValueChanging;
            // 
            // repositoryItemCheckEdit_PeriodStatus
            // 
            repositoryItemCheckEdit_PeriodStatus.AutoHeight = false;
            repositoryItemCheckEdit_PeriodStatus.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            repositoryItemCheckEdit_PeriodStatus.Name = "repositoryItemCheckEdit_PeriodStatus";
            // 
            // lblStoreNameOfPeriod
            // 
            lblStoreNameOfPeriod.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStoreNameOfPeriod.Appearance.Options.UseFont = true;
            lblStoreNameOfPeriod.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lblStoreNameOfPeriod.Dock = DockStyle.Bottom;
            lblStoreNameOfPeriod.Location = new Point(2, 205);
            lblStoreNameOfPeriod.Name = "lblStoreNameOfPeriod";
            lblStoreNameOfPeriod.Size = new Size(484, 20);
            lblStoreNameOfPeriod.TabIndex = 37;
            lblStoreNameOfPeriod.Text = "دوره های انبار _ :";
            // 
            // Users
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(972, 603);
            Controls.Add(xtraTabControl1);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            IconOptions.Icon = (Icon)resources.GetObject("Users.IconOptions.Icon");
            MinimumSize = new Size(880, 594);
            Name = "Users";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تعریف کاربران و دسترسی";
            FormClosing += Users_FormClosing;
            Load += Users_Load;
            Shown += Users_Shown;
            ((ISupportInitialize)errRequieredValue).EndInit();
            ((ISupportInitialize)errValidPassword).EndInit();
            ((ISupportInitialize)grpDetailUser).EndInit();
            grpDetailUser.ResumeLayout(false);
            grpDetailUser.PerformLayout();
            ((ISupportInitialize)picProfilePhoto).EndInit();
            ((ISupportInitialize)chkIsActive.Properties).EndInit();
            ((ISupportInitialize)txtFixedPhone.Properties).EndInit();
            ((ISupportInitialize)txtPersonnelCode.Properties).EndInit();
            ((ISupportInitialize)txtUserName.Properties).EndInit();
            ((ISupportInitialize)txtAddress.Properties).EndInit();
            ((ISupportInitialize)txtPassword.Properties).EndInit();
            ((ISupportInitialize)txtLastName.Properties).EndInit();
            ((ISupportInitialize)txtRePassword.Properties).EndInit();
            ((ISupportInitialize)txtFirstName.Properties).EndInit();
            ((ISupportInitialize)txtMobile.Properties).EndInit();
            ((ISupportInitialize)txtEmail.Properties).EndInit();
            ((ISupportInitialize)grpAction).EndInit();
            grpAction.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)grpAccess).EndInit();
            grpAccess.ResumeLayout(false);
            ((ISupportInitialize)ObjectsTree).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)grpStores).EndInit();
            grpStores.ResumeLayout(false);
            ((ISupportInitialize)grdStore).EndInit();
            ((ISupportInitialize)grdViewStore).EndInit();
            ((ISupportInitialize)pnlChkSelectAll).EndInit();
            pnlChkSelectAll.ResumeLayout(false);
            pnlChkSelectAll.PerformLayout();
            ((ISupportInitialize)chkTarget.Properties).EndInit();
            ((ISupportInitialize)chkSource.Properties).EndInit();
            ((ISupportInitialize)chkFull.Properties).EndInit();
            ((ISupportInitialize)grpHeaderPermission).EndInit();
            grpHeaderPermission.ResumeLayout(false);
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabUser.ResumeLayout(false);
            ((ISupportInitialize)grdUsers).EndInit();
            ((ISupportInitialize)grdViewUsers).EndInit();
            tabPermission.ResumeLayout(false);
            tabPermissionAndroid.ResumeLayout(false);
            ((ISupportInitialize)grpAccessAndroid).EndInit();
            grpAccessAndroid.ResumeLayout(false);
            ((ISupportInitialize)ObjectsTreeAndroid).EndInit();
            ((ISupportInitialize)rdsGroupControl2).EndInit();
            rdsGroupControl2.ResumeLayout(false);
            tabUserGroups.ResumeLayout(false);
            ((ISupportInitialize)ObjectsTreeGroups).EndInit();
            ((ISupportInitialize)rdsGroupControl1).EndInit();
            rdsGroupControl1.ResumeLayout(false);
            rdsGroupControl1.PerformLayout();
            ((ISupportInitialize)cmbUserGroupInGroup.Properties).EndInit();
            ((ISupportInitialize)grdPeriod).EndInit();
            ((ISupportInitialize)grdViewPeriod).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit_PeriodStatus).EndInit();
            ResumeLayout(false);
        }

        private System.Data.DataTable DTSequence;
        private TreeList ObjectsTree;
        private TreeList ObjectsTreeAndroid;
        private TreeList ObjectsTreeGroups;
        private rdsButtons btnActions;
        private rdsButton btnAddImage;
        private rdsButton btnDeleteImage;
        private rdsButton btnReloadObject;
        private rdsButton btnReloadObjectAndroid;
        private rdsButton btnReloadObjectGroup;
        private rdsButton btnSaveAccess;
        private rdsButton btnSaveAccessAndroid;
        private rdsButton btnSaveAccessGroup;
        private CheckEdit chkFull;
        private CheckEdit chkIsActive;
        private CheckEdit chkSource;
        private CheckEdit chkTarget;
        private ComboBox cmbUserGroup;
        private LookUpEdit cmbUserGroupInGroup;
        private System.ComponentModel.IContainer components = null;
        private ErrorProvider errRequieredValue;
        private ErrorProvider errValidPassword;
        private DevExpress.XtraGrid.GridControl grdPeriod;
        private DevExpress.XtraGrid.GridControl grdStore;
        private DevExpress.XtraGrid.GridControl grdUsers;
        private GridView grdViewPeriod;
        private GridView grdViewStore;
        private GridView grdViewUsers;
        private rdsGroupControl grpAccess;
        private rdsGroupControl grpAccessAndroid;
        private rdsGroupControl grpAction;
        private rdsGroupControl grpDetailUser;
        private rdsGroupControl grpHeaderPermission;
        private rdsGroupControl grpStores;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private rdsLabel lblCaptionGroup;
        private Label lblName;
        private Label lblPassword;
        private Label lblRePassword;
        private LabelControl lblStoreNameOfPeriod;
        private Label lblUserName;
        private Panel panel1;
        private Panel panel2;
        private PictureBox picProfilePhoto;
        private PanelControl pnlChkSelectAll;
        private rdsGroupControl rdsGroupControl1;
        private rdsGroupControl rdsGroupControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_PeriodStatus;
        private XtraTabPage tabPermission;
        private XtraTabPage tabPermissionAndroid;
        private XtraTabPage tabUser;
        private XtraTabPage tabUserGroups;
        private TableLayoutPanel tableLayoutPanel1;
        private rdsMultilineTextBox txtAddress;
        private rdsTextBox txtEmail;
        private rdsTextBox txtFirstName;
        private rdsTextBox txtFixedPhone;
        private rdsTextBox txtLastName;
        private rdsTextBox txtMobile;
        private rdsTextBox txtPassword;
        private rdsTextBox txtPersonnelCode;
        private rdsTextBox txtRePassword;
        private rdsTextBox txtUserName;
        private XtraTabControl xtraTabControl1;
    }
}
