/*
 * Edits the stored properties of one packed good, whose data arrives as the first row of a
 * DataTable. Load builds the fixed fields and one control per property through PackingClass and
 * places each on a two-column grid, using SetControlLoc for right-to-left and SetControlLoc_L2R
 * otherwise. LoadGoodInfoIntoContorols then fills the property controls, and the Shown event fills
 * the fixed fields. Save runs in this order: ValidateForm, the warehouse stock checks, an optional
 * supervisor password dialog, then SaveGoodInfoControls, which sends name/value pairs and pictures
 * to GoodManager.UpdateGood. Every method finds controls by a prefix ("txt", "cmb", "dpk", "pic",
 * "lbl") plus the property's NameEng, so those generated names must stay stable. When
 * EditSpecProperties.Item1 is true (spec-edit mode), the property list comes from the caller,
 * refresh and exit are hidden, and the form cannot close until the changes are saved.
 */
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.Table.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility;
using SharedLibrary;

namespace SelraRio
{
    /// <summary>
    /// Exit and Esc end the dialog with DialogResult.Cancel. In spec-edit mode, a save closes the
    /// form with IsApprovedFormClosing set so that FormClosing lets it go.
    /// </summary>
    public class EditPacking : DevExpress.XtraEditors.XtraForm
    {
        #region " Variables "
        /// <summary>
        /// These editor references are null until frmEditPacking_Load creates the controls and
        /// looks them up by name, so no method that reads them may run before Load.
        /// </summary>
        private rdsTextBox txtBarcode;
        private rdsTextBox txtSerial;
        private rdsTextBox txtPalet;
        private rdsTextBox txtGoodCode;
        private rdsTextBox txtSecGoodCode;
        private rdsTextBox txtGoodCodeName;
        private rdsTextBox txtTime;
        private Rds.UI.DateTimeSelector dpkProductDate;
        private LookUpEdit cmbShift;
        private LookUpEdit cmbShiftPersonnel;
        private LookUpEdit cmbShiftSupervisor;
        private LookUpEdit cmbFromTo;
        /// <summary>
        /// Assigned only when drProduct.HasTracking is true. Otherwise it stays null, and the
        /// "txtPreSerial" name checks in SaveGoodInfoControls and SetControlsValue guard every use.
        /// </summary>
        private rdsTextBox txtPreSerial;
        /// <summary>
        /// Set only in spec-edit mode, from the Weight property's control. Save and FormClosing
        /// uncheck its chkEnabled when it is not null.
        /// </summary>
        private rdsWeightTextBox WeightControl;
        private GoodCodeManager objGoodCodeLogic = new GoodCodeManager();
        private GoodManager objGood;
        private WarehouseInOutManager objWarehouseInOut;
        public string ProductNameEng;
        /// <summary>
        /// Only Rows[0] is ever read. Its columns must include ID, Serial, GoodCode, GoodCodeID,
        /// IsStuff and the shift, customer, date and NameEng-named property columns used below.
        /// </summary>
        public DataTable dtGoodInfo;
        /// <summary>
        /// Loaded in Load only when at least one Picture property exists, so it can be null.
        /// LoadGoodInfoIntoContorols checks for that.
        /// </summary>
        private List<SharedLibrary.GoodPropPicture.ViewModel> lstGoodPictureInfo;
        public SharedLibrary.Product.ViewModel drProduct;
        /// <summary>
        /// When true, btnSave opens the supervisor password dialog before anything is written.
        /// </summary>
        private bool ShowDialogPass;
        /// <summary>
        /// Set only after a spec-edit save, just before Close, so EditPacking_FormClosing does not
        /// cancel that close.
        /// </summary>
        private bool IsApprovedFormClosing;
        /// <summary>
        /// Public and meant to be set before Load runs; when true, Load disables btnSave.
        /// </summary>
        public bool OpenFromAssemblyGoodGroup;

