/*
 * A DevExpress form for assembling a good from its bill-of-materials parts by barcode, holding the
 * scanned barcodes and the quantities tied to them. On load, the product-wide AutoDocForBOM flag
 * decides whether the admin and auto-document controls are enabled. The form then either calls
 * LoadData or fetches the excluded types and non-tracking properties and calls ClearForm,
 * depending on OpenFromMainForm. It also reads the highest warehouse and stuff-warehouse document
 * status IDs. When the form is first shown, it loads a per-client-IP auto-document configuration,
 * which the other members then read through objConfigModel.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using FastColoredTextBoxNS;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Janus.Windows.GridEX;
using Logic;
using Microsoft.Reporting.WinForms;
using Model;
using Model.Table.GoodCode;
using Model.View.JsonConfiguration;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.GoodCodeUnit;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using Label = System.Windows.Forms.Label;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	public partial class AssemblyGood : DevExpress.XtraEditors.XtraForm
	{




		#region Properties
		/// <summary>
		/// Each entry pairs a string with a decimal. The list starts empty, and the setter swaps in
		/// the caller's list reference as it is.
		/// </summary>
		private List<Tuple<string, decimal>> _Barcodes = new List<Tuple<string, decimal>>();
		public List<Tuple<string, decimal>> Barcodes
		{
			get { return _Barcodes; }
			set { _Barcodes = value; }
		}


		/// <summary>
		/// Starts at -1 rather than 0, so an unset total is distinct from a real zero quantity.
		/// </summary>
		private decimal _TotalGoodProductionQty = -1;
		public decimal TotalGoodProductionQty
		{
			get { return _TotalGoodProductionQty; }
			set { _TotalGoodProductionQty = value; }
		}
		private int _ShiftSupervisorlID = -1;
		public int ShiftSupervisorlID
		{
			get { return _ShiftSupervisorlID; }
			set { _ShiftSupervisorlID = value; }
		}











		public bool IsStuffGoodCode
		{
			get;
			set;
		}
		public string GoodCode
		{
			get;
			set;
		}
		public string Barcode
		{
			get;
			set;
		}
		public bool OpenFromMainForm
		{
			get;
			set;
		}

		public bool IsEdit
		{
			get;
			set;
		}

		public bool FromGroupForm
		{
			get;
			set;
		}

		public string GroupName
		{
			get;
			set;
		}
		public int RevisionID
		{
			get;
			set;
		}
		#endregion

		#region Variable

		/// <summary>
		/// Assigned only in AssemblyGood_Shown, so it is null until the form has been shown.
		/// </summary>
		Model.View.JsonConfiguration.AutoDocInAssemblyGoodConfig objConfigModel;

		GoodCodeManager objGoodCodeLogic = new GoodCodeManager();
		GoodManager objGood = new GoodManager();
		BillOfMaterialsManager objBillofMat = new BillOfMaterialsManager();
		AssemblyGoodManager objAG = new AssemblyGoodManager();
		SharedLibrary.Product.ViewModel dtProduct = new SharedLibrary.Product.ViewModel();
		WarehouseInOutManager objWareHouseInOut = new WarehouseInOutManager();
		StuffWarehouseInOutManager objStuffWareHouseInOut = new StuffWarehouseInOutManager();
		StuffBatchManager objStuffBatch = new StuffBatchManager();
		InvoiceManager objInvoice = new InvoiceManager();
		List<Model.View.ButtonPermission> lstButtonPermission;
		TypesHaveNotFeatureManager objTypesHaveNotFeature = new TypesHaveNotFeatureManager();
		JsonConfigurationManager objJC = new JsonConfigurationManager();
		QuickNoteManager objQuickNote = new QuickNoteManager();
		List<GoodCodeBOM> BOM = new List<GoodCodeBOM>();
		List<BillOfMaterialRevisionRow> lstBomRevision = new List<BillOfMaterialRevisionRow>();
		List<BOMForSerial> lstBomEx = new List<BOMForSerial>();
		List<BOMForSerial> lstBomOtherChildInBomGroup = new List<BOMForSerial>();
		List<GoodCodeUnitRow> lstGoodCodeRow = new List<GoodCodeUnitRow>();
		List<GoodPropertyModel> lstGoodProperties = new List<GoodPropertyModel>();
		List<SerialFormatClass> lstSerialFormatOfStuff = new List<SerialFormatClass>();
		List<TypesHaveNotFeatureManager.clsTypesHaveNotFeatureGrid> lstTypesHaveNotAssemblyGood = new List<TypesHaveNotFeatureManager.clsTypesHaveNotFeatureGrid>();
		System.Data.DataTable dtBom = new System.Data.DataTable();
		System.Data.DataTable dtDocStatus = new DataTable();

		/// <summary>
		/// Read once from ProductManager.Product when the form is created. A value of 0 makes
		/// AssemblyGood_Load disable the admin and auto-document setting controls, and makes
		/// AssemblyGood_Shown skip its missing-configuration warning.
		/// </summary>
		int AutoDocForBOM = ProductManager.Product.AutoDocForBOM;
		/// <summary>
		/// Both maxima stay -1 until AssemblyGood_Load computes them from the status tables.
		/// </summary>
		int MaxStuffStatusDoc = -1;
		int MaxSerialStatusDoc = -1;
		bool NoBom = false;
		/// <summary>
		/// Reads General.CurrentUserID on every access instead of caching it, so it follows
		/// whichever user is current at that moment.
		/// </summary>
		public int UserID
		{
			get
			{
				return General.CurrentUserID;
			}
		}



		#endregion Variable

		#region Controls
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBarcode;
		private DevExpress.XtraGrid.GridControl grdBOM;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewBOM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private rdsTextBox txtBarcode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.LabelControl lblError;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private rdsButton btnAddDelete;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraEditors.LookUpEdit cmbRevision;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton btnAutoDocSetting;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.TextEdit txtAssemblyGoodBarcode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtAssemblyBarcode;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private rdsButton btnNewAssemblyBarcode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnNewAssembly;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAssemblyBarcode;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		private DevExpress.XtraEditors.SimpleButton btnAdminMode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.TextEdit txtPassWord;
		private rdsButton btnConfirmPass;
		private DevExpress.XtraEditors.LookUpEdit cmbShiftSupervisor;
		private DevExpress.XtraEditors.LabelControl lblSerial;
		private DevExpress.XtraEditors.LabelControl lblStuff;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutlblStuffDocNo;
		private DevExpress.XtraLayout.LayoutControlItem layoutlblSerialDocNo;
		private rdsButton btnCancelAdminMode;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private System.Windows.Forms.Panel pnlEditMode;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbEditmode;
		private rdsButton btnCancelEditmode;
		private System.Windows.Forms.Panel pnlShiftPersonel;
		private Label label1;
		private Label label2;
		private Label lblShiftPersonel;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraEditors.ToggleSwitch chkGetQty;
		private DevExpress.XtraEditors.RadioGroup rdoQtyInsertMode;
		private rdsButton btnQuickNote;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoItemImageComboBox;
		private DevExpress.Utils.ImageCollection imageCollectionGrd;
		#endregion Controls

		#region Constructor
		/// <summary>
		/// InitializeComponent must run first so the controls exist. The permission lookup is keyed
		/// by user, product and this.Name, so renaming the form changes which button permissions it
		/// gets.
		/// </summary>
		public AssemblyGood()
		{
			InitializeComponent();

			dtProduct = ProductManager.Product;
			lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
		}
		#endregion Constructor

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void AssemblyGood_Load(object sender, EventArgs e)
		{
			try
			{
				// Only the enabled state changes here. The admin button can still be hidden later
				// by the group-form check.
				if (AutoDocForBOM == 0)
				{
					//نوع سند  همان استفاده بیسند انباء محصول بدون سند تنظیم شده است
					btnAdminMode.Enabled = false;

					btnAutoDocSetting.Enabled = false;
					layoutControlItem12.Enabled = false;
				}
				// Opened from elsewhere, the form loads its data directly. Opened from the main
				// form, it only prepares the lookup lists and clears its fields.
				if (!OpenFromMainForm)
				{

					LoadData();
				}
				else
				{




					lstTypesHaveNotAssemblyGood = objTypesHaveNotFeature.GetAllTypesHaveNotFeatureList(enumTypesHaveNotFeature.NoAssemblyGood.ToString(), "");
					// A property is kept when IsTracking is false or null, so only properties
					// explicitly marked as tracking are dropped.
					lstGoodProperties = GoodPropertyManager.PropertyList.Where(p => p.IsTracking == false || p.IsTracking.IsNull()).ToList();

					ClearForm();
				}

				// Runs on both load paths. Afterwards the edit and shift panels, the supervisor
				// combo and its label are hidden no matter which path was taken.
				MainFormConfig();

				pnlEditMode.Visible = false;
				pnlShiftPersonel.Visible = false;
				cmbShiftSupervisor.Visible = false;
				lblShiftPersonel.Visible = false;

				// Keeps only the formats whose LabelGroup is "Stuff", sorted by OrderNo. For
				// example, OrderNo values 3, 1, 2 come out as 1, 2, 3.
				lstSerialFormatOfStuff = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "Stuff").OrderBy(o => o.OrderNo).ToList();


				dtDocStatus = objWareHouseInOut.GetStatusOfWarehouseDoc();
				// DataTable.Compute evaluates the aggregate over every row because the filter is
				// empty. For example, status IDs 1, 2 and 5 give 5.
				MaxSerialStatusDoc = dtDocStatus.Compute("max([WarehouseStatusID])", string.Empty).ToInt32();

				// dtDocStatus is reused, so after this line it holds the stuff-warehouse statuses,
				// not the warehouse ones.
				dtDocStatus = objStuffWareHouseInOut.GetStatusOfStuffWarehouseDoc();
				MaxStuffStatusDoc = dtDocStatus.Compute("max([ID])", string.Empty).ToInt32();


				// The quantity toggle is only made visible here and is never hidden on this path,
				// so its designer default applies when the setting is off.
				if (General.IsActiveQtyInSerialWarehouse)
				{
					chkGetQty.Visible = true;
				}

				// In group mode the admin button is hidden for new assemblies and stays available
				// when editing.
				if (FromGroupForm && !IsEdit)
				{
					layoutControlItem9.Visibility = LayoutVisibility.Never;
				}



			}
			catch (Exception ex)
			{

				// Any failure skips the remaining load steps. For example, if the status query
				// throws, the maxima stay -1 and the quantity toggle is not shown.
				HandleException.GetError(ex, "", "", false);
			}
		}

		private bool FromKeyDown = false;
		private bool EditInUserMode = false;
		private bool _Action = true;
		private bool FirstTime = true;
		private bool _AdminMode = false;
		private bool FromBtnAdmin = false;
		private bool AdminModeClose = false;
		/// <summary>
		/// The quantity insert-mode radio group is shown only when admin mode turns on and
		/// chkGetQty is off. For example, true with the toggle on leaves it hidden. Visibility is
		/// set only on assignment, so later changing chkGetQty does not update it here.
		/// </summary>
		public bool AdminMode { get => _AdminMode; 
			set {
				rdoQtyInsertMode.Visible = value && !chkGetQty.IsOn;
				_AdminMode = value; } 
		}

		/// <summary>
		/// False switches the button to delete mode, clears the barcode and focuses it for the next
		/// scan. True restores the add icon and clears the text without moving focus. The backing
		/// field is stored after the controls change.
		/// </summary>
		private bool Action
		{
			get { return _Action; }
			set
			{
				if (!value)
				{
					btnAddDelete.Image = Resources.delete24;
					txtBarcode.Text = "";
					txtBarcode.Focus();
				}
				else
				{
					btnAddDelete.Image = Resources.add24;
					txtBarcode.Text = "";
				}
				_Action = value;
			}
		}

		/// <summary>
		/// Defaults to -1, a value distinct from any group ID.
		/// </summary>
		public int AssemblyGoodGroupID = -1;

		bool NotCheckQtyFromBOM = false;
		int _WarehouseInOutID = -1;
		int _StuffWarehouseInOutID = -1;
		public int WarehouseInOutID { get => _WarehouseInOutID; set => _WarehouseInOutID = value; }

		public int StuffWarehouseInOutID { get => _StuffWarehouseInOutID; set => _StuffWarehouseInOutID = value; }

		private void AssemblyGood_Shown(object sender, EventArgs e)
		{
			// A fresh default model is assigned first, so objConfigModel is never null after
			// Shown, even when nothing is stored.
			objConfigModel = new Model.View.JsonConfiguration.AutoDocInAssemblyGoodConfig();
			// The configuration is looked up by its type name and the client IP address, so each
			// machine keeps its own auto-document settings.
			var val = objJC.GetJsonConfigurationByCustomFilter<Model.View.JsonConfiguration.AutoDocInAssemblyGoodConfig>(JsonConfigurationType.AutoDocInAssemblyGoodConfig.ToString(), General.ClientIPAddress.ToString());

			if (!val.Item1.IsNullOrDBNullOrEmpty())
			{
				objConfigModel = val.Item1;
			}
			else
			{

				// The warning only matters when automatic documents are expected. With
				// AutoDocForBOM at 0, the default model is used silently.
				if (AutoDocForBOM != 0)
				{
					global::rdsMessageBox.Show(@"تنظیمات شما بدون سند در نظر گرفته شده است", @"هشدار", MessageBoxButtons.OK
		, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}
		}

		private bool ForceCloseForm = false;

	}
}
