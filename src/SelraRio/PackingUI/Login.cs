/*
 * Login form that signs a user into a chosen product and opens the main window. On construction it
 * installs the app's bundled fonts if they are missing and shows the splash screen. On load it
 * applies the saved skin and fills the company and product lists. Accept checks the typed
 * credentials against the product and user records. On success, LoginUser sets the shared session
 * values in General, builds Main with that user's permissions and menu, and shows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.Table.Root;
using SharedLibrary;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio.PackingUI;

public class Login : FormProvider
{
	private IContainer components;

	private rdsTextBox txtUserName;

	private rdsLabel label1;

	private ComboBox cmbProduct;

	private rdsLabel label3;

	private rdsLabel label2;

	private rdsButton btnExit;

	private rdsButton btnAccept;

	private PictureBox pictureBox1;

	private rdsGroupControl groupPanel2;

	private rdsLabel lblVer;

	private rdsLabel lblDate;

	private rdsLabel rdsLabel1;

	private rdsLabel rdsLabel3;

	private rdsLabel lblCompany;

	private ComboBox cmbCompany;

	private rdsLabel lblCompanyName;

	private rdsLabel txtLockInfo;

	private rdsTextBox txtPassword;

	private DefaultLookAndFeel defaultLookAndFeel1;

	/// <summary>
	/// Shown modally by the constructor, disposed, then set to null, so it is never reused after
	/// construction.
	/// </summary>
	public Splash frmSplash = new Splash();

	/// <summary>
	/// Looks up the typed user name for the selected product when Accept is pressed.
	/// </summary>
	private UsersManager objUsers = new UsersManager();

	/// <summary>
	/// Resolves the user's group so LoginUser can set the group name and admin flag.
	/// </summary>
	private UserGroupsManager objUserGroups = new UserGroupsManager();

	/// <summary>
	/// Native gdi32 call that makes a font file usable in this session without a restart.
	/// </summary>
	[DllImport("gdi32.dll", EntryPoint = "AddFontResource")]
	private static extern int AddFontResource(string lpszFilename);

	public Login()
	{
		try
		{
			string text = "IRANSans";
			// If the requested family is not installed, GDI+ substitutes another family, so a Name
			// that differs from the requested one means the fonts must be installed.
			using (Font font = new Font("IRANSans", 12f, FontStyle.Regular, GraphicsUnit.Pixel))
			{
				if (font.Name != text)
				{
					// Maps each font's registry value name to its target path under the per-user
					// Windows Fonts folder.
					Dictionary<string, string> dictionary = new Dictionary<string, string>
					{
						{
							"IRANSans Medium (TrueType)",
							Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData\\Local\\Microsoft\\Windows\\Fonts\\IRANSans_Medium.ttf")
						},
						{
							"IRANSans (TrueType)",
							Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData\\Local\\Microsoft\\Windows\\Fonts\\IRANSans.ttf")
						},
						{
							"IRANSans Bold (TrueType)",
							Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData\\Local\\Microsoft\\Windows\\Fonts\\IRANSans_Bold.ttf")
						},
						{
							"IRANSans Light (TrueType)",
							Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData\\Local\\Microsoft\\Windows\\Fonts\\IRANSans_Light.ttf")
						},
						{
							"IRANSans UltraLight (TrueType)",
							Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData\\Local\\Microsoft\\Windows\\Fonts\\IRANSans_UltraLight.ttf")
						}
					};
					foreach (string key in dictionary.Keys)
					{
						// Each font is first written from its embedded resource to a temp file
						// named after its registry key, then copied into place.
						string text2 = Path.GetTempPath() + key + ".ttf";
						switch (key)
						{
						// Every key in the dictionary above has a case, so this branch only fires
						// if a key is added there without one here.
						default:
							throw new NotImplementedException("Font خارج از لیست!");
						case "IRANSans Medium (TrueType)":
							File.WriteAllBytes(text2, Resources.IRANSans_Medium);
							break;
						case "IRANSans (TrueType)":
							File.WriteAllBytes(text2, Resources.IRANSans);
							break;
						case "IRANSans Bold (TrueType)":
							File.WriteAllBytes(text2, Resources.IRANSans_Bold);
							break;
						case "IRANSans Light (TrueType)":
							File.WriteAllBytes(text2, Resources.IRANSans_Light);
							break;
						case "IRANSans UltraLight (TrueType)":
							File.WriteAllBytes(text2, Resources.IRANSans_UltraLight);
							break;
						}
						string path = dictionary[key];
						// File.Copy is called without overwrite, so an existing target file
						// throws; the catch below then shows the message and skips the remaining
						// fonts.
						File.Copy(text2, path);
						AddFontResource(path);
						// Registering the path under the current user's Fonts key keeps the font
						// installed for later sessions, not just this one.
						RegisteryManager.RegistrySetValue("HKEY_CURRENT_USER\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", key, path, Microsoft.Win32.RegistryValueKind.String);
					}
				}
			}
		}
		catch (Exception ex)
		{
			rdsMessageBox.Show("خطا در نصب فونت های برنامه\n" + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
		}
		// The splash runs to completion before the form's controls are built by
		// InitializeComponent.
		frmSplash.ShowDialog();
		frmSplash.Dispose();
		frmSplash = null;
		General.AdjustCulture(this);
		InitializeComponent();
	}

	/// <summary>
	/// Fills the version and date labels; the date is the executable's last write time in Persian
	/// calendar form, or today's date for other cultures.
	/// </summary>
	private void VerAndDateApp()
	{
		Version version = Assembly.GetExecutingAssembly().GetName().Version;
		lblVer.Text = $"{version.Major}.{version.Minor}.{version.Build.ToString()}.{version.Revision.ToString()}";
		DateTime lastWriteTime = File.GetLastWriteTime(".\\FaraNamad.exe");
		PersianCalendar persianCalendar = new PersianCalendar();
		if (General.LanguageCulture == "fa-IR")
		{
			// The "0###" and "0#" formats zero-pad to four and two digits, e.g. month 3 becomes
			// "03".
			lblDate.Text = persianCalendar.GetYear(lastWriteTime).ToString("0###") + "/" + persianCalendar.GetMonth(lastWriteTime).ToString("0#") + "/" + persianCalendar.GetDayOfMonth(lastWriteTime).ToString("0#");
		}
		else
		{
			lblDate.Text = DateTime.Now.ToShortDateString();
		}
	}

	/// <summary>
	/// Restores the saved skin, then prepares the fields; any failure is reported through
	/// HandleException and the form stays open.
	/// </summary>
	private void Login_Load(object sender, EventArgs e)
	{
		try
		{
			// The WXI skin uses a fixed set of compact palettes; an unknown or empty palette name
			// falls back to Default.
			if (RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinN") == "WXI")
			{
				switch (RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinPaletteNameN"))
				{
				default:
					defaultLookAndFeel1.LookAndFeel.SetSkinStyle(SkinSvgPalette.WXICompact.Default);
					break;
				case "Calmness":
					defaultLookAndFeel1.LookAndFeel.SetSkinStyle(SkinSvgPalette.WXICompact.Calmness);
					break;
				case "Clearness":
					defaultLookAndFeel1.LookAndFeel.SetSkinStyle(SkinSvgPalette.WXICompact.Clearness);
					break;
				case "Darkness":
					defaultLookAndFeel1.LookAndFeel.SetSkinStyle(SkinSvgPalette.WXICompact.Darkness);
					break;
				case "Sharpness":
					defaultLookAndFeel1.LookAndFeel.SetSkinStyle(SkinSvgPalette.WXICompact.Sharpness);
					break;
				}
			}
			else if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinN").IsNullOrEmpty() && !RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinPaletteNameN").IsNullOrEmpty())
			{
				// Other skins take the saved skin and palette names as they stand; with no palette
				// only the skin name is set, and with nothing saved the default look is kept.
				defaultLookAndFeel1.LookAndFeel.SetSkinStyle(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinN"), RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinPaletteNameN"));
			}
			else if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinN").IsNullOrEmpty())
			{
				defaultLookAndFeel1.LookAndFeel.SkinName = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "DF_SkinN").ToString();
			}
			VerAndDateApp();
			// Pre-fills the last user name that LoginUser wrote to the registry, which is why
			// focus then goes to the password box.
			txtUserName.Text = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_UserName");
			FillCompanyNames();
			FillcmbProduct();
			ActiveControl = txtPassword;
		}
		catch (Exception ex)
		{
			HandleException.GetError(ex);
		}
	}

	private void FillCompanyNames()
	{
		try
		{
			DataTable dataTable = new DataTable();
			dataTable = new CompanyManager().GetCompanyByIsActive(IsActive: true);
			// With zero or one active company there is nothing to choose, so the company selector
			// and its label are hidden.
			if (dataTable.Rows.Count <= 1)
			{
				lblCompany.Visible = false;
				cmbCompany.Visible = false;
			}
			else
			{
				cmbCompany.DisplayMember = "CompanyName";
				cmbCompany.ValueMember = "CompanyNameEng";
				cmbCompany.DataSource = dataTable;
			}
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	private void btnAccept_Click(object sender, EventArgs e)
	{
		try
		{
			// ProductManager.Product is read only after General.ProductID has been set from the
			// product combo.
			General.ProductID = Convert.ToInt32(cmbProduct.SelectedValue);
			SharedLibrary.Product.ViewModel productFludWithID = ProductManager.Product;
			General.ProductNameEng = productFludWithID.NameEng;
			General.ProductName = productFludWithID.Name;
			General.ProductCode = productFludWithID.Code;
			General.IsActiveQtyInSerialWarehouse = productFludWithID.IsActiveQtyInSerialWarehouse;
			General.IsActiveMultiGTIN = productFludWithID.IsActiveMultiGTIN;
			General.IsActivelevel4InLoaction = productFludWithID.IsActiveLevel4InLocation;
			General.IsActiveShowGoodAssemblyFormClosingMessages = productFludWithID.IsActiveShowGoodAssemblyFormClosingMessages;
			SharedLibrary.User.ViewModel userByUserName = objUsers.GetUserByUserName(General.ProductID, txtUserName.Text);
			// A user name equal to the product's English name (case-insensitive), with a password
			// made of the product's company name, English name and code joined, sets critical
			// admin mode and logs in even when no user record matched.
			if (txtUserName.Text.ToUpper() == productFludWithID.NameEng.ToUpper() && txtPassword.Text == productFludWithID.CompanyName + productFludWithID.NameEng + productFludWithID.Code)
			{
				General.IsCriticalAdminMode = true;
				LoginUser(productFludWithID, userByUserName);
			}
			else if (userByUserName.IsNullOrEmpty())
			{
				rdsMessageBox.Show("نام کاربری اشتباه است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				txtUserName.Text = "";
				txtUserName.Focus();
			}
			else if (userByUserName.Password == General.GetHashPass(txtPassword.Text))
			{
				if (userByUserName.IsActive.Value)
				{
					// LoginUser returns the product it was given, so this assignment leaves
					// productFludWithID unchanged.
					productFludWithID = LoginUser(productFludWithID, userByUserName);
				}
				else
				{
					rdsMessageBox.Show("نام کاربری شما غیرفعال می باشد\nبا مدیر سیستم تماس بگیرید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				rdsMessageBox.Show("رمز عبور اشتباه است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				txtPassword.Text = "";
				txtPassword.Focus();
			}
		}
		catch (Exception ex)
		{
			// Any exception during login is reported and then the application's message loop is
			// ended.
			HandleException.GetError(ex);
			Application.ExitThread();
		}
	}

	/// <summary>
	/// Performs the post-login setup in a fixed order: connection check, registry, hiding the login
	/// form, session values, building Main, status bar, client record, then showing Main. User is
	/// null only on the critical admin path.
	/// </summary>
	private SharedLibrary.Product.ViewModel LoginUser(SharedLibrary.Product.ViewModel dtProduct, SharedLibrary.User.ViewModel User)
	{
		try
		{
			// Rewrites only the Connect TimeOut segment, e.g. "...;Connect TimeOut=60;..." becomes
			// "...;Connect TimeOut=15;...". The connection string must contain a segment starting
			// with "Connect TimeOut=", or First throws.
			string userNameWithPassNameConnectionstringReportingOnly = AppConfiguration.Connectionstring.Replace(AppConfiguration.Connectionstring.Split(';').First((string f) => f.StartsWith("Connect TimeOut=")), "Connect TimeOut=15");
			SqlConnection sqlConnection = new SqlConnection(userNameWithPassNameConnectionstringReportingOnly);
			try
			{
				try
				{
					// The connection is opened only as a check; a failure shows a warning and
					// login still continues.
					sqlConnection.Open();
				}
				catch (Exception ex)
				{
					rdsMessageBox.Show("خطای اتصال به دیتابیس\nبعضی از قسمت های برنامه (لیبل،گزارشات) به درستی کار نمیکند\nError:" + ex.Message, "SqlConnection!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				}
			}
			finally
			{
				if (sqlConnection.State == ConnectionState.Open)
				{
					sqlConnection.Close();
				}
				sqlConnection.Dispose();
			}
			// Stored here so Login_Load can pre-fill the name next time.
			RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_UserName", txtUserName.Text.Trim(), true);
			FormProvider.LoginM.Hide();
			General.CompanyName = dtProduct.CompanyName;
			if (dtProduct.PropIDForValidWeight.HasValue)
			{
				// Weight-validation settings are copied only when the product defines them, so
				// earlier values stay otherwise.
				General.ValidWeight.ValidWeightID = Convert.ToInt32(dtProduct.PropIDForValidWeight);
			}
			if (dtProduct.PropIDRelatedValidWeight.HasValue)
			{
				General.ValidWeight.PropIDRelatedValidWeight = Convert.ToInt32(dtProduct.PropIDRelatedValidWeight);
			}
			General.CurrentUserName = ((User != null) ? User.UserName : "");
			General.CurrentUserPersonnelCode = ((User != null) ? User.PersonnelCode : "");
			// With no user record the permission list is null and Main receives null.
			List<Model.View.ButtonPermission> buttonsPermissionWithInfluentialtUserGroup = ((User != null) ? new ObjectUserManager().GetrdsButtonsPermissionWithInfluentialtUserGroup(User.ID, General.ProductID, string.Empty).ToList() : null);
			List<MenuClass> menu = new MenuManager().GetMenu(General.ProductID.ToString());
			Main main = new Main(buttonsPermissionWithInfluentialtUserGroup, menu);
			if (!User.IsNullOrEmpty())
			{
				General.CurrentUserID = User.ID;
				// The profile photo is decoded from the stored bytes only when the field is
				// neither null nor DBNull.
				General.CurrentUserProfilePhoto = ((!User.ProfilePhoto.IsNullOrDBNull()) ? Image.FromStream(new MemoryStream(User.ProfilePhoto)) : null);
				if (User.UserGroup.HasValue)
				{
					UserGroupsClass userGroupsByID = objUserGroups.GetUserGroupsByID(User.UserGroup.Value);
					General.CurrentUserGroups = userGroupsByID.Name;
					// Admin status depends only on the group name, trimmed, equalling "Admin".
					General.CurrentUserIsAdmin = userGroupsByID.Name.Trim() == "Admin";
				}
				PeriodManager.PeriodsAllList = null;
				// Status-bar items are found by item name and must each exist exactly once in
				// MainStatusStrip.
				main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblUserName").Caption = User.UserName;
				main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblFullName").Caption = User.FirstName + " " + User.LastName;
				main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblDate").Caption = ((General.LanguageCulture == "fa-IR") ? General.SolarDateNow() : DateTime.Now.ToShortDateString());
				try
				{
					BackgroundImageManager backgroundImageManager = new BackgroundImageManager();
					DataTable dataSource = new DataTable();
					dataSource = backgroundImageManager.GetBackgroundImageByUserID(General.CurrentUserID);
					// The first row's Image column is Base64 text decoded to an image; with no
					// rows the gray resource is used, and a decode failure only shows a message.
					if (dataSource.Rows.Count > 0)
					{
						General.BackgroundImage = Image.FromStream(new MemoryStream(SharedLibrary.Extension.FromBase64String(dataSource.Rows[0]["Image"])));
					}
					else
					{
						General.BackgroundImage = Resources.Gray;
					}
				}
				catch (Exception ex2)
				{
					rdsMessageBox.Show(ex2.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				// Without a user record the session runs as user ID 0 with admin rights and the
				// status bar shows the emergency-mode captions.
				General.CurrentUserID = 0;
				General.CurrentUserIsAdmin = true;
				General.CurrentUserName = "MIRENIX";
				main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblUserName").Caption = "EmergencyMode!";
				main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblFullName").Caption = "حالت اضطراری";
				main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblDate").Caption = ((General.LanguageCulture == "fa-IR") ? General.SolarDateNow() : DateTime.Now.ToShortDateString());
			}
			// Records this client's IP address and user ID; btnExit_Click deletes the same record
			// by IP.
			new ClientChangeDataManager().InsertClientChangeData(General.ClientIPAddress.ToString(), General.CurrentUserID, false, false, false);
			main.Show();
			// Period captions are set only after Main is shown, and only when an active-period set
			// exists.
			if (Application.OpenForms["Main"] != null && General.ActivePeriod != null)
			{
				if (General.ActivePeriod.Count() == 1)
				{
					main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblPeriodName").Caption = General.ActivePeriod.Values.First().Name + "|" + General.ActivePeriod.Values.First().PeriodStatusName;
				}
				else
				{
					main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblPeriodName").Caption = "دوره ها";
					(main.MainStatusStrip.ItemLinks.SingleOrDefault((BarItemLink sd) => sd.Item.Name == "lblPeriodName").Item as BarListItem).Strings.AddRange(General.ActivePeriod.Values.Select((ActivePeriodClass s) => s.Name).Zip(General.ActivePeriod.Values.Select((ActivePeriodClass s) => s.StoreName), (string period, string store) => store + " :" + period).Zip(General.ActivePeriod.Values.Select((ActivePeriodClass s) => s.PeriodStatusName), (string l1, string PStatus) => l1 + " | " + PStatus).ToArray());
				}
			}
			List<UsersAPI> listAllUsersAPI = TokenManager.ListAllUsersAPI;
			return dtProduct;
		}
		catch (Exception ex3)
		{
			throw ex3;
		}
	}

	/// <summary>
	/// Disposes the form, then removes this client's change record by IP address.
	/// </summary>
	private void btnExit_Click(object sender, EventArgs e)
	{
		Dispose();
		new ClientChangeDataManager().DeleteClientChangeDataByClientID(General.ClientIPAddress.ToString());
	}

	/// <summary>
	/// Binds all products to the combo by ID and Name and shows the first row's company name; with
	/// no rows the company label keeps its designer text.
	/// </summary>
	private void FillcmbProduct()
	{
		try
		{
			DataTable dataTable = new DataTable();
			dataTable = new ProductManager().GetProducts();
			cmbProduct.ValueMember = dataTable.Columns["ID"].ToString();
			cmbProduct.DisplayMember = dataTable.Columns["Name"].ToString();
			cmbProduct.DataSource = dataTable;
			if (dataTable.Rows.Count != 0)
			{
				lblCompanyName.Text = dataTable.Rows[0]["CompanyName"].ToString();
			}
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	/// <summary>
	/// Releases designer components such as the look-and-feel object before the base form is
	/// disposed.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and lays out the controls, wires Accept, Exit and Load, and sets Accept and Exit as
	/// the form's Enter and Escape buttons.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelraRio.PackingUI.Login));
		txtUserName = new System.Windows.Forms.rdsTextBox();
		label1 = new System.Windows.Forms.rdsLabel();
		cmbProduct = new System.Windows.Forms.ComboBox();
		pictureBox1 = new System.Windows.Forms.PictureBox();
		btnAccept = new System.Windows.Forms.rdsButton();
		btnExit = new System.Windows.Forms.rdsButton();
		label3 = new System.Windows.Forms.rdsLabel();
		label2 = new System.Windows.Forms.rdsLabel();
		groupPanel2 = new System.Windows.Forms.rdsGroupControl();
		txtPassword = new System.Windows.Forms.rdsTextBox();
		lblCompanyName = new System.Windows.Forms.rdsLabel();
		rdsLabel1 = new System.Windows.Forms.rdsLabel();
		rdsLabel3 = new System.Windows.Forms.rdsLabel();
		txtLockInfo = new System.Windows.Forms.rdsLabel();
		lblVer = new System.Windows.Forms.rdsLabel();
		lblDate = new System.Windows.Forms.rdsLabel();
		lblCompany = new System.Windows.Forms.rdsLabel();
		cmbCompany = new System.Windows.Forms.ComboBox();
		defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
		txtUserName.Properties.BeginInit();
		((ISupportInitialize)pictureBox1).BeginInit();
		groupPanel2.BeginInit();
		groupPanel2.SuspendLayout();
		txtPassword.Properties.BeginInit();
		base.SuspendLayout();
		txtUserName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
		resources.ApplyResources(txtUserName, "txtUserName");
		txtUserName.Name = "txtUserName";
		txtUserName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
		txtUserName.ValidChar = null;
		resources.ApplyResources(label1, "label1");
		label1.Name = "label1";
		cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbProduct.FormattingEnabled = true;
		resources.ApplyResources(cmbProduct, "cmbProduct");
		cmbProduct.Name = "cmbProduct";
		pictureBox1.Image = global::SelraRio.Properties.Resources.passwords_change;
		resources.ApplyResources(pictureBox1, "pictureBox1");
		pictureBox1.Name = "pictureBox1";
		pictureBox1.TabStop = false;
		btnAccept.ImageOptions.Image = global::SelraRio.Properties.Resources.accept24;
		resources.ApplyResources(btnAccept, "btnAccept");
		btnAccept.Name = "btnAccept";
		btnAccept.Click += new System.EventHandler(btnAccept_Click);
		btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnExit.ImageOptions.Image = global::SelraRio.Properties.Resources.close24;
		resources.ApplyResources(btnExit, "btnExit");
		btnExit.Name = "btnExit";
		btnExit.Click += new System.EventHandler(btnExit_Click);
		resources.ApplyResources(label3, "label3");
		label3.Name = "label3";
		resources.ApplyResources(label2, "label2");
		label2.Name = "label2";
		groupPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
		groupPanel2.Appearance.Options.UseBackColor = true;
		groupPanel2.AppearanceCaption.Options.UseTextOptions = true;
		groupPanel2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		groupPanel2.Controls.Add(lblCompanyName);
		groupPanel2.Controls.Add(rdsLabel1);
		groupPanel2.Controls.Add(rdsLabel3);
		groupPanel2.Controls.Add(txtLockInfo);
		groupPanel2.Controls.Add(lblVer);
		groupPanel2.Controls.Add(lblDate);
		groupPanel2.Controls.Add(pictureBox1);
		groupPanel2.Controls.Add(label2);
		groupPanel2.Controls.Add(label1);
		groupPanel2.Controls.Add(lblCompany);
		groupPanel2.Controls.Add(label3);
		groupPanel2.Controls.Add(cmbCompany);
		groupPanel2.Controls.Add(cmbProduct);
		groupPanel2.Controls.Add(txtPassword);
		groupPanel2.Controls.Add(txtUserName);
		groupPanel2.Controls.Add(btnAccept);
		groupPanel2.Controls.Add(btnExit);
		resources.ApplyResources(groupPanel2, "groupPanel2");
		groupPanel2.Name = "groupPanel2";
		txtPassword.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
		resources.ApplyResources(txtPassword, "txtPassword");
		txtPassword.Name = "txtPassword";
		txtPassword.Properties.PasswordChar = '●';
		txtPassword.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
		txtPassword.ValidChar = null;
		lblCompanyName.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblCompanyName.Appearance.Font");
		lblCompanyName.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		lblCompanyName.Appearance.Options.UseFont = true;
		lblCompanyName.Appearance.Options.UseForeColor = true;
		resources.ApplyResources(lblCompanyName, "lblCompanyName");
		lblCompanyName.Name = "lblCompanyName";
		lblCompanyName.Tag = "";
		resources.ApplyResources(rdsLabel1, "rdsLabel1");
		rdsLabel1.Name = "rdsLabel1";
		resources.ApplyResources(rdsLabel3, "rdsLabel3");
		rdsLabel3.Name = "rdsLabel3";
		txtLockInfo.Appearance.Font = (System.Drawing.Font)resources.GetObject("txtLockInfo.Appearance.Font");
		txtLockInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
		txtLockInfo.Appearance.Options.UseFont = true;
		txtLockInfo.Appearance.Options.UseForeColor = true;
		txtLockInfo.Appearance.Options.UseTextOptions = true;
		txtLockInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		resources.ApplyResources(txtLockInfo, "txtLockInfo");
		txtLockInfo.Name = "txtLockInfo";
		lblVer.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblVer.Appearance.Font");
		lblVer.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
		lblVer.Appearance.Options.UseFont = true;
		lblVer.Appearance.Options.UseForeColor = true;
		lblVer.Appearance.Options.UseTextOptions = true;
		lblVer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		resources.ApplyResources(lblVer, "lblVer");
		lblVer.Name = "lblVer";
		lblDate.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblDate.Appearance.Font");
		lblDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
		lblDate.Appearance.Options.UseFont = true;
		lblDate.Appearance.Options.UseForeColor = true;
		resources.ApplyResources(lblDate, "lblDate");
		lblDate.Name = "lblDate";
		resources.ApplyResources(lblCompany, "lblCompany");
		lblCompany.Name = "lblCompany";
		cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbCompany.FormattingEnabled = true;
		resources.ApplyResources(cmbCompany, "cmbCompany");
		cmbCompany.Name = "cmbCompany";
		base.AcceptButton = btnAccept;
		base.Appearance.Options.UseFont = true;
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = btnExit;
		base.Controls.Add(groupPanel2);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Name = "Login";
		base.Load += new System.EventHandler(Login_Load);
		txtUserName.Properties.EndInit();
		((ISupportInitialize)pictureBox1).EndInit();
		groupPanel2.EndInit();
		groupPanel2.ResumeLayout(false);
		groupPanel2.PerformLayout();
		txtPassword.Properties.EndInit();
		base.ResumeLayout(false);
	}
}