        private PermissionManager objPermissionLogic = new PermissionManager(SharedLibrary.Enum.PermissionFormType.OutputFromProduction);
        private GoodPropPictureManager objGoodPropPictureManager = new GoodPropPictureManager();
        /// <summary>
        /// The property list that Load builds controls from and that SaveGoodInfoControls walks.
        /// ValidateForm and LoadGoodInfoIntoContorols fetch their own copy of the same list
        /// instead.
        /// </summary>
        private List<SharedLibrary.Prop.GoodPropertyModel> dtChild = new List<SharedLibrary.Prop.GoodPropertyModel>();
        (bool, List<SharedLibrary.Prop.GoodPropertyModel>, int?, List<(int Tag, string Value)> ResultValues) EditSpecProperties = (false, null, default, null);
        /// <summary>
        /// Per-property default values, possibly null. GetValueOfControl and
        /// GetValueOfPicBoxControl use them only when the field holds entries.
        /// </summary>
        private List<Model.Table.Properties.PropertiesDefValueModel> lstPropertiesDefValue;
        GoodPropertyManager objProperty = new GoodPropertyManager();
        /// <summary>
        /// Taken from the IsStuff column of the first row. When true, DropDownFromGoodCode
        /// properties get no control and are skipped in every loop, and the good code ID comes from
        /// the GoodCodeID column instead of a good-code lookup.
        /// </summary>
        private bool IsStuffBatchFromlabeling;
        /// <summary>
        /// True when the number of non-picture properties is odd. SetSizeForm uses it to round a
        /// half-filled last row up.
        /// </summary>
        private bool IsOddPropCount;
        private ShiftSupervisorManager objShiftSupervisor = new ShiftSupervisorManager();
        #endregion
        /// <summary>
        /// _drProduct must not be null, because its NameEng is read at once. An empty or null
        /// _dtGoodInfo only turns off stuff-batch handling here, but later methods read Rows[0]
        /// unconditionally.
        /// </summary>
        public EditPacking(DataTable _dtGoodInfo, SharedLibrary.Product.ViewModel _drProduct, bool _ShowDialogPass, (bool, List<SharedLibrary.Prop.GoodPropertyModel>, int?, List<(int Tag, string Value)> ResultValues) _EditSpecProperties, List<PropertiesDefValueModel> _lstPropertiesDefValue = null)
        {
            InitializeComponent();
            // A null table or one with no rows yields false, so the form then treats the good as
            // an ordinary good.
            IsStuffBatchFromlabeling = _dtGoodInfo != null && _dtGoodInfo.Rows.Count > 0 ? _dtGoodInfo.Rows[0]["IsStuff"].ToBoolean() : false;
            objGood = new GoodManager(General.ProductID);
            objWarehouseInOut = new WarehouseInOutManager();
            ProductNameEng = _drProduct.NameEng;
            dtGoodInfo = _dtGoodInfo;
            drProduct = _drProduct;
            ShowDialogPass = _ShowDialogPass;
            // The tuple is stored only when Item1 is true. Otherwise the field keeps its (false,
            // null, default, null) initial value, and every Item1 check sees normal mode.
            if (_EditSpecProperties.Item1) { EditSpecProperties = _EditSpecProperties; btnRefresh.Visible = btnExit.Visible = false; }
            lstPropertiesDefValue = _lstPropertiesDefValue;
            General.AdjustCulture(this);
        }
        #region " Form Events "
        /// <summary>
        /// Control creation must happen here rather than in the constructor: later lookups by name,
        /// SetSizeForm's control count and LoadGoodInfoIntoContorols all depend on the generated
        /// controls existing. Any failure, including a name that Controls.Find does not find, is
        /// reported through HandleException.
        /// </summary>
        private void frmEditPacking_Load(object sender, EventArgs e)
        {
            try
            {
                PackingClass packingList = new PackingClass(this, General.ProductID);
                // The seventh argument tracks the control kind that is looked up later: fields
                // fetched with the "txt" prefix pass 0, the "cmb" lookups pass 2, and ProductDate,
                // fetched as "dpk", passes 3.
                packingList.CreateControls(0, 0, "بارکد", "", "Barcode", (int)rdsTextBox.InputType.All, 0, pnlFields, false, true, null, 20, -1);
                // Fixed fields take grid rows 0 to 7. Row and column here are logical positions
                // that the two placement methods turn into pixels.
                if (General.LanguageIsRtl) SetControlLoc("Barcode", 0, 0); else SetControlLoc_L2R("Barcode", 0, 0);

                // SetControlsValue later overrides the serial box's text type with InputType.All.
                packingList.CreateControls(0, 0, "سريال", "", "Serial", 5, 0, pnlFields, false, true, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("Serial", 1, 0); else SetControlLoc_L2R("Serial", 1, 0);

                packingList.CreateControls(0, 0, "شماره پالت", "Name", "Palet", (int)rdsTextBox.InputType.All, 0, pnlFields, true, true, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("Palet", 1, 1); else SetControlLoc_L2R("Palet", 1, 1);

                packingList.CreateControls(0, 0, "کد کالا", "", "GoodCode", (int)rdsTextBox.InputType.All, 0, pnlFields, false, true, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("GoodCode", 2, 0); else SetControlLoc_L2R("GoodCode", 2, 0);

                packingList.CreateControls(0, 0, "کد فرعی", "", "SecGoodCode", (int)rdsTextBox.InputType.All, 0, pnlFields, false, true, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("SecGoodCode", 2, 1); else SetControlLoc_L2R("SecGoodCode", 2, 1);

                packingList.CreateControls(0, 0, "شرح کالا", "", "GoodCodeName", (int)rdsTextBox.InputType.All, 0, pnlFields, false, true, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("GoodCodeName", 3, 0); else SetControlLoc_L2R("GoodCodeName", 3, 0);

                packingList.CreateControls(0, 0, "زمان", "", "Time", (int)rdsTextBox.InputType.All, 0, pnlFields, false, true, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("Time", 4, 0); else SetControlLoc_L2R("Time", 4, 0);

                packingList.CreateControls(-1, -1, "تاريخ لیبلینگ", "", "ProductDate", (int)rdsTextBox.InputType.All, 3, pnlFields, false, true, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("ProductDate", 5, 0); else SetControlLoc_L2R("ProductDate", 5, 0);

                packingList.CreateControls(-1, -1, "شیفت تولید", "ShiftName", "Shift", (int)rdsTextBox.InputType.All, 2, pnlFields, false, false, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("Shift", 5, 1); else SetControlLoc_L2R("Shift", 5, 1);

                packingList.CreateControls(-1, -1, "شیفت پرسنل", "ShiftPersonnelName", "ShiftPersonnel", (int)rdsTextBox.InputType.All, 2, pnlFields, false, false, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("ShiftPersonnel", 6, 0); else SetControlLoc_L2R("ShiftPersonnel", 6, 0);
                
                packingList.CreateControls(-1, -1, "سرپرست شیفت", "ShiftSupervisorName", "ShiftSupervisor", (int)rdsTextBox.InputType.All, 2, pnlFields, false, false, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("ShiftSupervisor", 6, 1); else SetControlLoc_L2R("ShiftSupervisor", 6, 1);

                packingList.CreateControls(-1, -1, "مشتری", "Name", "FromTo", (int)rdsTextBox.InputType.All, 2, pnlFields, false, false, null, 20, -1);
                if (General.LanguageIsRtl) SetControlLoc("FromTo", 7, 0); else SetControlLoc_L2R("FromTo", 7, 0);
                // The tracking barcode fills the second column of row 4, next to Time, so it needs
                // no extra row.
                if (drProduct.HasTracking)
                {
                    packingList.CreateControls(0, 0, "بارکد ردیابی محصول", "Name", "PreSerial", (int)rdsTextBox.InputType.All, 0, pnlFields, true, true, null, 20, -1);
                    if (General.LanguageIsRtl) SetControlLoc("PreSerial", 4, 1); else SetControlLoc_L2R("PreSerial", 4, 1);
                    txtPreSerial = (rdsTextBox)this.Controls.Find("txtPreSerial", true)[0];
                }
                // Find with [0] throws when CreateControls produced no control of that name. That
                // exception lands in this method's catch and stops the rest of Load.
                txtBarcode = (rdsTextBox)this.Controls.Find("txtBarcode", true)[0];
                txtSerial = (rdsTextBox)this.Controls.Find("txtSerial", true)[0];
                txtPalet = (rdsTextBox)this.Controls.Find("txtPalet", true)[0];
                txtGoodCode = (rdsTextBox)this.Controls.Find("txtGoodCode", true)[0];
                txtSecGoodCode = (rdsTextBox)this.Controls.Find("txtSecGoodCode", true)[0];
                txtGoodCodeName = (rdsTextBox)this.Controls.Find("txtGoodCodeName", true)[0];
                txtTime = (rdsTextBox)this.Controls.Find("txtTime", true)[0];
                dpkProductDate = (Rds.UI.DateTimeSelector)this.Controls.Find("dpkProductDate", true)[0];

                // The extra 270 equals the column width used by SetControlLoc, so the box spans
                // both columns. In right-to-left layout the left edge also moves 270 to the left,
                // which keeps the right edge fixed: a logical column 0 box at Left 300 ends up at
                // Left 30.
                txtGoodCodeName.Width += 270;
                txtGoodCodeName.Left -= General.LanguageIsRtl ? 270 : 0;
                txtBarcode.Width += 270;
                txtBarcode.Left -= General.LanguageIsRtl ? 270 : 0;
                cmbShift = (LookUpEdit)this.Controls.Find("cmbShift", true)[0];
                // The shift, personnel and supervisor lookups all bind ID as the value.
                // SetControlsValue later assigns stored IDs to them, so a stored ID missing from
                // these lists shows no selection.
                cmbShift.Properties.DataSource = new ShiftTimeManager().GetShift();
                cmbShift.Properties.DisplayMember = "ShiftName"; ;
                cmbShift.Properties.ValueMember = "ID";

                cmbShiftPersonnel = (LookUpEdit)this.Controls.Find("cmbShiftPersonnel", true)[0];
                cmbShiftPersonnel.Properties.DataSource = new ShiftPersonnelManager().GetShiftPersonnel();
                cmbShiftPersonnel.Properties.DisplayMember = "ShiftPersonnelName";
                cmbShiftPersonnel.Properties.ValueMember = "ID";
                // Changing the personnel rebinds the supervisor list. SetControlsValue depends on
                // this when it sets the personnel before the supervisor.
                cmbShiftPersonnel.Properties.EditValueChanged += new EventHandler(this.cmbShiftPersonnel_SelectedValueChanged);

                cmbShiftSupervisor = (LookUpEdit)this.Controls.Find("cmbShiftSupervisor", true)[0];
                // While the personnel has no value, the supervisor lookup stays unbound until
                // cmbShiftPersonnel_SelectedValueChanged fills it.
                if (!cmbShiftPersonnel.EditValue.IsNullOrEmpty())
                    cmbShiftSupervisor.Properties.DataSource = new ShiftSupervisorManager().GetShiftSupervisorByPersonnelID((int)cmbShiftPersonnel.EditValue);
                cmbShiftSupervisor.Properties.DisplayMember = "ShiftSupervisorName";
                cmbShiftSupervisor.Properties.ValueMember = "ID";

                cmbFromTo = (LookUpEdit)this.Controls.Find("cmbFromTo", true)[0];
                cmbFromTo.Properties.DataSource = new FromToManager().GetFromToByRoleID(SharedLibrary.Enum.FixRole.None);
                cmbFromTo.Properties.DisplayMember = "Name";
                cmbFromTo.Properties.ValueMember = "ID";
                // ForceInitialize and PopulateColumns create the lookup columns from the data
                // source, so the loop below has columns to hide and caption.
                cmbFromTo.Properties.ForceInitialize();
                cmbFromTo.Properties.PopulateColumns();
                
                if (cmbFromTo.Properties.Columns.Count > 0)
                {
                    foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo in cmbFromTo.Properties.Columns)
                    {
                        // Only the Code, Name and Mobile fields stay visible in the customer
                        // dropdown. The caption lines after the loop expect those three fields in
                        // the data source.
                        if (columnInfo.FieldName != "Code" && columnInfo.FieldName != "Name" && columnInfo.FieldName != "Mobile")
                            columnInfo.Visible = false;
                    }
                    cmbFromTo.Properties.Columns["Code"].Caption = "کد";
                    cmbFromTo.Properties.Columns["Name"].Caption = "نام";
                    cmbFromTo.Properties.Columns["Mobile"].Caption = "موبایل";
                }
                // No customer is selected at first. SetControlsValue later sets the stored
                // FromToID, or null when the column is DBNull.
                cmbFromTo.ItemIndex = -1;
                // The customer cannot be changed when the product checks permissions during
                // labeling.
                cmbFromTo.Enabled = !drProduct.ChkPermissionInLabling;

                int index = 0;
                // Normal mode reads the property list from local storage; spec-edit mode uses the
                // list passed in by the caller.
                dtChild = EditSpecProperties.Item1 == false ? objProperty.GetListPropFromLocal(true, false, false) : EditSpecProperties.Item2;
                // Counts every non-picture property, including multi-value ones and ones skipped
                // below. For example, 5 such properties set the flag to true.
                IsOddPropCount = dtChild.Count(c => c.SelectionMode != (int)SharedLibrary.Enum.SelectionModes.Picture) % 2 != 0;
                // Rows 0 to 7 hold the fixed fields (the customer is on row 7), so generated
                // properties start on row 8.
                int rowOffset = 8;
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild.Where(w => w.SelectionMode != (int)SharedLibrary.Enum.SelectionModes.Picture))
                {
                    if (item.IsMultiValue == false)
                    {
                        if (IsStuffBatchFromlabeling && item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                            continue;

                        // When a property has no SimilarID, its own ID is passed in that position
                        // instead.
                        packingList.CreateControls(item.ID, item.SimilarID.HasValue ? item.SimilarID : item.ID, item.Name, "Name", item.NameEng, item.InputType, item.SelectionMode, pnlFields, EditSpecProperties.Item1, true, null, 20, -1);
                        // Only created controls advance index, so skipped properties leave no gap.
                        // Index 0 goes to row 8 column 0, index 1 to row 8 column 1, and index 2
                        // to row 9 column 0.
                        if (General.LanguageIsRtl) SetControlLoc(item.NameEng, index / 2 + rowOffset, index % 2); else SetControlLoc_L2R(item.NameEng, index / 2 + rowOffset, index % 2);
                        // The type test is exact, so a control of any other type, including a
                        // derived one, keeps its own text type.
                        if (pnlFields.Controls.Find("txt" + item.NameEng, true).Count() > 0 && pnlFields.Controls.Find("txt" + item.NameEng, true)[0].GetType() == typeof(rdsTextBox))
                        {
                            (pnlFields.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).TextType = rdsTextBox.GetInputTypeByIndex(item.InputType);
                        }
                        index++;
                        // Only spec-edit mode stores the weight control. In that mode the Weight
                        // property's "txt" control is an rdsWeightTextBox, which ValidateForm and
                        // SaveGoodInfoControls also expect.
                        if (EditSpecProperties.Item1 && item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Weight)
                            WeightControl = this.Controls.Find("txt" + item.NameEng, true)[0] as rdsWeightTextBox;
                    }
                }
                // Picture properties are not placed on the grid. They go into the table layout on
                // the picture tab, which is hidden when there are none.
                List<SharedLibrary.Prop.GoodPropertyModel> lstProp = dtChild.Where(w => w.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Picture).ToList();
                if (lstProp.Count > 0)
                {
                    // Thumbnails for all of this good's picture properties are fetched once,
                    // without big images. Later code matches them by PropID or by picture ID.
                    lstGoodPictureInfo = objGoodPropPictureManager.GetGoodPropPicture(new SharedLibrary.GoodPropPicture.QueryModel { GoodID = dtGoodInfo.Rows[0]["ID"].ToInt32(), WithBigImage = false });
                    packingList.CreateContorols(lstProp, tableLayoutPanelPicProp, "", EditSpecProperties.Item1, true, null);
                }
                else tabNavPagePictureProp.Visible = false;
                // Must run after every control is in pnlFields, because the form height is derived
                // from their count.
                SetSizeForm();
                // Passing false also loads the stored pictures into the picture boxes.
                LoadGoodInfoIntoContorols(false);

                if (OpenFromAssemblyGoodGroup)
                    btnSave.Enabled = false;
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }
        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0, so clearing the personnel queries
        /// supervisors for ID 0 instead of throwing.
        /// </summary>
        private void cmbShiftPersonnel_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The data source is cleared before the new table is assigned, so the lookup
                // rebinds even when the new result is the same object.
                cmbShiftSupervisor.Properties.DataSource = null;
                cmbShiftSupervisor.Properties.DataSource = new ShiftSupervisorManager().GetShiftSupervisorByPersonnelID(Convert.ToInt32(cmbShiftPersonnel.EditValue));
                cmbShiftSupervisor.Properties.DisplayMember = "ShiftSupervisorName";
                cmbShiftSupervisor.Properties.ValueMember = "ID";
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }
        /// <summary>
        /// Places one field for right-to-left layout. Logical column 0 becomes the right-hand
        /// physical column, and the label sits 150 pixels right of its editor. For row 2, column 0:
        /// Left is 1*270+30 = 300 and Top is 2*26+30 = 82, then the label gets Left 450 and Top 83.
        /// </summary>
        private void SetControlLoc(string PropertyNameEng, int row, int col)
        {
            const int defaultLeftSpace = 30;
            const int columnWidth = 270;
            const int rowHeight = 26;
            if (col == 0)
                col = 1;
            else if (col == 1)
                col = 0;
            // Only the first matching prefix is moved, in the order cmb, txt, dpk. A label named
            // "lbl"+PropertyNameEng must exist, or the label lines throw.
            if (this.Controls.Find("cmb" + PropertyNameEng, true).Count() > 0)
            {
                this.Controls.Find("cmb" + PropertyNameEng, true)[0].Left = col * columnWidth + defaultLeftSpace;
                this.Controls.Find("cmb" + PropertyNameEng, true)[0].Top = row * rowHeight + defaultLeftSpace;
            }
            else if (this.Controls.Find("txt" + PropertyNameEng, true).Count() > 0)
            {
                this.Controls.Find("txt" + PropertyNameEng, true)[0].Left = col * columnWidth + defaultLeftSpace;
                this.Controls.Find("txt" + PropertyNameEng, true)[0].Top = row * rowHeight + defaultLeftSpace;
            }
            else if (this.Controls.Find("dpk" + PropertyNameEng, true).Count() > 0)
            {
                this.Controls.Find("dpk" + PropertyNameEng, true)[0].Left = col * columnWidth + defaultLeftSpace;
                this.Controls.Find("dpk" + PropertyNameEng, true)[0].Top = row * rowHeight + defaultLeftSpace;
            }

            this.Controls.Find("lbl" + PropertyNameEng, true)[0].Left = col * columnWidth + defaultLeftSpace + 150;
            this.Controls.Find("lbl" + PropertyNameEng, true)[0].Top = row * rowHeight + defaultLeftSpace + 1;
        }
        /// <summary>
        /// Places one field for left-to-right layout. Here col is reused as a pixel x taken from
        /// the panel width, and the label goes just left of the editor. With the designer width of
        /// 598, column 0 gives 598/2-150 = 149 and Left 144, column 1 gives 598-180 = 418 and Left
        /// 413.
        /// </summary>
        private void SetControlLoc_L2R(string PropertyNameEng, int row, int col)
        {
            const int defaultLeftSpace = 30;
            const int rowHeight = 26;
            Control tempControl = null;
            if (col == 0) col = ((pnlFields.Width / 2) - 150);
            else if (col == 1) col = pnlFields.Width - (150 + defaultLeftSpace);
            if (this.Controls.Find("cmb" + PropertyNameEng, true).Count() > 0)
            {
                tempControl = this.Controls.Find("cmb" + PropertyNameEng, true)[0];
            }
            else if (this.Controls.Find("txt" + PropertyNameEng, true).Count() > 0)
            {
                tempControl = this.Controls.Find("txt" + PropertyNameEng, true)[0];
            }
            else if (this.Controls.Find("dpk" + PropertyNameEng, true).Count() > 0)
            {
                tempControl = this.Controls.Find("dpk" + PropertyNameEng, true)[0];
            }
            // When none of the three prefixes matched, the method returns before moving anything,
            // including the label.
            if (tempControl.IsNullOrEmpty()) return;
            tempControl.Left = col - 5;
            tempControl.Top = row * rowHeight + defaultLeftSpace;

            // The label's right edge ends 2 pixels before the editor's left edge, whatever the
            // label's measured width.
            this.Controls.Find("lbl" + PropertyNameEng, true)[0].Left = tempControl.Left - (this.Controls.Find("lbl" + PropertyNameEng, true)[0].Size.Width + 2);
            this.Controls.Find("lbl" + PropertyNameEng, true)[0].Top = row * rowHeight + defaultLeftSpace + 1;
        }
        /// <summary>
        /// Throws an Exception at the first invalid field after focusing it, and Button_Click's
        /// catch reports it, so nothing after validation runs. A missing picture does not fail; it
        /// only produces a notice.
        /// </summary>
        private void ValidateForm()
        {
            try
            {
                List<SharedLibrary.Prop.GoodPropertyModel> dtChild = EditSpecProperties.Item1 == false ? objProperty.GetListPropFromLocal(true, false, false) : EditSpecProperties.Item2;
                // Only text-box properties flagged with CheckValue must be non-blank. This check
                // also applies to stuff batches.
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild.Where(p => p.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.TextBox && p.CheckValue == true))
                {
                    if (item.IsMultiValue == false && String.IsNullOrEmpty((this.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).Text.Trim()))
                    {
                        (this.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).Focus();
                        throw new Exception(item.Name + " نامعتبر است");
                    }
                }
                // Every single-value dropdown must have a selection, whether or not CheckValue is
                // set. In stuff-batch mode, good-code dropdowns are skipped because Load created
                // no control for them.
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild.Where(p => p.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDowbnFromPropertiesDefValuesTable || p.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode))
                {
                    if (item.IsMultiValue == false)
                    {
                        if (IsStuffBatchFromlabeling && item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                            continue;

                        // ItemIndex -1 means no row of the dropdown is selected.
                        if ((this.Controls.Find("cmb" + item.NameEng, true)[0] as rdsComboBox).ItemIndex == -1)
                        {
                            (this.Controls.Find("cmb" + item.NameEng, true)[0] as rdsComboBox).Focus();
                            throw new Exception(item.Name + " نامعتبر است");
                        }
                    }
                }
                // The weight check follows the control type set up in Load: a plain rdsTextBox in
                // normal mode, and an rdsWeightTextBox whose inner txtWeight holds the text in
                // spec-edit mode.
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild.Where(p => p.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Weight))
                {
                    if (item.IsMultiValue == false)
                    {
                        if (EditSpecProperties.Item1 == false && string.IsNullOrEmpty((this.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).Text.Trim()))
                        {
                            (this.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).Focus();
                            throw new Exception(item.Name + " نامعتبر است");
                        }
                        else if (EditSpecProperties.Item1 == true && string.IsNullOrEmpty((this.Controls.Find("txt" + item.NameEng, true)[0] as rdsWeightTextBox).txtWeight.Text.Trim()))
                        {
                            (this.Controls.Find("txt" + item.NameEng, true)[0] as rdsWeightTextBox).txtWeight.Focus();
                            throw new Exception(item.Name + " نامعتبر است");
                        }
                    }
                }

                // Picture properties flagged with CheckValue are collected by name when their box
                // has no image. The previously stored picture is put back, and saving continues
                // after a notice.
                string noPictureProperties = "";
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild.Where(p => p.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Picture && p.CheckValue == true))
                {
                    evvevikPictureBox evvevikPictureBox = this.Controls.Find("pic" + item.NameEng, true)[0] as evvevikPictureBox;
                    if (evvevikPictureBox.OriginalImage == null)
                    {
                        noPictureProperties += item.Name + ",";

                        // Matches the stored picture by the box's picture ID, not by PropID. When
                        // nothing matches, null is assigned.
                        evvevikPictureBox.LoadImageData = lstGoodPictureInfo.FirstOrDefault(f => f.ID == evvevikPictureBox.ID.ID);
                    }
                }
                if (noPictureProperties != "")
                    ShowMessageBoxIgnoreTopMost("ویژگی: " + noPictureProperties.TrimEnd(',') + "\n نمی تواند بدون تصویر باشد\nبنابراین با مقادیر قبلی ذخیره می شوند", "توجه", MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Every validation failure reaches Button_Click this way, and its handler shows
                // the error and ends the save.
                throw ex;
            }
        }
        /// <summary>
        /// Each field adds a label and an editor to pnlFields, so four controls make one row of two
        /// fields. Adding 6 instead of 4 for an odd property count rounds the half row up. With 30
        /// controls and an even count: (34/4+2)*27 = 270, plus 50, grpActions' 55 and 8, gives 383.
        /// </summary>
        private void SetSizeForm()
        {
            try
            {
                this.Height = (((IsOddPropCount == true ? pnlFields.Controls.Count + 6 : pnlFields.Controls.Count + 4) / 4 + 2) * 27) + 50 + grpActions.Height + 5 + 3;
                // Re-centers the form vertically on the primary screen after the height changes.
                this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }
        /// <summary>
        /// Copies the stored values from the first good-info row into the property controls. Most
        /// columns are named by NameEng; dropdowns read the NameEng+"ID" column. Any failure, such
        /// as a missing column, is reported and leaves the remaining properties unfilled.
        /// </summary>
        private void LoadGoodInfoIntoContorols(bool fromBtnRefresh)
        {
            try
            {
                string NameEng;
                List<SharedLibrary.Prop.GoodPropertyModel> dtChild = new List<SharedLibrary.Prop.GoodPropertyModel>();
                dtChild = EditSpecProperties.Item1 == false ? objProperty.GetListPropFromLocal(true, false, false) : EditSpecProperties.Item2;
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild.Where(p => p.IsMultiValue == false))
                {
                    if (IsStuffBatchFromlabeling && item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                        continue;
                    
                    if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDowbnFromPropertiesDefValuesTable || item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                    {
                        // An empty or DBNull cell becomes "", which Convert.ToInt32 rejects, and
                        // that ends the loop through the catch.
                        NameEng = item.NameEng;
                        (this.Controls.Find("cmb" + NameEng, true)[0] as rdsComboBox).EditValue = Convert.ToInt32(dtGoodInfo.Rows[0][NameEng + "ID"].ToString());
                    }
                    else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.TextBox)
                    {
                        NameEng = item.NameEng;
                        (this.Controls.Find("txt" + NameEng, true)[0] as rdsTextBox).Text = dtGoodInfo.Rows[0][NameEng].ToString();
                    }
                    else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Weight)
                    {
                        // In spec-edit mode the weight box is an rdsWeightTextBox and is not
                        // reloaded from the row.
                        if (!EditSpecProperties.Item1)
                        {
                            NameEng = item.NameEng;
                            (this.Controls.Find("txt" + NameEng, true)[0] as rdsTextBox).Text = dtGoodInfo.Rows[0][NameEng].ToString();
                        }
                    }
                    else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.NumberSolar)
                    {
                        NameEng = item.NameEng;
                        (this.Controls.Find("dpk" + NameEng, true)[0] as Rds.UI.DateTimeSelector).Text = dtGoodInfo.Rows[0][NameEng].ToString();
                    }
                    else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.NumberDateTime)
                    {
                        NameEng = item.NameEng;
                        (this.Controls.Find("dpk" + NameEng, true)[0] as DateTimePicker).Value = dtGoodInfo.Rows[0][NameEng].ToDateTime("en-US");
                    }
                    else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DigitalTextValue)
                    {
                        NameEng = item.NameEng;
                        this.Controls.Find("txt" + item.NameEng, true)[0].Text = dtGoodInfo.Rows[0][NameEng].ToString();
                    }
                    else if (item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Picture)
                    {
                        // A refresh leaves the picture boxes as they are, and pictures are loaded
                        // only when Load fetched lstGoodPictureInfo.
                        if (!fromBtnRefresh && lstGoodPictureInfo != null)
                        {
                            // Here the picture is matched by property ID. A property with no
                            // stored picture leaves its box untouched.
                            SharedLibrary.GoodPropPicture.ViewModel tempGoodPictureInfo = lstGoodPictureInfo.FirstOrDefault(f => f.PropID == item.ID);
                            if (tempGoodPictureInfo != null)
                            {
                                NameEng = item.NameEng;
                                (this.Controls.Find("pic" + NameEng, true)[0] as evvevikPictureBox).LoadImageData = tempGoodPictureInfo;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }
        /// <summary>
        /// Esc (27) ends the dialog as Cancel (a hidden modal form leaves its owner disabled under Mono).
        /// </summary>
        private void frmEditPacking_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
                this.DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region " Botton Events "
        /// <summary>
        /// btnExit, btnRefresh and btnSave all share this handler, which switches on the button's
        /// Name. A break inside the btnSave case ends the save without writing anything.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton btn = (SimpleButton)sender;
                switch (btn.Name)
                {
                    case "btnExit":
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    case "btnRefresh":
                        LoadGoodInfoIntoContorols(true);
                        break;
                    case "btnSave":
                        // Throws on invalid input, so control goes straight to the catch below.
                        ValidateForm();
                        // Stays null unless the automatic warehouse document check returns a
                        // usable line, and it is then passed to both SaveGoodInfoControls and
                        // UpdateGood.
                        int? warehouseInOutLineID = null;
                        // The stock checks run only in normal mode, and only when the product
                        // forbids editing after storage or has automatic packing documents
                        // enabled.
                        if (!EditSpecProperties.Item1 && (!drProduct.EnableEditingAfterStored || drProduct.IsAutoDocInPackingActive))
                        {
                            decimal count = 0;
                            if (IsStuffBatchFromlabeling)
                            {
                                // The serial is wrapped in single quotes before being passed. The
                                // stored main-unit amounts of all returned rows are summed, and no
                                // rows give 0.
                                DataTable dt = new StuffWarehouseInOutManager().GetStuffWarehouseInOutStateByStuffBatchFromPacking("'" + dtGoodInfo.Rows[0]["Serial"].ToString() + "'");
                                count = dt.Rows.Count > 0 ? dt.Rows.Cast<DataRow>().Sum(s => s["StoredMainUnit"].ToDecimal()) : 0;
                            }
                            else
                            {
                                if (!drProduct.EnableEditingAfterStored)
                                    count = objWarehouseInOut.GetTransNoByGoodID(dtGoodInfo.Rows[0]["ID"].ToInt32());
                                if (drProduct.IsAutoDocInPackingActive)
                                {
                                    var resultValidateAutoDocWarehouseInOutForEdit = objWarehouseInOut.ValidateAutoDocWarehouseInOutForEdit(dtGoodInfo.Rows[0]["ID"].ToInt32(), true);
                                    // A valid automatic document with a positive line ID clears
                                    // the count, so the edit is allowed even after storage, and
                                    // that line is handed on to be updated.
                                    if (resultValidateAutoDocWarehouseInOutForEdit.IsValid && resultValidateAutoDocWarehouseInOutForEdit.WarehouseInOutLineID > 0)
                                    {
                                        count = 0;
                                        warehouseInOutLineID = resultValidateAutoDocWarehouseInOutForEdit.WarehouseInOutLineID;
                                    }
                                    else if (!resultValidateAutoDocWarehouseInOutForEdit.IsValid && ShowMessageBoxIgnoreTopMost(resultValidateAutoDocWarehouseInOutForEdit.Message + "\nدر صورت ادامه مقادیر سند انبار ویرایش نمی شود" + "\nآیا ادامه می دهید؟", "ويرايش اطلاعات", MessageBoxIcon.Warning, MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        // When the document is invalid and the user answers No,
                                        // the save ends. Answering Yes keeps whatever count was
                                        // found before.
                                        break;
                                    }
                                }
                            }

                            // For example, a stuff batch with 2.5 units stored gives count 2.5, so
                            // the error is shown and nothing is saved.
                            if (count > 0)
                            {
                                ShowMessageBoxIgnoreTopMost("کالای مورد نظر در انبار موجود می باشد \n و اجازه ویرایش اطلاعات آن را ندارید", "ويرايش اطلاعات", MessageBoxIcon.Error);
                                break;
                            }
                        }

                        // The password group is moved into a new borderless, top-most form and
                        // shown modally. btnAcceptEdith_Click sets that form's DialogResult to OK,
                        // and any other result ends the save.
                        if (ShowDialogPass)
                        {
                            // The dialog caption shows the supervisor currently selected in the
                            // combo.
                            grpSupervisor.Text = "سرپرست شیفت : " + cmbShiftSupervisor.Text.ToString();
                            txtPassword.Focus();
                            DevExpress.XtraEditors.XtraForm dialog = new DevExpress.XtraEditors.XtraForm();
                            dialog.StartPosition = FormStartPosition.CenterParent;
                            dialog.ClientSize = grpSupervisor.Size;
                            dialog.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                            dialog.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                            dialog.Name = "frmSupervisor";
                            dialog.Text = grpSupervisor.Text;
                            dialog.TopMost = true;
                            dialog.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                            // Adding grpSupervisor to the dialog's Controls moves it out of this
                            // form. Each save creates a new dialog and moves the group again.
                            dialog.Controls.Add(this.grpSupervisor);
                            dialog.Controls.Find("grpSupervisor", false)[0].Visible = true;
                            dialog.Controls.Find("grpSupervisor", false)[0].Dock = System.Windows.Forms.DockStyle.Fill;
                            // Closing through btnExitgrpSupervisor_Click returns Cancel, which
                            // stops the save.
                            DialogResult dr = dialog.ShowDialog();
                            if (dr != DialogResult.OK)
                                break;
                        }
                        SaveGoodInfoControls(warehouseInOutLineID);
                        // Only spec-edit mode closes after saving. The flag must be set before
                        // Close so that EditPacking_FormClosing does not block it.
                        if (EditSpecProperties.Item1)
                        {
                            IsApprovedFormClosing = true;
                            Close();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Compares the hash of the typed password with the Password of the supervisor row, for
        /// the chosen personnel, that matches the supervisor selected in the combo.
        /// </summary>
        private void btnAcceptEdith_Click(object sender, EventArgs e)
        {
            try
            {
                // The IDs are compared as strings, so supervisor 7 matches the row whose ID prints
                // as "7". The list is queried again for the current personnel.
                DataRow supervisorRow = objShiftSupervisor.GetShiftSupervisorByPersonnelID(Convert.ToInt32(cmbShiftPersonnel.EditValue))
                    .Rows.Cast<DataRow>().FirstOrDefault(r => r["ID"].ToString() == Convert.ToString(cmbShiftSupervisor.EditValue));
                // A supervisor that is not in the list counts the same as a wrong password.
                if (supervisorRow != null && supervisorRow["Password"].ToString() == General.GetHashPass(txtPassword.Text))
                {
                    // Both texts are cleared before OK is returned, so the next opening of the
                    // dialog starts blank.
                    txtPassword.Text = lblErrorSupervisor.Text = "";
                    ((Form)(grpSupervisor.Parent as DevExpress.XtraEditors.XtraForm)).DialogResult = DialogResult.OK;
                }
                else
                {
                    lblErrorSupervisor.Text = "رمز عبور اشتباه می باشد";
                    txtPassword.Text = "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Closing the modal dialog returns DialogResult.Cancel to the ShowDialog call in
        /// Button_Click, so no save follows.
        /// </summary>
        private void btnExitgrpSupervisor_Click(object sender, EventArgs e)
        {
            ((Form)(grpSupervisor.Parent as DevExpress.XtraEditors.XtraForm)).Close();
            txtPassword.Text = lblErrorSupervisor.Text = "";
        }
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box runs the same check as the accept button.
            if (e.KeyData == Keys.Return)
                btnAcceptEdith_Click(sender, e);
        }
        /// <summary>
        /// Collects the values of every property control and fixed field as GoodInfo name/value
        /// pairs, plus any changed pictures, and passes them to UpdateGood with the good's ID,
        /// serial and good code ID. Errors are reported through HandleException instead of being
        /// thrown to the caller.
        /// </summary>
        private void SaveGoodInfoControls(int? warehouseInOutLineID)
        {
            try
            {
                // Only normal mode asks for confirmation. When an automatic-document line is being
                // edited, the question gets an extra line, and answering No returns without any
                // change.
                if (!EditSpecProperties.Item1 && ShowMessageBoxIgnoreTopMost("آيا مايل به ويرايش هستيد؟" + (warehouseInOutLineID.HasValue ? "\nباتوجه به فعال بودن سند خودکار، مقدار سند انبار هم ویرایش می شود" : ""), "ويرايش کردن", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // Holds the good-code row for ordinary goods. In stuff-batch mode it stays empty,
                // and the GoodCodeID column is used instead.
                DataTable dt = new DataTable();
                #region Is Good Exist?
                string GoodPropertiesNameEng = "";
                string GoodPropertiesValue = "";
                List<GoodInfo> goodInfo = new List<GoodInfo>();
                DataTable dtProperties = new DataTable();
                // The weight box's chkEnabled is unchecked before the values are read, as
                // FormClosing also does.
                if (WeightControl != null && WeightControl.chkEnabled.Checked)
                    WeightControl.chkEnabled.Checked = false;

                if (!IsStuffBatchFromlabeling)
                {
                    // txtGoodCode is read-only (see SetControlsValue), so this looks up the good's
                    // stored code. When the code is missing, a new good-code row is inserted with
                    // the good-code dropdown values.
                    dt = objGoodCodeLogic.GetGoodCodeByGoodCode(txtGoodCode.Text);
                    if (dt.Rows.Count == 0)
                    {
                        // Builds parallel comma-prefixed lists from the field dtChild. For two
                        // properties Color and Size with values 3 and 5, this gives
                        // ",ColorID,SizeID" and ",3,5".
                        foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild)
                        {
                            if (item.IsMultiValue == false && item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                            {
                                GoodPropertiesNameEng += ",";
                                GoodPropertiesNameEng += item.NameEng + "ID";
                                GoodPropertiesValue += ",";
                                GoodPropertiesValue += (this.Controls.Find("cmb" + item.NameEng, true)[0] as rdsComboBox).EditValue.ToString();
                            }
                        }
                        // The inserted row replaces the empty lookup result, so dt.Rows[0] is
                        // available below either way.
                        dt = objGoodCodeLogic.InsertGoodCode(txtGoodCode.Text, drProduct.DefaultGoodCodeUnitID, GoodPropertiesNameEng, GoodPropertiesValue);
                    }
                }
                #endregion

                #region " Check Serial Number Permission "
                // When the product checks labeling permissions, a permission line on this serial
                // must name the same good code; otherwise the save stops with a warning.
                if (!EditSpecProperties.Item1 && drProduct.ChkPermissionInLabling)
                {
                    DataTable dtPermissionLine = objPermissionLogic.GetPermissionLineBySerialNumber(txtSerial.Text);
                    if (dtPermissionLine.Rows.Count > 0 && dtPermissionLine.Rows[0][0].ToString() != (IsStuffBatchFromlabeling ? dtGoodInfo.Rows[0]["GoodCodeID"].ToString() : dt.Rows[0]["ID"].ToString()))
                    {
                        ShowMessageBoxIgnoreTopMost("امکان تغییر محصول با توجه به مجوز وجود ندارد", "توجه", MessageBoxIcon.Warning);
                        return;
                    }
                }
                #endregion

                // In the normal path this is the first column of the lookup or insert result; the
                // permission check above reads that row's ID column.
                var goodCodeID = IsStuffBatchFromlabeling ? dtGoodInfo.Rows[0]["GoodCodeID"].ToString() : dt.Rows[0][0].ToString();
                // False when the caller passed no defaults, which keeps GetValueOfControl and
                // GetValueOfPicBoxControl away from the null list.
                bool existDefValProp = lstPropertiesDefValue != null && lstPropertiesDefValue.Count > 0;
                List<SharedLibrary.GoodPropPicture.PictureData> pictureDatas = new List<SharedLibrary.GoodPropPicture.PictureData>();
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild)
                {
                    if (item.IsMultiValue == false)
                    {
                        if (IsStuffBatchFromlabeling && item.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                            continue;

                        GoodInfo goodinfo = null;
                        // Each selection mode reads the same control kind and prefix that Load
                        // created for it. A property whose mode is not listed adds nothing.
                        switch (item.SelectionMode)
                        {
                            case (int)SharedLibrary.Enum.SelectionModes.DropDowbnFromPropertiesDefValuesTable:
                            case (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode:
                                goodinfo = new GoodInfo()
                                {
                                    PropertyName = item.NameEng,
                                    PropertyValue = (this.Controls.Find("cmb" + item.NameEng, true)[0] as rdsComboBox).EditValue.ToString()
                                };
                                break;
                            case (int)SharedLibrary.Enum.SelectionModes.TextBox:
                                goodinfo = new GoodInfo()
                                {
                                    PropertyName = item.NameEng,
                                    PropertyValue = GetValueOfControl((this.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).Text, existDefValProp, item.ID),
                                };
                                break;
                            // The weight text comes from the inner txtWeight in spec-edit mode and
                            // from the plain text box otherwise, as in ValidateForm.
                            case (int)SharedLibrary.Enum.SelectionModes.Weight:
                                if (EditSpecProperties.Item1)
                                {
                                    goodinfo = new GoodInfo()
                                    {
                                        PropertyName = item.NameEng,
                                        PropertyValue = GetValueOfControl((this.Controls.Find("txt" + item.NameEng, true)[0] as rdsWeightTextBox).txtWeight.Text, existDefValProp, item.ID),
                                    };
                                }
                                else
                                {
                                    goodinfo = new GoodInfo()
                                    {
                                        PropertyName = item.NameEng,
                                        PropertyValue = GetValueOfControl((this.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).Text, existDefValProp, item.ID),
                                    };
                                }
                                break;
                            case (int)SharedLibrary.Enum.SelectionModes.NumberSolar:
                                goodinfo = new GoodInfo()
                                {
                                    PropertyName = item.NameEng,
                                    PropertyValue = GetValueOfControl((this.Controls.Find("dpk" + item.NameEng, true)[0] as Rds.UI.DateTimeSelector).Text, existDefValProp, item.ID),
                                };
                                break;
                            case (int)SharedLibrary.Enum.SelectionModes.NumberDateTime:
                                goodinfo = new GoodInfo()
                                {
                                    PropertyName = item.NameEng,
                                    PropertyValue = GetValueOfControl((this.Controls.Find("dpk" + item.NameEng, true)[0] as DateTimePicker).Value.ToEnglishDate("yyyy/MM/dd"), existDefValProp, item.ID),
                                };
                                break;
                            case (int)SharedLibrary.Enum.SelectionModes.DigitalTextValue:
                                this.Controls.Find("txt" + item.NameEng, true)[0].Focus();
                                goodinfo = new GoodInfo()
                                {
                                    PropertyName = item.NameEng,
                                    PropertyValue = (this.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox).Text,
                                };
                                break;
                            // A picture produces no GoodInfo pair. It is added to pictureDatas
                            // only when GetValueOfPicBoxControl returns data.
                            case (int)SharedLibrary.Enum.SelectionModes.Picture:
                                var evvevikPictureBox = this.Controls.Find("pic" + item.NameEng, true)[0] as evvevikPictureBox;
                                var currentSaveModel = GetValueOfPicBoxControl(evvevikPictureBox, existDefValProp, item.ID);
                                if (currentSaveModel != null)
                                {
                                    pictureDatas.Add(currentSaveModel);
                                }
                                break;
                        }
                        if (goodinfo != null)
                            goodInfo.Add(goodinfo);
                    }
                }
                // The fixed fields are appended after the properties. PreSerial is added only when
                // tracking created its box.
                if (Controls.Find("txtPreSerial", true).Count() > 0)
                    goodInfo.Add(new GoodInfo()
                    {
                        PropertyName = "PreSerial",
                        PropertyValue = txtPreSerial.Text,
                    });
                if (Controls.Find("txtPalet", true).Count() > 0)
                    goodInfo.Add(new GoodInfo()
                    {
                        PropertyName = "Palet",
                        PropertyValue = txtPalet.Text,
                    });
                // The shift, personnel and supervisor values are written with ToString, while an
                // empty customer becomes "".
                if (Controls.Find("cmbShift", true).Count() > 0)
                    goodInfo.Add(new GoodInfo()
                    {
                        PropertyName = "ShiftID",
                        PropertyValue = this.cmbShift.EditValue.ToString(),
                    });
                if (Controls.Find("cmbShiftPersonnel", true).Count() > 0)
                    goodInfo.Add(new GoodInfo()
                    {
                        PropertyName = "ShiftPersonnelID",
                        PropertyValue = this.cmbShiftPersonnel.EditValue.ToString(),
                    });
                if (Controls.Find("cmbShiftSupervisor", true).Count() > 0)
                    goodInfo.Add(new GoodInfo()
                    {
                        PropertyName = "ShiftSupervisorID",
                        PropertyValue = this.cmbShiftSupervisor.EditValue.ToString(),
                    });
                if (Controls.Find("cmbFromTo", true).Count() > 0)
                    goodInfo.Add(new GoodInfo()
                    {
                        PropertyName = "FromToID",
                        PropertyValue = cmbFromTo.EditValue.IsNullOrEmpty() ? "" : this.cmbFromTo.EditValue.ToString(),
                    });



                // Stays null when no picture needs saving, so UpdateGood receives no picture
                // model.
                SharedLibrary.GoodPropPicture.SaveModel saveModel = null;
                if (pictureDatas.Count > 0)
                {
                    saveModel = new SharedLibrary.GoodPropPicture.SaveModel
                    {
                        GoodID = new int[] { dtGoodInfo.Rows[0]["ID"].ToInt32() },
                        PictureDatas = pictureDatas
                    };
                }
                // The last argument carries a new serial only when ManualSerial is on and the text
                // differs from the stored one. For example, "A100" changed to "A101" sends "A101",
                // and an unchanged serial sends "".
                objGood.UpdateGood(dtGoodInfo.Rows[0]["ID"].ToInt32(), saveModel, goodInfo, goodCodeID, dtGoodInfo.Rows[0]["Serial"].ToString(), 
                    EditSpecProperties.Item1 ? SharedLibrary.Enum.FormType.FixPacking : SharedLibrary.Enum.FormType.Packing, 
                    warehouseInOutLineID, 
                    drProduct.ManualSerial ? dtGoodInfo.Rows[0]["Serial"].ToString() != txtSerial.Text ? txtSerial.Text : "" : "");

                // After the update, each picture box's (ID, IsChanged) pair is brought in line
                // with what was saved, so a later save does not send the same picture again.
                foreach (SharedLibrary.Prop.GoodPropertyModel item in dtChild.Where(w => w.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.Picture))
                {
                    evvevikPictureBox evvevikPictureBox = this.Controls.Find("pic" + item.NameEng, true)[0] as evvevikPictureBox;
                    // A box that had a stored picture, was changed and now has no image is reset
                    // to an empty, unchanged ID.
                    if (evvevikPictureBox.ID.ID != Guid.Empty && evvevikPictureBox.ID.IsChanged == true && evvevikPictureBox.OriginalImage == null)
                    {
                        evvevikPictureBox.ID = (Guid.Empty, false);
                    }
                    else if (evvevikPictureBox.ID.IsChanged == true && evvevikPictureBox.ID.ID != Guid.Empty && evvevikPictureBox.OriginalImage != null)
                    {
                        // A replaced picture keeps its ID and is marked unchanged.
                        evvevikPictureBox.ID = (evvevikPictureBox.ID.ID, false);
                    }
                    else if (evvevikPictureBox.ID.IsChanged == false && evvevikPictureBox.ID.ID == Guid.Empty && evvevikPictureBox.OriginalImage != null)
                    {
                        SharedLibrary.GoodPropPicture.ViewModel tempGoodPictureInfo = objGoodPropPictureManager.GetGoodPropPicture(new SharedLibrary.GoodPropPicture.QueryModel { PropID = item.ID, GoodID = dtGoodInfo.Rows[0]["ID"].ToInt32(), WithBigImage = false }).FirstOrDefault();
                        if (tempGoodPictureInfo != null)
                            evvevikPictureBox.LoadImageData = tempGoodPictureInfo;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", true);
            }
        }
        #endregion

        /// <summary>
        /// Runs after Load, so every lookup it assigns to is already bound.
        /// </summary>
        private void EditPacking_Shown(object sender, EventArgs e)
        {
            SetControlsValue();
        }
        /// <summary>
        /// Fills the fixed fields from the first good-info row and makes all of them read-only,
        /// except Serial when the product allows manual serials. In spec-edit mode it then
        /// restricts editing to the caller's properties and applies the caller's values. Errors are
        /// shown in a message box.
        /// </summary>
        void SetControlsValue()
        {
            try
            {
                txtGoodCode.Text = dtGoodInfo.Rows[0]["GoodCode"].ToString();
                txtGoodCode.ReadOnly = true;
                txtSecGoodCode.Text = dtGoodInfo.Rows[0]["SecGoodCode"].ToString();
                txtSecGoodCode.ReadOnly = true;
                txtGoodCodeName.Text = dtGoodInfo.Rows[0]["GoodCodeName"].ToString();
                txtGoodCodeName.ReadOnly = true;
                txtBarcode.Text = dtGoodInfo.Rows[0]["Barcode"].ToString();
                txtBarcode.ReadOnly = true;
                txtSerial.Text = dtGoodInfo.Rows[0]["serial"].ToString();
                txtSerial.ReadOnly = !drProduct.ManualSerial;
                // Replaces the text type passed for the serial box in Load.
                txtSerial.TextType = rdsTextBox.InputType.All;
                txtTime.Text = dtGoodInfo.Rows[0]["createdateTime"].ToString();
                txtTime.ReadOnly = true;

                dpkProductDate.Text = dtGoodInfo.Rows[0]["ProductDate"].ToString();
                dpkProductDate.Enabled = false;

                this.cmbShift.EditValue = dtGoodInfo.Rows[0]["ShiftID"].ToInt32();
                // Setting the personnel fires cmbShiftPersonnel_SelectedValueChanged, which binds
                // the supervisor list. The supervisor is set on the next line for that reason, and
                // swapping the two lines would leave the supervisor unmatched.
                this.cmbShiftPersonnel.EditValue = dtGoodInfo.Rows[0]["ShiftPersonnelID"].ToInt32();
                this.cmbShiftSupervisor.EditValue = dtGoodInfo.Rows[0]["ShiftSupervisorID"].ToInt32();
                // A DBNull customer leaves the lookup without a selection.
                this.cmbFromTo.EditValue = dtGoodInfo.Rows[0]["FromToID"].IsNullOrDBNull() ? (int?)null : dtGoodInfo.Rows[0]["FromToID"].ToInt32();
                if (Controls.Find("txtPreSerial", true).Count() > 0)
                    txtPreSerial.Text = dtGoodInfo.Rows[0]["PreSerial"].ToString();
                txtPalet.Text = dtGoodInfo.Rows[0]["Palet"].ToString();
                // Every non-label control in pnlFields is enabled only when its Tag matches the ID
                // of a property in the caller's list. This also disables the fixed fields unless a
                // caller property shares their Tag.
                if (EditSpecProperties.Item1)
                {
                    foreach (Control c in pnlFields.Controls.Cast<Control>().Where(w => w.GetType() != typeof(rdsLabel)).ToList())
                    {
                        c.Enabled = EditSpecProperties.Item2.Any(a => a.ID == c.Tag.ToIntNull());
                        if (c.GetType() == typeof(rdsComboBox))
                        {
                            // When a type ID is given, the combo of the property that type belongs
                            // to is set to that type ID and locked.
                            if (EditSpecProperties.Item3.HasValue && TypesManager.TypesList.FirstOrDefault(fd => fd.ID == EditSpecProperties.Item3.Value)?.PropID == c.Tag.ToIntNull())
                            {
                                ((rdsComboBox)c).EditValue = EditSpecProperties.Item3.Value;
                                c.Enabled = false;
                            }
                        }
                    }

                    // Applies the caller's result values, each keyed by property ID in Tag. The
                    // type property set above is skipped.
                    foreach (var item in EditSpecProperties.ResultValues)
                    {
                        if (EditSpecProperties.Item3.HasValue && TypesManager.TypesList.FirstOrDefault(fd => fd.ID == EditSpecProperties.Item3.Value)?.PropID == item.Tag)
                            continue;
                        var tempProp = EditSpecProperties.Item2.FirstOrDefault(a => a.ID == item.Tag);
                        // A Tag with no matching property leaves tempProp null, so this line
                        // throws and the catch shows the message.
                        if (tempProp.IsMultiValue == false)
                        {
                            string NameEng = tempProp.NameEng;
                            if (tempProp.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDowbnFromPropertiesDefValuesTable || tempProp.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.DropDownFromGoodCode)
                            {
                                (this.Controls.Find("cmb" + NameEng, true)[0] as rdsComboBox).EditValue = item.Value.ToInt32();
                            }
                            else if (tempProp.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.TextBox)
                            {
                                (this.Controls.Find("txt" + NameEng, true)[0] as rdsTextBox).Text = item.Value;
                            }
                            else if (tempProp.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.NumberSolar)
                            {
                                (this.Controls.Find("dpk" + NameEng, true)[0] as Rds.UI.DateTimeSelector).Text = item.Value;
                            }
                            else if (tempProp.SelectionMode == (int)SharedLibrary.Enum.SelectionModes.NumberDateTime)
                            {
                                (this.Controls.Find("dpk" + NameEng, true)[0] as DateTimePicker).Value = item.Value.ToDateTime("en-US");
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            { ShowMessageBoxIgnoreTopMost(ex.Message, "خطا", MessageBoxIcon.Error); }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// In spec-edit mode with a type ID, the form may not close before an approved save. With
        /// CloseReason.None the changes are saved at once, with no warehouse line; any other reason
        /// cancels the close and moves focus to btnSave.
        /// </summary>
        private void EditPacking_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WeightControl != null && WeightControl.chkEnabled.Checked)
                WeightControl.chkEnabled.Checked = false;

            if (EditSpecProperties.Item1 && EditSpecProperties.Item3.HasValue && !IsApprovedFormClosing)
            {
                ShowMessageBoxIgnoreTopMost("ابتدا تغییرات را ذخیره کنید", "خطا", MessageBoxIcon.Error);
                if (e.CloseReason == CloseReason.None)
                {
                    SaveGoodInfoControls(null);
                }
                else
                {
                    btnSave.Focus();
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Returns the text unchanged unless it is empty and a default exists for propID. For
        /// example, "" with a default row for property 12 whose Value is "10" returns "10", while
        /// "7" returns "7". Failures are thrown again as a new Exception with the same message and
        /// inner exception.
        /// </summary>
        private string GetValueOfControl(string text, bool useDefaultValue, int propID)
        {
            try
            {
                var res = text;
                // Because of short-circuit evaluation, the default list is read only when
                // useDefaultValue is true, which SaveGoodInfoControls sets only for a non-empty
                // list.
                if (res.IsNullOrEmpty() && useDefaultValue && lstPropertiesDefValue.Any(s => s.PropID == propID))
                {
                    res = lstPropertiesDefValue.First(s => s.PropID == propID).Value;
                }
                return res;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Returns picture data for a box with no stored ID or a changed one, and null for an
        /// unchanged stored picture. An empty image gets the property's default picture when one
        /// exists, and a box with neither a stored ID nor any image yields null, so nothing is
        /// sent.
        /// </summary>
        private SharedLibrary.GoodPropPicture.PictureData GetValueOfPicBoxControl(evvevikPictureBox evvevikPictureBox, bool useDefaultValue, int propID)
        {
            try
            {
                SharedLibrary.GoodPropPicture.PictureData res = null;
                // For example, a stored picture that the user changed gives data carrying that ID
                // and the new image, or a null Image if the picture was removed.
                if (evvevikPictureBox.ID.ID == Guid.Empty || evvevikPictureBox.ID.IsChanged)
                {
                    res = new SharedLibrary.GoodPropPicture.PictureData
                    {
                        ID = evvevikPictureBox.ID.ID,
                        PropertiesID = propID,
                        Image = evvevikPictureBox.OriginalImage,
                        Thumbnail = evvevikPictureBox.ThumbnailImage
                    };
                }
                if (res != null && res.Image == null && useDefaultValue && lstPropertiesDefValue.Any(s => s.PropID == propID))
                {
                    // The default value is stored as a serialized picture model; a null Value is
                    // passed as "".
                    var tempPicPropDefaultValue = new PropertiesDefValueManager().DeserializePicPropDefaultValueModel(lstPropertiesDefValue.First(s => s.PropID == propID).Value ?? "");
                    if (tempPicPropDefaultValue != null && tempPicPropDefaultValue.OriginalImage != null)
                    {
                        res.Image = tempPicPropDefaultValue.OriginalImage;
                        res.Thumbnail = tempPicPropDefaultValue.ThumbnailImage;
                    }
                }
                // res cannot be null here when the ID is empty, because the first branch always
                // builds it in that case.
                if (evvevikPictureBox.ID.ID == Guid.Empty && res.Image == null)
                    res = null;
                return res;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Shows a message box and returns the user's answer. TopMost is cleared while the box is
        /// open and set to true afterwards in every case, even if the form was not top-most before
        /// the call.
        /// </summary>
        private DialogResult ShowMessageBoxIgnoreTopMost(string msg, string caption, MessageBoxIcon messageBoxIcon, MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK)
        {
            try
            {
                this.TopMost = false;
                return rdsMessageBox.Show(msg, caption, messageBoxButtons, messageBoxIcon, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.TopMost = true;
            }
        }

        #region " Designer "
        private System.ComponentModel.IContainer components;
        public rdsGroupControl grpActions;
        /// <summary>
        /// Hidden in spec-edit mode by the constructor.
        /// </summary>
        private rdsButton btnRefresh;
        /// <summary>
        /// Disabled by Load when OpenFromAssemblyGoodGroup is set.
        /// </summary>
        private rdsButton btnSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private rdsButton btnExit;
        /// <summary>
        /// Invisible at design time. Button_Click moves it into a fresh password dialog on each
        /// save that needs a supervisor.
        /// </summary>
        private rdsGroupControl grpSupervisor;
        private rdsButton btnAcceptEdith;
        private rdsTextBox txtPassword;
        private System.Windows.Forms.Label label18;
        private rdsButton btnExitgrpSupervisor;
        /// <summary>
        /// Holds every generated label and editor. Its control count sets the form height in
        /// SetSizeForm, and its width sets the column positions in SetControlLoc_L2R.
        /// </summary>
        private System.Windows.Forms.Panel pnlFields;
        private rdsButton btnHelp;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavPageProp;
        /// <summary>
        /// Hidden by Load when no property uses the Picture selection mode.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavPagePictureProp;
        private System.Windows.Forms.Panel pnlPicProp;
        /// <summary>
        /// Holds the picture property boxes created by PackingClass.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPicProp;
        private System.Windows.Forms.Label lblErrorSupervisor;

        /// <summary>
        /// Disposes the designer container's components, such as the tooltip, when the form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the static layout: the action buttons sharing Button_Click, the two tab pages,
        /// the hidden password group and the form events Load, Shown, FormClosing and KeyPress.
        /// KeyPreview is set so the form sees Esc before the focused control does. The picture
        /// table has four right-to-left columns: two at 50% and two fixed at 150 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPacking));
            this.pnlFields = new System.Windows.Forms.Panel();
            this.grpActions = new rdsGroupControl();
            this.btnHelp = new rdsButton();
            this.btnExit = new rdsButton();
            this.btnSave = new rdsButton();
            this.btnRefresh = new rdsButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavPageProp = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavPagePictureProp = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pnlPicProp = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPicProp = new System.Windows.Forms.TableLayoutPanel();
            this.grpSupervisor = new rdsGroupControl();
            this.btnExitgrpSupervisor = new rdsButton();
            this.btnAcceptEdith = new rdsButton();
            this.txtPassword = new rdsTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblErrorSupervisor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavPageProp.SuspendLayout();
            this.tabNavPagePictureProp.SuspendLayout();
            this.pnlPicProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupervisor)).BeginInit();
            this.grpSupervisor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 0);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(598, 291);
            this.pnlFields.TabIndex = 34;
            // 
            // grpActions
            // 
            this.grpActions.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpActions.Appearance.Options.UseBackColor = true;
            this.grpActions.AppearanceCaption.Options.UseTextOptions = true;
            this.grpActions.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpActions.Controls.Add(this.btnHelp);
            this.grpActions.Controls.Add(this.btnExit);
            this.grpActions.Controls.Add(this.btnSave);
            this.grpActions.Controls.Add(this.btnRefresh);
            this.grpActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpActions.Location = new System.Drawing.Point(0, 0);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(598, 55);
            this.grpActions.TabIndex = 0;
            this.grpActions.Text = "عملیات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.ImageOptions.Image = Resources.close24;
            this.btnExit.Location = new System.Drawing.Point(154, 23);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 26);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "خروج";
            this.toolTip1.SetToolTip(this.btnExit, "خروج");
            this.btnExit.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = Resources.saveas24;
            this.btnSave.Location = new System.Drawing.Point(244, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره";
            this.toolTip1.SetToolTip(this.btnSave, "ذخيره");
            this.btnSave.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.Image = Resources.refresh24;
            this.btnRefresh.Location = new System.Drawing.Point(335, 23);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(85, 26);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "باز خواني";
            this.toolTip1.SetToolTip(this.btnRefresh, "باز خواني");
            this.btnRefresh.Click += new System.EventHandler(this.Button_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavPageProp);
            this.tabPane1.Controls.Add(this.tabNavPagePictureProp);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 55);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavPageProp,
            this.tabNavPagePictureProp});
            this.tabPane1.RegularSize = new System.Drawing.Size(598, 324);
            this.tabPane1.SelectedPage = this.tabNavPageProp;
            this.tabPane1.Size = new System.Drawing.Size(598, 324);
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "ویرایش";
            this.toolTip1.SetToolTip(this.tabPane1, "ویرایش ویژگی های محصول");
            // 
            // tabNavPageProp
            // 
            this.tabNavPageProp.Caption = "ویرایش ویژگی ها";
            this.tabNavPageProp.Controls.Add(this.pnlFields);
            this.tabNavPageProp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavPageProp.ImageOptions.Image")));
            this.tabNavPageProp.Name = "tabNavPageProp";
            this.tabNavPageProp.Size = new System.Drawing.Size(598, 291);
            // 
            // tabNavPagePictureProp
            // 
            this.tabNavPagePictureProp.Caption = "ویرایش تصاویر";
            this.tabNavPagePictureProp.Controls.Add(this.pnlPicProp);
            this.tabNavPagePictureProp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavPagePictureProp.ImageOptions.Image")));
            this.tabNavPagePictureProp.Name = "tabNavPagePictureProp";
            this.tabNavPagePictureProp.Size = new System.Drawing.Size(598, 291);
            // 
            // pnlPicProp
            // 
            this.pnlPicProp.AutoScroll = true;
            this.pnlPicProp.Controls.Add(this.tableLayoutPanelPicProp);
            this.pnlPicProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPicProp.Location = new System.Drawing.Point(0, 0);
            this.pnlPicProp.Name = "pnlPicProp";
            this.pnlPicProp.Size = new System.Drawing.Size(598, 291);
            this.pnlPicProp.TabIndex = 0;
            // 
            // tableLayoutPanelPicProp
            // 
            this.tableLayoutPanelPicProp.AutoSize = true;
            this.tableLayoutPanelPicProp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelPicProp.ColumnCount = 4;
            this.tableLayoutPanelPicProp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPicProp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelPicProp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPicProp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelPicProp.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPicProp.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPicProp.Name = "tableLayoutPanelPicProp";
            this.tableLayoutPanelPicProp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanelPicProp.RowCount = 1;
            this.tableLayoutPanelPicProp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPicProp.Size = new System.Drawing.Size(598, 0);
            this.tableLayoutPanelPicProp.TabIndex = 1;
            // 
            // grpSupervisor
            // 
            this.grpSupervisor.Appearance.BackColor = System.Drawing.Color.SlateBlue;
            this.grpSupervisor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpSupervisor.Appearance.Options.UseBackColor = true;
            this.grpSupervisor.Appearance.Options.UseForeColor = true;
            this.grpSupervisor.AppearanceCaption.Options.UseTextOptions = true;
            this.grpSupervisor.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpSupervisor.Controls.Add(this.lblErrorSupervisor);
            this.grpSupervisor.Controls.Add(this.btnExitgrpSupervisor);
            this.grpSupervisor.Controls.Add(this.btnAcceptEdith);
            this.grpSupervisor.Controls.Add(this.txtPassword);
            this.grpSupervisor.Controls.Add(this.label18);
            this.grpSupervisor.Location = new System.Drawing.Point(274, 87);
            this.grpSupervisor.Name = "grpSupervisor";
            this.grpSupervisor.Size = new System.Drawing.Size(269, 129);
            this.grpSupervisor.TabIndex = 172;
            this.grpSupervisor.Text = "سرپرست شیفت";
            this.grpSupervisor.Visible = false;
            // 
            // btnExitgrpSupervisor
            // 
            this.btnExitgrpSupervisor.ImageOptions.Image = Resources.close24;
            this.btnExitgrpSupervisor.Location = new System.Drawing.Point(40, 56);
            this.btnExitgrpSupervisor.Name = "btnExitgrpSupervisor";
            this.btnExitgrpSupervisor.Size = new System.Drawing.Size(83, 29);
            this.btnExitgrpSupervisor.TabIndex = 68;
            this.btnExitgrpSupervisor.Text = "خروج";
            this.btnExitgrpSupervisor.Click += new System.EventHandler(this.btnExitgrpSupervisor_Click);
            // 
            // btnAcceptEdith
            // 
            this.btnAcceptEdith.ImageOptions.Image = Resources.accept24;
            this.btnAcceptEdith.Location = new System.Drawing.Point(129, 57);
            this.btnAcceptEdith.Name = "btnAcceptEdith";
            this.btnAcceptEdith.Size = new System.Drawing.Size(78, 28);
            this.btnAcceptEdith.TabIndex = 67;
            this.btnAcceptEdith.Text = "ورود";
            this.btnAcceptEdith.Click += new System.EventHandler(this.btnAcceptEdith_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Language = default(rdsTextBox.Languages);
            this.txtPassword.Location = new System.Drawing.Point(40, 29);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(167, 22);
            this.txtPassword.TabIndex = 65;
            this.txtPassword.TextType = rdsTextBox.InputType.All;
            this.txtPassword.ValidChar = null;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(208, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 66;
            this.label18.Text = "رمز عبور :";
            // 
            // lblErrorSupervisor
            // 
            this.lblErrorSupervisor.BackColor = System.Drawing.Color.Transparent;
            this.lblErrorSupervisor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblErrorSupervisor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorSupervisor.ForeColor = System.Drawing.Color.Red;
            this.lblErrorSupervisor.Location = new System.Drawing.Point(2, 90);
            this.lblErrorSupervisor.Name = "lblErrorSupervisor";
            this.lblErrorSupervisor.Size = new System.Drawing.Size(265, 37);
            this.lblErrorSupervisor.TabIndex = 69;
            this.lblErrorSupervisor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EditPacking
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = Resources.Gray;
            this.ClientSize = new System.Drawing.Size(598, 379);
            this.Controls.Add(this.grpSupervisor);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.grpActions);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "EditPacking";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditPacking_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPacking_Load);
            this.Shown += new System.EventHandler(this.EditPacking_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEditPacking_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavPageProp.ResumeLayout(false);
            this.tabNavPagePictureProp.ResumeLayout(false);
            this.pnlPicProp.ResumeLayout(false);
            this.pnlPicProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupervisor)).EndInit();
            this.grpSupervisor.ResumeLayout(false);
            this.grpSupervisor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
